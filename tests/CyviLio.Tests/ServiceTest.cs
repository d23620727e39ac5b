using System;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using JobService;
using Xunit;

// The windows and the service's port are shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CyviLio.Tests
{
    /// <summary>
    /// Starts the stand-in job service with fresh data at the client's UrlName for each test, and
    /// closes what the test left open.
    /// </summary>
    public abstract class ServiceTest : IDisposable
    {
        protected readonly SecurityDetials Profile = new SecurityDetials() { UserName = "demo", Password = "demo123" };
        protected readonly JobServer Server = new JobServer(AppDomain.CurrentDomain.BaseDirectory);

        protected ServiceTest()
        {
            Server.Start(ConfigurationManager.AppSettings["UrlName"]);
        }

        /// <summary>
        /// The main window as Program.Main opens it after a sign-in, once its first list has
        /// loaded; beforeShow runs between the two.
        /// </summary>
        protected MainForm OpenMainForm(Action beforeShow = null)
        {
            typeof(MainForm).Assembly.GetType("CyviLio.Program").GetField("MainSecurityProfile").SetValue(null, Profile);
            var form = new MainForm(Profile);
            beforeShow?.Invoke();
            form.Show();
            WaitForList(form);
            return form;
        }

        /// <summary>
        /// Waits for the main window's timer to load its first list.
        /// </summary>
        protected static void WaitForList(MainForm form)
        {
            Ui.Until(() => Ui.Get<Label>(form, "lblPageInfo").Text.StartsWith("Page"));
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                form.Close();
            Server.Stop();
            Ui.Forget();
        }
    }
}
