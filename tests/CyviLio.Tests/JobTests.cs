/*
 * Works each job action from the main window (the picture viewer, quote and invoice downloads,
 * accept, refuse, query and notes) and checks two service answers made without the window. Row
 * finds a shown row by the job number in sub-item 2. Note reads the stored note back from the
 * service, so the assertions check what the service kept and not only what the window shows. Each
 * dialog's Ui.When is registered before the click that opens it, because the dialog is modal and
 * its own message loop runs the waiting timer that fills in and confirms it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CyviLio.Tests
{
    public class JobTests : ServiceTest
    {
        private static ListViewItem Row(MainForm form, string jobNumber)
        {
            // First throws when the job is not on the shown page, which fails the test at once.
            return Ui.Get<ListView>(form, "listView1").Items.Cast<ListViewItem>().First(i => i.SubItems[2].Text == jobNumber);
        }

        private string Note(string jobNumber)
        {
            return new GetNoteRequest() { SecurityProfile = Profile, JobNumber = jobNumber }.Process().JobNote;
        }

        /// <summary>
        /// Clicks the menu item and reads the document it saved in a new temporary folder. Mono
        /// can't hand a document to the system's opener, so an error box may follow; it is closed.
        /// </summary>
        private static string Download(MainForm form, string menuItem, string fileName)
        {
            // Starting one second early keeps a file that was just written from being dismissed
            // when its write time is stored more coarsely than DateTime.Now.
            DateTime start = DateTime.Now.AddSeconds(-1);
            // Closes a possible error box; when none shows, Forget in Dispose drops this wait.
            Ui.WhenMessage("Error");
            Ui.Get<ToolStripMenuItem>(form, menuItem).PerformClick();
            // Looks in each folder directly under the temp path, and the write-time check skips
            // files with the same name left there by earlier runs.
            string file = Directory.GetDirectories(Path.GetTempPath()).Select(folder => Path.Combine(folder, fileName))
                .FirstOrDefault(f => File.Exists(f) && File.GetLastWriteTime(f) >= start);
            Assert.NotNull(file);
            return File.ReadAllText(file);
        }

        [Fact]
        public void ThePictureShowsNormalAndFullSize()
        {
            MainForm form = OpenMainForm();
            Row(form, "J1001").Selected = true;
            Size picture = Size.Empty, normal = Size.Empty, full = Size.Empty;

            // The first viewing records both the image size and the window's normal size, which
            // the full-size check compares against.
            Ui.When<ViewImage>(view =>
            {
                picture = Ui.Get<PictureBox>(view, "pictureBox1").Image.Size;
                normal = view.Size;
                view.Close();
            });
            Ui.Get<Button>(form, "btnViewPicture").PerformClick();
            Assert.Equal(new Size(320, 240), picture);

            // The window manager maximizes the window; the screen is larger than its normal size.
            Ui.When<ViewImage>(view =>
            {
                // Messages are pumped until the window grows, because the maximizing happens after
                // the window shows.
                Ui.Until(() => view.Width > normal.Width);
                full = view.Size;
                view.Close();
            });
            Ui.Get<ToolStripMenuItem>(form, "viewFullSizeImageToolStripMenuItem").PerformClick();
            Assert.True(full.Width > normal.Width && full.Height > normal.Height);
        }

        [Fact]
        public void TheContextMenuDownloadsTheQuoteAndTheInvoice()
        {
            MainForm form = OpenMainForm();
            Ui.Get<ToolStripMenuItem>(form, "showAllJobsToolStripMenuItem").PerformClick();
            Row(form, "J1002").Selected = true;

            string quote = Download(form, "viewQuoteToolStripMenuItem", "J1002_Quote.pdf");
            Assert.StartsWith("%PDF", quote);
            // PdfDocument writes each line as a string in parentheses, so a line of text appears
            // in the file as "(Quote Q5002)".
            Assert.Contains("(Quote Q5002)", quote);
            Assert.Contains("(Invoice INV7002)", Download(form, "viewInvoiceToolStripMenuItem", "J1002_Invoice.pdf"));

            // A password with characters that mean something in a query still fetches a document.
            Ui.Get<JobService.JobData>(Server, "data").Users[0].Password = Profile.Password = "de&mo#1";
            // Deselecting J1002 first leaves J1006 as the only selected row.
            Row(form, "J1002").Selected = false;
            Row(form, "J1006").Selected = true;
            Assert.Contains("(Quote Q5006)", Download(form, "viewQuoteToolStripMenuItem", "J1006_Quote.pdf"));
        }

        [Fact]
        public void AcceptingAQuoteKeepsTheOrderNumber()
        {
            MainForm form = OpenMainForm();
            Row(form, "J1005").Selected = true;
            Ui.When<AcceptJob>(accept =>
            {
                Ui.Get<TextBox>(accept, "txtOrderNumber").Text = "PO-77";
                // The confirmation box opens from the dialog's own button, so its wait is
                // registered inside the dialog's act.
                Ui.WhenMessage("Accepted");
                Ui.Get<Button>(accept, "btnAccept").PerformClick();
            });

            Ui.Get<Button>(form, "btnAccept").PerformClick();

            // After acceptance the status column reads WebAccept and sub-item 9 holds the order
            // number that was entered.
            Assert.Equal("WebAccept", Row(form, "J1005").SubItems[5].Text);
            Assert.Equal("PO-77", Row(form, "J1005").SubItems[9].Text);
        }

        [Fact]
        public void RefusingAQuoteIsStoppedUntilAnActionIsChosen()
        {
            MainForm form = OpenMainForm();
            Row(form, "J1007").Selected = true;
            string stopped = null;
            Ui.When<RefuseJob>(refuse =>
            {
                // The first Refuse, with no action chosen, shows a modal box that the wait closes
                // and reads before the next line runs.
                Ui.WhenMessage("Please choose action", text => stopped = text);
                Ui.Get<Button>(refuse, "btnRefuse").PerformClick();
                Ui.Get<ComboBox>(refuse, "cmbAction").SelectedIndex = 0;
                Ui.WhenMessage("Job Refused");
                Ui.Get<Button>(refuse, "btnRefuse").PerformClick();
            });

            Ui.Get<Button>(form, "btnReject").PerformClick();

            Assert.Equal("You have to choose an action before you can continue!", stopped);
            Assert.Equal("WebReject", Row(form, "J1007").SubItems[5].Text);
            // Action index 0 is the Scrap choice, and its text begins the saved note.
            Assert.StartsWith("Scrap", Note("J1007"));
        }

        [Fact]
        public void AWebQueryMarksTheJobAndKeepsTheText()
        {
            MainForm form = OpenMainForm();
            Row(form, "J1014").Selected = true;
            Ui.When<ContactJob>(query =>
            {
                Ui.Get<TextBox>(query, "txtAdditionalInfo").Text = "When will it be ready?";
                Ui.WhenMessage("Queried");
                Ui.Get<Button>(query, "btnOK").PerformClick();
            });

            Ui.Get<Button>(form, "btnRequestCallBack").PerformClick();

            Assert.Equal("WebQuery", Row(form, "J1014").SubItems[5].Text);
            // The query text is saved unchanged as the job's note.
            Assert.Equal("When will it be ready?", Note("J1014"));
        }

        [Fact]
        public void NotesAreReadAndSavedAndCancelKeepsThem()
        {
            MainForm form = OpenMainForm();
            Row(form, "J1005").Selected = true;
            string shown = null;

            Ui.When<JobNotes>(notes =>
            {
                // NoteText comes in filled with the note the service holds.
                shown = notes.NoteText;
                notes.NoteText = "Call before delivery.";
                Ui.Get<Button>(notes, "btnSave").PerformClick();
            });
            Ui.Get<Button>(form, "btnViewNotes").PerformClick();
            Assert.Equal("Received with damaged terminal box.", shown);
            Assert.Equal("Call before delivery.", Note("J1005"));

            Ui.When<JobNotes>(notes =>
            {
                notes.NoteText = "Not this.";
                // Cancel closes the dialog without saving, so the service keeps the earlier note.
                Ui.Get<Button>(notes, "btnCancel").PerformClick();
            });
            Ui.Get<Button>(form, "btnViewNotes").PerformClick();
            Assert.Equal("Call before delivery.", Note("J1005"));
        }

        [Fact]
        public void AnUnknownJobIsNotFound()
        {
            Response answer = new JobPermissionRequest() { SecurityProfile = Profile, JobNumber = "J9999", GoAhead = true }.Process().Response;

            // An unknown job number gives code 1011 for a permission request and for a note
            // request alike.
            Assert.Equal("1011", answer.ResponseCode);
            Assert.Equal("Record not found", answer.ResponseDescription);
            Assert.Equal("1011", new GetNoteRequest() { SecurityProfile = Profile, JobNumber = "J9999" }.Process().Response.ResponseCode);
        }

        [Fact]
        public void AServiceThatCannotBeReachedGivesSystemMalfunction()
        {
            Server.Stop();

            Response answer = new JobListRequest().Process(Profile).Response;

            // A service that cannot be reached comes back as a response with code 96 and not as an
            // exception.
            Assert.Equal("96", answer.ResponseCode);
            Assert.Equal("System Malfunction", answer.ResponseDescription);
        }
    }
}
