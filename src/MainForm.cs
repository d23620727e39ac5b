/*
 * Shows a paged list of jobs fetched from a remote service and lets the user filter, sort and act
 * on the selected job. The constructor that takes a SecurityDetials starts LoadListViewTImer,
 * whose single tick fills the client list, sets the default filters and then turns on DoRefresh so
 * that LoadListView starts querying. Each filter handler replaces one of four SearchColumns slots
 * (SearchAll, JobStatus, WilCardSearch, ClientSearch) and calls LoadListView, which joins them
 * with OrderBy, PageSize and CurrentPage into one JobListRequest. Row selection enables buttons
 * based on the JobInformation held in each item's Tag. Those buttons download documents or images
 * into temp folders, send accept, reject or query requests, or edit job notes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NServiceKit.Common.Extensions;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Configuration;
using System.Reflection;
namespace CyviLio
{
    public partial class MainForm : Form
    {
        UserVerificationResponse userVerificationResponse;
        /// <summary>
        /// Builds every SearchColumns array from a name/value pair; GetSearchColumnByName("Empty",
        /// "") is how handlers clear a filter slot.
        /// </summary>
        SearchColumnManagement ColumnManagement = new SearchColumnManagement();
        /// <summary>
        /// Used as the window title by both constructors, e.g. "CyviLio: " followed by the
        /// assembly's four-part version.
        /// </summary>
        public static string product_version = "CyviLio: " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        int PageCount = 0;
        /// <summary>
        /// Rows requested per page; sent as JobListRequest.PageSize on every load.
        /// </summary>
        int PageSize = 20;
        /// <summary>
        /// Zero-based page index; the page label adds one for display.
        /// </summary>
        int CurrentPage = 0;
        
        /// <summary>
        /// Sent with every service request, and its UserName and Password are placed in the
        /// document and image download URLs.
        /// </summary>
        private SecurityDetials SecurityProfile;
        /// <summary>
        /// Four independent filter slots; each handler replaces only its own slot, and LoadListView
        /// skips any slot that is still null.
        /// </summary>
        SearchColumns[] SearchAll;
        SearchColumns[] JobStatus;
        SearchColumns[] WilCardSearch;
        SearchColumns[] ClientSearch;
        /// <summary>
        /// Sort columns, with the most recently clicked column first; stays null until a tagged
        /// header is clicked.
        /// </summary>
        OrderColumns[] OrderBy;
        /// <summary>
        /// Read by listView1_DoubleClick, set by its callers just before they call it, and reset to
        /// false after every attempt.
        /// </summary>
        bool FullSize = false;
        /// <summary>
        /// While false, LoadListView returns at once; this stops the combo handlers that fire
        /// during start-up from each sending a query.
        /// </summary>
        bool DoRefresh = false;
        /// <summary>
        /// This constructor neither sets SecurityProfile nor enables LoadListViewTImer, so it never
        /// loads any jobs.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            this.Text = product_version;
        }

        /// <summary>
        /// Resets to active jobs and the first page, then selects the first entry of each combo.
        /// Those selections raise SelectedIndexChanged, which puts cleared filters into
        /// ClientSearch and JobStatus; their LoadListView calls return early because DoRefresh is
        /// still false at this point. The item-count guard covers the case where LoadClientDropDown
        /// returned on an error and left the client list empty.
        /// </summary>
        private void SetSearchParams()
        {
            btnJobActive.Text = "Show Only Active Jobs";
            SearchAll = ColumnManagement.GetSearchColumnByName("FinStatus", "1");
            CurrentPage = 0;
            if (cmbClient.Items.Count > 0)
                cmbClient.SelectedIndex = 0;
            cmbJobStatus.SelectedIndex = 0;
        }

        /// <summary>
        /// Uses the timer to postpone the network calls until the message loop runs, so the form
        /// can appear before the first load.
        /// </summary>
        public MainForm(SecurityDetials SecurityProfile)
        {
            InitializeComponent();
            this.SecurityProfile = SecurityProfile;
            LoadListViewTImer.Enabled = true;
            this.Text = product_version;
        }

        /// <summary>
        /// Clears the client list and refills it with a synthetic "&lt;ALL&gt;" entry (Id 0)
        /// followed by the clients returned by the service. If the response code is anything other
        /// than "00", the error is shown and the list stays empty.
        /// </summary>
        void LoadClientDropDown()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Processes pending messages so the wait cursor is painted before the blocking
                // request starts.
                Application.DoEvents();
                cmbClient.Items.Clear();
                UserClientRequest userClientRequest = new UserClientRequest();
                userClientRequest.SecurityProfile = this.SecurityProfile;
                UserClientResponse userClientResponse = userClientRequest.Verify();
                if (userClientResponse.response.ResponseCode != "00")
                {
                    MessageBox.Show(userClientResponse.response.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                cmbClient.Items.Add(new ClientInformation() { Name = "<ALL>", Id = 0 });
                cmbClient.Items.AddRange(userClientResponse.ClientInfo);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Sends one JobListRequest built from the current filters, sort order and page. It then
        /// updates the count and page labels and the navigation buttons, and rebuilds the list's
        /// columns and rows from the response.
        /// </summary>
        void LoadListView()
        {
            if (this.DoRefresh == false) return;
            this.btnRequestCallBack.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                JobListRequest jobListRequest = new JobListRequest();
                List<SearchColumns> searchBy = new List<SearchColumns>();
                // Slots are appended in a fixed order (active flag, status, wildcard, client); the
                // service receives them as one flat array.
                if (SearchAll != null)
                {
                    searchBy.AddRange(SearchAll);
                }

                if (JobStatus != null)
                {
                    searchBy.AddRange(JobStatus);
                }
                if (WilCardSearch != null)
                {
                    searchBy.AddRange(WilCardSearch);
                }
                if (ClientSearch != null)
                {
                    searchBy.AddRange(ClientSearch);
                }
                jobListRequest.SearchBy = searchBy.ToArray();
                jobListRequest.OrderByColumns = OrderBy;
                jobListRequest.PageSize = PageSize;
                jobListRequest.PageNumber = CurrentPage;
                JobListResponse jobListResponse = jobListRequest.Process(this.SecurityProfile);
                if (jobListResponse.Response.ResponseCode != "00")
                {
                    MessageBox.Show(jobListResponse.Response.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                int fetchcount = 0;
                if (jobListResponse.JobInfo != null)
                {
                    fetchcount = jobListResponse.JobInfo.Count();
                }
                // With 20 rows returned out of 137 records, this reads "Showing 20 results of
                // 137".
                lblRecordCount.Text = String.Format("Showing {0} results of {1}", fetchcount, jobListResponse.RecordCount);
                // PageNumber is zero-based, so a response with page 0 and 7 total pages reads
                // "Page 1 of 7".
                lblPageInfo.Text = String.Format("Page {0} of {1}", jobListResponse.PageNumber + 1, jobListResponse.TotalPages);
                // Back buttons are off on the first page; forward buttons are switched on here and
                // may be switched off again below.
                if (CurrentPage == 0)
                {
                    btnPrev.Enabled = false;
                    btnBeginning.Enabled = false;
                    btnNext.Enabled = true;
                    btnEnd.Enabled = true;
                }
                else
                {
                    btnPrev.Enabled = true;
                    btnBeginning.Enabled = true;
                    btnNext.Enabled = true;
                    btnEnd.Enabled = true;
                }
                // Stored for MoveToLastPage and NextPage, which have no other source for the page
                // count.
                TotalPages = jobListResponse.TotalPages;


                // On the last page, e.g. CurrentPage 6 with TotalPages 7, forward navigation is
                // disabled. With only one page, CurrentPage 0 equals 1 - 1, so all four buttons
                // end up disabled.
                if (CurrentPage == TotalPages - 1)
                {
                    btnNext.Enabled = false;
                    btnEnd.Enabled = false;
                }


                // Takes the page number the server reports as the current page, so the next
                // request starts from that value.
                CurrentPage = jobListResponse.PageNumber;
                listView1.BeginUpdate();
                listView1.Items.Clear();
                // The designer's columns are replaced on every load. Each Tag holds the column
                // name that listView1_ColumnClick sends as OrderColumns.Name. DateReceived has no
                // Tag, so clicking it does not sort.
                listView1.Columns.Clear();
                ColumnHeader colHead = listView1.Columns.Add("ID");
                // A width of -2 sizes the column to its header; AutoResizeColumns does the same
                // again after the rows are added.
                colHead.Width = -2;
                colHead.Tag = "ID";

                colHead = listView1.Columns.Add("DateReceived");
                colHead.Width = -2;

                colHead = listView1.Columns.Add("JobNumber");
                colHead.Width = -2;
                colHead.Tag = "JobNumber";

                colHead = listView1.Columns.Add("Description");
                colHead.Width = -2;
                colHead.Tag = "Description";

                colHead = listView1.Columns.Add("ServiceRequired");
                colHead.Width = -2;
                colHead.Tag = "ServiceRequired";

                colHead = listView1.Columns.Add("Status");
                colHead.Width = -2;
                colHead.Tag = "JobStatus";

                colHead = listView1.Columns.Add("Client");
                colHead.Width = -2;
                colHead.Tag = "Client";

                colHead = listView1.Columns.Add("CustomerReference");
                colHead.Width = -2;
                colHead.Tag = "CustomerReference";

                colHead = listView1.Columns.Add("Serial");
                colHead.Width = -2;
                colHead.Tag = "Serial";

                colHead = listView1.Columns.Add("OrderNumber");
                colHead.Width = -2;
                colHead.Tag = "OrderNumber";

                colHead = listView1.Columns.Add("InvoiceNumber");
                colHead.Width = -2;
                colHead.Tag = "InvoiceNumber";

                colHead = listView1.Columns.Add("QuoteNumber");
                colHead.Width = -2;
                colHead.Tag = "QuoteNumber";


                if (jobListResponse.JobInfo != null)
                {
                    for (int i = 0; i < jobListResponse.JobInfo.Count(); i++)
                    {
                        JobInformation obj = jobListResponse.JobInfo[i];
                        ListViewItem listItem = new ListViewItem();
                        // Every selection-based handler casts this Tag back to JobInformation to
                        // get the selected job.
                        listItem.Tag = obj;
                        listItem.Text = obj.JobID.ToString();
                        // Dates are shown day first, e.g. 05-03-2021.
                        listItem.SubItems.Add(obj.StartDate.ToString("dd-MM-yyyy"));
                        listItem.SubItems.Add(obj.JobNumber);
                        listItem.SubItems.Add(obj.Description);
                        listItem.SubItems.Add(obj.ServiceRequired);
                        listItem.SubItems.Add(obj.JobWorkFlowStatus.ToString());
                        listItem.SubItems.Add(obj.Client.ToString());
                        listItem.SubItems.Add(obj.CustomerReference);
                        listItem.SubItems.Add(obj.Serial);
                        listItem.SubItems.Add(obj.OrderNumber);
                        listItem.SubItems.Add(obj.InvoiceNumber);
                        listItem.SubItems.Add(obj.QuoteNumber);
                        // Rows whose JobFinStatus is 2 or more get a light red background.
                        if (obj.JobFinStatus >= 2)
                        {
                            listItem.BackColor = Color.FromArgb(255, 128, 128);
                        }
                        listView1.Items.Add(listItem);
                    }
                }
                listView1.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            }
            finally
            {
                // EndUpdate and the cursor reset run in finally, so the list repaints and the
                // cursor returns to normal even if filling the list throws.
                listView1.EndUpdate();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Enables the job-specific buttons from the selected row's JobInformation. Web Query is
        /// disabled whenever nothing is selected, and enabled for any selected job.
        /// </summary>
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count <= 0)
            {
                this.btnRequestCallBack.Enabled = false;
                return;
            }
            ListViewItem listItem = listView1.SelectedItems[0];
            if (listItem == null)
            {
                this.btnRequestCallBack.Enabled = false;
                return;
            }
            JobInformation obj = (JobInformation)listItem.Tag;

            // View Picture needs at least one image path, because the image view always uses
            // Images[0].
            if (obj.Images != null && obj.Images.Count() > 0)
            {
                this.btnViewPicture.Enabled = true;
            }
            else
            {
                this.btnViewPicture.Enabled = false;
            }
            this.btnViewInvoice.Enabled = obj.InvoiceLoaded;
            this.viewInvoiceToolStripMenuItem.Enabled = obj.InvoiceLoaded;
            this.btnViewQuote.Enabled = obj.QuoteLoaded;
            this.viewQuoteToolStripMenuItem.Enabled = obj.QuoteLoaded;
            // Accept and Reject are offered only when the status text is exactly "Quoted".
            if (obj.JobWorkFlowStatus.ToString() == "Quoted")
            {
                this.btnReject.Enabled = true;
                this.btnAccept.Enabled = true;
            }
            else
            {
                this.btnReject.Enabled = false;
                this.btnAccept.Enabled = false;
            }
            this.btnRequestCallBack.Enabled = true;
        }

        /// <summary>
        /// The drop-down button's text records which of the two modes is active; both handlers go
        /// back to the first page.
        /// </summary>
        private void showOnlyActiveJobsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnJobActive.Text = "Show Only Active Jobs";
            SearchAll = ColumnManagement.GetSearchColumnByName("FinStatus", "1");
            CurrentPage = 0;
            LoadListView();
        }

        private void showAllJobsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnJobActive.Text = "Show All Jobs";
            SearchAll = ColumnManagement.GetSearchColumnByName("Empty", "");
            CurrentPage = 0;
            LoadListView();
        }


        /// <summary>
        /// Creates a new randomly named folder under the user's temp path on each call, so
        /// downloads that share a file name never overwrite each other.
        /// </summary>
        public  string GetTemporaryDirectory()
        {
            string tempDirectory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(tempDirectory);
            return tempDirectory;
        }

        /// <summary>
        /// Also handles the context menu's View Quote item. It downloads the job's quote PDF from
        /// the DocDownload endpoint (IsQuote=True) into a new temp folder as
        /// "&lt;JobNumber&gt;_Quote.pdf" and opens it with the shell's default handler. Download or
        /// open failures are shown in a message box.
        /// </summary>
        private void btnViewQuote_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (listView1.SelectedIndices.Count == 0)
            {
                this.Cursor = Cursors.Default;
                return;
            }
            JobInformation o = (JobInformation)listView1.SelectedItems[0].Tag;
            string jobnumber = o.JobNumber;
            var urlname = ConfigurationManager.AppSettings["UrlName"];
            // EscapeDataString keeps the credentials and job number from breaking the query; for
            // example a job number "A&B 1" is sent as "A%26B%201".
            urlname = String.Format("{0}/json/reply/DocDownload?Username={1}&Password={2}&JobNo={3}&IsQuote=True", urlname, Uri.EscapeDataString(SecurityProfile.UserName), Uri.EscapeDataString(SecurityProfile.Password), Uri.EscapeDataString(jobnumber));
            System.Net.WebClient wc = new System.Net.WebClient();
            string LocalFilePath = Path.Combine(GetTemporaryDirectory(), String.Format("{0}_Quote.pdf", jobnumber));
            try
            {
                wc.DownloadFile(urlname, LocalFilePath);
                Process.Start(LocalFilePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same flow as btnViewQuote_Click, but with IsQuote=False and the file saved as
        /// "&lt;JobNumber&gt;_Invoice.pdf"; the context menu's View Invoice item uses it too.
        /// </summary>
        private void btnViewInvoice_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (listView1.SelectedIndices.Count == 0)
            {
                this.Cursor = Cursors.Default;
                return;
            }
            JobInformation o = (JobInformation)listView1.SelectedItems[0].Tag;
            string jobnumber = o.JobNumber;
            var urlname = ConfigurationManager.AppSettings["UrlName"];
            urlname = String.Format("{0}/json/reply/DocDownload?Username={1}&Password={2}&JobNo={3}&IsQuote=False", urlname, Uri.EscapeDataString(SecurityProfile.UserName), Uri.EscapeDataString(SecurityProfile.Password), Uri.EscapeDataString(jobnumber));
            System.Net.WebClient wc = new System.Net.WebClient();
            string LocalFilePath = Path.Combine(GetTemporaryDirectory(), String.Format("{0}_Invoice.pdf", jobnumber));
            try
            {
                wc.DownloadFile(urlname, LocalFilePath);
                Process.Start(LocalFilePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Untagged columns are ignored. Clicking a column already in OrderBy flips its direction
        /// and moves it to the front, and a new column is added at the front in ascending order.
        /// Example: [JobNumber asc], then click Status, gives [Status asc, JobNumber asc]; clicking
        /// JobNumber again gives [JobNumber desc, Status asc].
        /// </summary>
        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            ColumnHeader o = listView1.Columns[e.Column];
            if (o.Tag != null)
            {
                if (this.OrderBy != null)
                {
                    List<OrderColumns> columnnames = OrderBy.ToList();

                    bool found = false;
                    for (int i = 0; i < columnnames.Count(); i++)
                    {
                        if (columnnames[i].Name == (string)o.Tag)
                        {
                            columnnames[i].Desc = !columnnames[i].Desc;
                            OrderColumns objToMove = columnnames[i];
                            columnnames.RemoveAt(i);
                            columnnames.Insert(0, objToMove);
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                    {
                        columnnames.Insert(0, new OrderColumns() { Desc = false, Name = (string)o.Tag });
                    }

                    OrderBy = columnnames.ToArray();
                }
                else
                {
                    // The first sort click creates a one-entry array and leaves Desc at the value
                    // OrderColumns sets by default.
                    OrderBy = new OrderColumns[1];
                    this.OrderBy[0] = new OrderColumns();
                    this.OrderBy[0].Name = (string)o.Tag;
                }
                LoadListView();
            }
        }

        private void cmbJobStatus_Click(object sender, EventArgs e)
        {

        }

        private void cmbJobStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 ("<<All>>") and -1 (no selection) both clear the status filter. Otherwise
            // the displayed text, leading asterisk included, is sent as the WorkFlowStatus value.
            if (cmbJobStatus.SelectedIndex < 1)
            {
                this.JobStatus = ColumnManagement.GetSearchColumnByName("Empty", "");
            }
            else
            {
                this.JobStatus = ColumnManagement.GetSearchColumnByName("WorkFlowStatus", cmbJobStatus.Text);
            }
            CurrentPage = 0;
            LoadListView();
        }

        /// <summary>
        /// Selecting all on click means the next keystroke replaces the previous search text.
        /// </summary>
        private void toolStripTextBox1_Click(object sender, EventArgs e)
        {
            toolStripTextBox1.SelectAll();
        }

        /// <summary>
        /// Enter runs the search. KeyPress fires before the key changes the text, so this Backspace
        /// branch applies only when the box was already empty. It arms the 850 ms timerClearSearch,
        /// and any other key disarms it.
        /// </summary>
        private void toolStripTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                toolStripButton1_Click(null, null);
                return;
            }
            if (e.KeyChar == Convert.ToChar(Keys.Back) && toolStripTextBox1.Text == "")
            {
                timerClearSearch.Enabled = true;
            }
            else
                timerClearSearch.Enabled = false;
        }

        /// <summary>
        /// An empty box sends a cleared wildcard filter; otherwise the text becomes the wildcard
        /// search columns. Either way paging restarts at page 0.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (toolStripTextBox1.Text == "")
            {
                WilCardSearch = ColumnManagement.GetSearchColumnByName("Empty", "");
            }
            else
            {
                WilCardSearch = ColumnManagement.WildCardSearchColums(toolStripTextBox1.Text);
            }
            CurrentPage = 0;
            LoadListView();
        }

        /// <summary>
        /// Shows the selected job's first image in a ViewImage dialog, asking the GetImage endpoint
        /// for the full-size or scaled version according to FullSize. Early returns for no
        /// selection or no images still pass through finally, which restores the cursor.
        /// </summary>
        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (listView1.SelectedItems.Count <= 0)
                {
                    return;
                }
                ListViewItem listItem = listView1.SelectedItems[0];
                JobInformation obj = (JobInformation)listItem.Tag;
                if (obj.Images == null)
                {
                    return;
                }
                if (obj.Images.Count() == 0)
                {
                    return;
                }
                var urlname = ConfigurationManager.AppSettings["UrlName"];
                // Placeholder {2} is FullSize and {1} is the escaped image path; a bool formats as
                // "True" or "False".
                urlname = String.Format("{0}/json/reply/GetImage?FullSize={2}&URL={1}", urlname, Uri.EscapeDataString(obj.Images[0]), FullSize);
                System.Net.WebClient wc = new System.Net.WebClient();
                string LocalFilePath = Path.Combine(GetTemporaryDirectory(), String.Format("{0}_IMAGE.JPG", obj.JobNumber));
                try
                {

                    wc.DownloadFile(urlname, LocalFilePath);
                    // The using blocks dispose the Image and the dialog once the dialog closes,
                    // which also frees the downloaded file.
                    using (Image picture = Image.FromFile(LocalFilePath))
                    using (ViewImage vi = new ViewImage(picture))
                    {
                        if (FullSize == true)
                        {
                            vi.WindowState = FormWindowState.Maximized;
                        }
                        vi.ShowDialog();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.FullSize = false;
                }
                // Resetting here, after success or failure, means a later double-click opens the
                // scaled image unless a caller sets FullSize again.
                this.FullSize = false;
            }
            finally
            {
                this.Cursor = Cursors.Default;

            }
        }
        /// <summary>
        /// Both context-menu image items set FullSize and then reuse the double-click path; sender
        /// and e are passed on but not read.
        /// </summary>
        private void viewImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FullSize = false;
            listView1_DoubleClick(sender, e);
        }

        private void viewFullSizeImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FullSize = true;
            listView1_DoubleClick(sender, e);
        }

        private void btnEnd_Click(object sender, EventArgs e)
        {
            MoveToLastPage();
        }

        /// <summary>
        /// When TotalPages is still 0, CurrentPage is left as it is and the same page is reloaded.
        /// </summary>
        private void MoveToLastPage()
        {
            if (TotalPages > 0)
            {
                CurrentPage = TotalPages - 1;
            }
            LoadListView();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            NextPage();
        }
        /// <summary>
        /// The increment is skipped when TotalPages is 0 or CurrentPage + 1 exceeds it.
        /// LoadListView then replaces CurrentPage with the page the server returns.
        /// </summary>
        private void NextPage()
        {
            if (!(TotalPages <= 0 || CurrentPage + 1 > TotalPages))
            {
                CurrentPage += 1;
            }
            LoadListView();
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            PrevPage();
        }
        /// <summary>
        /// Keeps CurrentPage from going below zero; on page 0 this just reloads page 0.
        /// </summary>
        private void PrevPage()
        {
            if (CurrentPage > 0)
            {
                CurrentPage -= 1;
            }
            LoadListView();
        }

        private void btnBeginning_Click(object sender, EventArgs e)
        {
            FirstPage();
        }

        private void FirstPage()
        {
            CurrentPage = 0;
            LoadListView();
        }


        /// <summary>
        /// Written only by LoadListView from the response, so it is 0 until the first load
        /// finishes.
        /// </summary>
        public int TotalPages
        {
            get;
            set;
        }

        /// <summary>
        /// Index 0 is the synthetic "&lt;ALL&gt;" entry and clears the client filter. Any other
        /// entry filters on its Id, e.g. a client with Id 42 sends ClientID "42".
        /// </summary>
        private void cmbClient_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClientInformation obj = (ClientInformation)cmbClient.SelectedItem;
            if (cmbClient.SelectedIndex == 0)
            {
                ClientSearch = ColumnManagement.GetSearchColumnByName("EmPTY", "");
                LoadListView();
            }
            else
            {
                ClientSearch = ColumnManagement.GetSearchColumnByName("ClientID", obj.Id.ToString());
                CurrentPage = 0;
                LoadListView();
            }
        }
        private void UpploadFile(string FileName)
        {

        }

        /// <summary>
        /// The AcceptJob dialog collects an order number and extra notes, which are sent with
        /// GoAhead true. The current page is reloaded only when the response code is "00".
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0) return;
            JobInformation o = (JobInformation)listView1.SelectedItems[0].Tag;
            AcceptJob aj = new AcceptJob(o.JobNumber);
            DialogResult dr = aj.ShowDialog();
            if (dr == DialogResult.OK)
            {

                JobPermissionRequest j = new JobPermissionRequest()
                {
                    SecurityProfile = this.SecurityProfile,
                    AdditionalInfo = aj.AdditionalInfo,
                    OrderNumber = aj.OrderNumber,
                    JobNumber = o.JobNumber,
                    GoAhead = true
                };
                JobPermissionResponse i = j.Process();

                if (i.Response.ResponseCode != "00")
                {
                    MessageBox.Show(i.Response.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("The job has been accepted", "Accepted", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    LoadListView();
                }
            }
        }

        private void btnReject_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0) return;
            JobInformation o = (JobInformation)listView1.SelectedItems[0].Tag;
            RefuseJob rj = new RefuseJob(o.JobNumber);
            DialogResult dr = rj.ShowDialog();
            if (dr == DialogResult.OK)
            {

                // The refusal's chosen action and free text are joined by CRLF into one
                // AdditionalInfo string, and no order number is sent.
                JobPermissionRequest j = new JobPermissionRequest()
                {
                    SecurityProfile = this.SecurityProfile,
                    AdditionalInfo = String.Format("{0}\r\n{1}", rj.Action, rj.AdditionalInfo),
                    JobNumber = o.JobNumber,
                    GoAhead = false
                };
                JobPermissionResponse i = j.Process();

                if (i.Response.ResponseCode != "00")
                {
                    MessageBox.Show(i.Response.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("The job has been refused", "Job Refused", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    LoadListView();
                }
            }
        }

        /// <summary>
        /// Same as the context menu's View Image item: always asks for the scaled image.
        /// </summary>
        private void btnViewPicture_Click(object sender, EventArgs e)
        {
            FullSize = false;
            listView1_DoubleClick(sender, e);
        }

        /// <summary>
        /// Disabling the timer first keeps it from ticking again while DoEvents pumps messages. The
        /// clients are loaded before SetSearchParams because that method selects cmbClient's first
        /// entry. DoRefresh is set only after all filters are in place, so exactly one list query
        /// runs here.
        /// </summary>
        private void LoadListViewTImer_Tick(object sender, EventArgs e)
        {
            LoadListViewTImer.Enabled = false;
            Application.DoEvents();
            LoadClientDropDown();
            Application.DoEvents();

            SetSearchParams();
            Application.DoEvents();

            DoRefresh = true;
            LoadListView();
            Application.DoEvents();
        }

        private void visitWebsitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hands a fixed web address to the shell, which opens it in the default browser.
            Process.Start("http://www.clientportal.example");
        }

        /// <summary>
        /// Sends the ContactJob dialog's text as a query: GoAhead false with IsQuery true, using
        /// the job's own OrderNumber rather than one from the dialog.
        /// </summary>
        private void btnRequestCallBack_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0)
            {
                return;
            }

            JobInformation o = (JobInformation)listView1.SelectedItems[0].Tag;
            ContactJob cj = new ContactJob();
            DialogResult dr = cj.ShowDialog();
            if (dr == DialogResult.OK)
            {
                JobPermissionRequest j = new JobPermissionRequest()
                {
                    SecurityProfile = this.SecurityProfile,
                    AdditionalInfo = cj.AdditionalInfo,
                    OrderNumber = o.OrderNumber,
                    JobNumber = o.JobNumber,
                    GoAhead = false,
                    IsQuery = true
                };
                JobPermissionResponse i = j.Process();
                if (i.Response.ResponseCode != "00")
                {
                    MessageBox.Show(i.Response.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("The job has been queried", "Queried", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.LoadListView();
                }
            }
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void toolStripTextBox1_Enter(object sender, EventArgs e)
        {
            toolStripTextBox1.SelectAll();
        }

        /// <summary>
        /// Leaving the box empty drops the wildcard filter and reloads; leaving it with text keeps
        /// the last search that was run.
        /// </summary>
        private void toolStripTextBox1_Leave(object sender, EventArgs e)
        {
            if (toolStripTextBox1.Text == "")
            {
                WilCardSearch = ColumnManagement.GetSearchColumnByName("Empty", "");
                LoadListView();
            }
        }

        /// <summary>
        /// Fires once per arming: it switches itself off, then clears the wildcard filter and
        /// reloads.
        /// </summary>
        private void timerClearSearch_Tick(object sender, EventArgs e)
        {
            timerClearSearch.Enabled = false;
            WilCardSearch = ColumnManagement.GetSearchColumnByName("Empty", "");
            LoadListView();
        }

        /// <summary>
        /// Fetches the job's note and shows it for editing, then saves the edited text only when
        /// the dialog returns OK. A null response from either request is replaced by one carrying
        /// code "96", so the error message path runs instead of a null dereference. A successful
        /// save returns without reloading the list.
        /// </summary>
        private void btnViewNotes_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0) return;
            JobInformation o = (JobInformation)listView1.SelectedItems[0].Tag;
            GetNoteRequest grq = new GetNoteRequest();
            grq.JobNumber = o.JobNumber;
            grq.SecurityProfile = this.SecurityProfile;
            GetNoteResponse response = grq.Process() ?? new GetNoteResponse() { Response = new Response() { ResponseCode = "96" } };
            if (response.Response.ResponseCode != "00")
            {
                MessageBox.Show(response.Response.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                JobNotes jn = new JobNotes();
                jn.NoteText = response.JobNote;
                jn.ShowDialog();
                if (jn.DialogResult == DialogResult.OK)
                {
                    SaveJobNoteRequest sjnr = new SaveJobNoteRequest();
                    sjnr.SecurityProfile = this.SecurityProfile;
                    sjnr.JobNumber = o.JobNumber;
                    sjnr.NewNote = jn.NoteText;
                    SaveNoteResponse sjnResponse = sjnr.Process() ?? new SaveNoteResponse() { Response = new Response() { ResponseCode = "96" } };
                    if (sjnResponse.Response.ResponseCode != "00")
                    {
                        MessageBox.Show(sjnResponse.Response.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        return;
                    }
                }
            }
        }

        private void logoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing the main form is all this handler does; anything that follows is up to the
            // code that opened the form.
            this.Close();
        }

        /// <summary>
        /// Empties the search box and reruns the search, which sends a cleared wildcard filter and
        /// returns to page 0.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.toolStripTextBox1.Clear();
            toolStripButton1_Click(null,null);
        }
    }
}
