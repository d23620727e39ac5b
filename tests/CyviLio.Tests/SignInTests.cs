/*
 * Signs in through the Login window and checks the refusals. The first test registers handlers for
 * Login and MainForm and then runs the client's entry point; closing the main window is what lets
 * the test go on to its assertions. The second test shows Login on its own, and the third calls
 * UserVerificationRequest directly.
 */
using System.Windows.Forms;
using Xunit;

namespace CyviLio.Tests
{
    public class SignInTests : ServiceTest
    {
        [Fact]
        public void SigningInOpensTheMainWindowWithTheActiveJobs()
        {
            string records = null, page = null;
            Ui.When<Login>(login =>
            {
                Ui.Get<TextBox>(login, "txtUserName").Text = "demo";
                Ui.Get<TextBox>(login, "txtPassword").Text = "demo123";
                Ui.Get<Button>(login, "btnLogin").PerformClick();
            });
            Ui.When<MainForm>(main =>
            {
                WaitForList(main);
                records = Ui.Get<ToolStripStatusLabel>(main, "lblRecordCount").Text;
                page = Ui.Get<Label>(main, "lblPageInfo").Text;
                main.Close();
            });

            typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);

            // 30 active jobs at 20 a page give 2 pages.
            Assert.Equal("Showing 20 results of 30", records);
            Assert.Equal("Page 1 of 2", page);
        }

        [Fact]
        public void AWrongPasswordIsRefusedWithTheServiceTextAndTheWindowStaysOpen()
        {
            string message = null;
            var login = new Login();
            login.Show();
            Ui.Get<TextBox>(login, "txtUserName").Text = "demo";
            Ui.Get<TextBox>(login, "txtPassword").Text = "wrong";
            Ui.WhenMessage("Error", text => message = text);

            Ui.Get<Button>(login, "btnLogin").PerformClick();

            Assert.StartsWith("1007: Invalid ClientID or SecurityCode", message);
            Assert.True(login.Visible);
            // A refused sign-in keeps the window open and leaves no profile set.
            Assert.Null(login.SecurityProfile);
        }

        [Fact]
        public void AnEmptyPasswordIsRefusedAsMissing()
        {
            // An empty password gives 1001, unlike the 1007 a wrong password gets.
            Assert.Equal("1001", new UserVerificationRequest().Verify("demo", "").Response.ResponseCode);
        }
    }
}
