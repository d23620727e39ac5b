/*
 * Starts the desktop application by showing the login dialog. Only when that dialog closes with OK
 * does it keep the entered credentials and run the main window.
 */
using System;
using System.Windows.Forms;


namespace CyviLio
{
    internal static class Program
    {
        /// <summary>
        /// Set once after a successful login. SearchbyColumnNamesRequest falls back to it, so it is
        /// null for any code that runs before then.
        /// </summary>
        public static SecurityDetials MainSecurityProfile = null;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Login L = new Login();
            if (L.ShowDialog() == DialogResult.OK)
            {
                MainSecurityProfile = L.SecurityProfile;
                Application.Run(new MainForm(L.SecurityProfile));
            } 
        }
    }
}
