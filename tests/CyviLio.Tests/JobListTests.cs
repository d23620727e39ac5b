using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CyviLio.Tests
{
    public class JobListTests : ServiceTest
    {
        private static string[] Column(MainForm form, int column)
        {
            // Reads one sub-item from every row on the shown page; the tests use index 3 for the
            // description, 5 for the status and 6 for the client.
            return Ui.Get<ListView>(form, "listView1").Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToArray();
        }

        private static string Records(MainForm form)
        {
            return Ui.Get<ToolStripStatusLabel>(form, "lblRecordCount").Text;
        }

        private static string Page(MainForm form)
        {
            return Ui.Get<Label>(form, "lblPageInfo").Text;
        }

        [Fact]
        public void AllJobsAndOnlyActiveJobs()
        {
            MainForm form = OpenMainForm();

            Ui.Get<ToolStripMenuItem>(form, "showAllJobsToolStripMenuItem").PerformClick();
            // 45 jobs at 20 a page make ceil(45 / 20) = 3 pages.
            Assert.Equal("Showing 20 results of 45", Records(form));
            Assert.Equal("Page 1 of 3", Page(form));

            Ui.Get<ToolStripMenuItem>(form, "showOnlyActiveJobsToolStripMenuItem").PerformClick();
            Assert.Equal("Showing 20 results of 30", Records(form));
        }

        [Fact]
        public void NextAndEndStayEnabledOnAMiddlePage()
        {
            MainForm form = OpenMainForm();
            Ui.Get<ToolStripMenuItem>(form, "showAllJobsToolStripMenuItem").PerformClick();

            // On the last page Next is disabled; stepping back to page 2 checks that both Next and
            // End come back on a page in the middle.
            Ui.Get<Button>(form, "btnEnd").PerformClick();
            Assert.Equal("Page 3 of 3", Page(form));
            Assert.False(Ui.Get<Button>(form, "btnNext").Enabled);

            Ui.Get<Button>(form, "btnPrev").PerformClick();
            Assert.Equal("Page 2 of 3", Page(form));
            Assert.True(Ui.Get<Button>(form, "btnNext").Enabled);
            Assert.True(Ui.Get<Button>(form, "btnEnd").Enabled);

            Ui.Get<Button>(form, "btnNext").PerformClick();
            Assert.Equal("Page 3 of 3", Page(form));
            // The last page holds 45 − 2 × 20 = 5 rows.
            Assert.Equal("Showing 5 results of 45", Records(form));
        }

        [Fact]
        public void WhenTheServiceFailsBothTheClientListAndTheJobListSaySo()
        {
            string clients = null, jobs = null;
            // The second wait is registered inside the first one's act, so it only starts looking
            // once the first error box has closed: the first text goes to clients and the second
            // to jobs.
            Ui.WhenMessage("Error", text =>
            {
                clients = text;
                Ui.WhenMessage("Error", second => jobs = second);
            });

            // Stopping the service in beforeShow lets the form be built while the service runs,
            // but fails the loads that follow Show, and each failure raises its own error box.
            MainForm form = OpenMainForm(() => Server.Stop());

            Assert.StartsWith("96: System Malfunction", clients);
            Assert.StartsWith("96: System Malfunction", jobs);
            Assert.Equal("Showing 0 results of 0", Records(form));
        }

        [Fact]
        public void AStatusNameNotInTheListIsNotFinal()
        {
            // The final-status check compares the exact text, so "*Refused" with its asterisk
            // counts as final and plain "Refused" does not.
            Assert.True(new WorkFlowStatus() { Status = "*Refused" }.IsFinal);
            Assert.False(new WorkFlowStatus() { Status = "Refused" }.IsFinal);
        }

        [Fact]
        public void StatusAndClientFilters()
        {
            MainForm form = OpenMainForm();

            // Setting SelectedItem alone applies the filter; the 6 matches fit on one page, so the
            // shown count equals the total.
            Ui.Get<ToolStripComboBox>(form, "cmbJobStatus").SelectedItem = "In Progress";
            Assert.Equal("Showing 6 results of 6", Records(form));
            Assert.All(Column(form, 5), status => Assert.Equal("In Progress", status));

            // Index 0 is taken to lift the status filter, so that only the client filter at index
            // 2 decides the 11 rows.
            Ui.Get<ToolStripComboBox>(form, "cmbJobStatus").SelectedIndex = 0;
            Ui.Get<ToolStripComboBox>(form, "cmbClient").SelectedIndex = 2;
            Assert.Equal("Showing 11 results of 11", Records(form));
            Assert.All(Column(form, 6), client => Assert.Equal("Harbour Water Works", client));
        }

        [Fact]
        public void TextSearchAndClearingIt()
        {
            MainForm form = OpenMainForm();

            // The upper-case term still matches descriptions that start "Induction motor", so the
            // search ignores case.
            Ui.Get<ToolStripTextBox>(form, "toolStripTextBox1").Text = "INDUCTION";
            Ui.Get<ToolStripButton>(form, "toolStripButton1").PerformClick();
            Assert.Equal("Showing 3 results of 3", Records(form));
            Assert.All(Column(form, 3), description => Assert.StartsWith("Induction motor", description));

            Ui.Get<ToolStripButton>(form, "toolStripButton2").PerformClick();
            // Clearing the search returns to the default list of active jobs: 20 shown of 30.
            Assert.Equal("Showing 20 results of 30", Records(form));
        }

        [Fact]
        public void AColumnHeaderSortsAndASecondClickReverses()
        {
            MainForm form = OpenMainForm();
            // OnColumnClick is protected on ListView, so it is called through reflection to raise
            // ColumnClick as a header click would.
            MethodInfo clickHeader = typeof(ListView).GetMethod("OnColumnClick", BindingFlags.NonPublic | BindingFlags.Instance);

            clickHeader.Invoke(Ui.Get<ListView>(form, "listView1"), new object[] { new ColumnClickEventArgs(6) });
            // Distinct keeps the order in which values first appear, so this checks the sort order
            // of the shown page: ascending puts Acme Mining first and then Harbour Water Works.
            Assert.Equal(new[] { "Acme Mining", "Harbour Water Works" }, Column(form, 6).Distinct());

            clickHeader.Invoke(Ui.Get<ListView>(form, "listView1"), new object[] { new ColumnClickEventArgs(6) });
            // The same header clicked again reverses the order, and Northside Foods comes first.
            Assert.Equal(new[] { "Northside Foods", "Harbour Water Works" }, Column(form, 6).Distinct());
        }
    }
}
