using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CyviLio.Tests
{
    /// <summary>
    /// Drives the client's windows as a user would: acts on a window once it shows (a modal
    /// dialog's own message loop runs the timer), waits for the list to load, and reaches a
    /// form's controls by their field names.
    /// </summary>
    internal static class Ui
    {
        private static readonly List<System.Windows.Forms.Timer> Waiting = new List<System.Windows.Forms.Timer>();
        private static Exception failure;

        /// <summary>
        /// Runs act on the first visible form that matches once it shows. Where none shows within
        /// 20 seconds, or act fails, the open modal windows are closed so that the test goes on,
        /// and Forget raises the failure.
        /// </summary>
        public static void When(Func<Form, bool> match, Action<Form> act)
        {
            DateTime deadline = DateTime.Now.AddSeconds(20);
            var timer = new System.Windows.Forms.Timer() { Interval = 50 };
            Waiting.Add(timer);
            timer.Tick += (s, e) =>
            {
                Form[] open = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray();
                Form form = open.FirstOrDefault(match);
                if (form == null && DateTime.Now < deadline)
                    return;
                Waiting.Remove(timer);
                timer.Dispose();
                try
                {
                    if (form == null)
                        throw new TimeoutException("No window showed.");
                    act(form);
                }
                catch (Exception error)
                {
                    failure = failure ?? error;
                    foreach (Form f in open.Where(f => f.Modal))
                        f.Close();
                }
            };
            timer.Start();
        }

        public static void When<T>(Action<T> act) where T : Form
        {
            When(f => f is T, f => act((T)f));
        }

        /// <summary>
        /// Closes the next message box with the given caption and hands on its text.
        /// </summary>
        public static void WhenMessage(string caption, Action<string> read = null)
        {
            When(f => f.GetType().Name == "MessageBoxForm" && f.Text == caption, f =>
            {
                read?.Invoke((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                f.Close();
            });
        }

        /// <summary>
        /// Drops what waits for a window that never showed, so that it can't act in a later test,
        /// and raises what went wrong in an act.
        /// </summary>
        public static void Forget()
        {
            Waiting.ForEach(timer => timer.Dispose());
            Waiting.Clear();
            Exception e = failure;
            failure = null;
            if (e != null)
                throw e;
        }

        public static void Until(Func<bool> done)
        {
            DateTime deadline = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < deadline)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done());
        }

        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }
    }
}
