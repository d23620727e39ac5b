namespace CyviLio
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.visitWebsitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnJobActive = new System.Windows.Forms.ToolStripDropDownButton();
            this.showOnlyActiveJobsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showAllJobsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.cmbJobStatus = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.cmbClient = new System.Windows.Forms.ToolStripComboBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblRecordCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.listView1 = new System.Windows.Forms.ListView();
            this.ID = new System.Windows.Forms.ColumnHeader();
            this.ReceivedDate = new System.Windows.Forms.ColumnHeader();
            this.JobNumber = new System.Windows.Forms.ColumnHeader();
            this.Status = new System.Windows.Forms.ColumnHeader();
            this.ClientName = new System.Windows.Forms.ColumnHeader();
            this.Description = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.viewImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewFullSizeImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewInvoiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewQuoteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnViewNotes = new System.Windows.Forms.Button();
            this.btnViewPicture = new System.Windows.Forms.Button();
            this.lblPageInfo = new System.Windows.Forms.Label();
            this.btnBeginning = new System.Windows.Forms.Button();
            this.btnEnd = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnRequestCallBack = new System.Windows.Forms.Button();
            this.btnViewInvoice = new System.Windows.Forms.Button();
            this.btnViewQuote = new System.Windows.Forms.Button();
            this.btnReject = new System.Windows.Forms.Button();
            this.btnAccept = new System.Windows.Forms.Button();
            this.LoadListViewTImer = new System.Windows.Forms.Timer(this.components);
            this.timerClearSearch = new System.Windows.Forms.Timer(this.components);
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1036, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.logoutToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // logoutToolStripMenuItem
            // 
            this.logoutToolStripMenuItem.Name = "logoutToolStripMenuItem";
            this.logoutToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.logoutToolStripMenuItem.Text = "Logout && Exit";
            this.logoutToolStripMenuItem.Click += new System.EventHandler(this.logoutToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.visitWebsitToolStripMenuItem});
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.aboutToolStripMenuItem.Text = "About";
            // 
            // visitWebsitToolStripMenuItem
            // 
            this.visitWebsitToolStripMenuItem.Name = "visitWebsitToolStripMenuItem";
            this.visitWebsitToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.visitWebsitToolStripMenuItem.Text = "Visit Website";
            this.visitWebsitToolStripMenuItem.Click += new System.EventHandler(this.visitWebsitToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnJobActive,
            this.toolStripSeparator1,
            this.toolStripLabel2,
            this.cmbJobStatus,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripTextBox1,
            this.toolStripLabel1,
            this.toolStripSeparator2,
            this.toolStripLabel3,
            this.cmbClient});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1036, 39);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnJobActive
            // 
            this.btnJobActive.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnJobActive.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showOnlyActiveJobsToolStripMenuItem,
            this.showAllJobsToolStripMenuItem});
            this.btnJobActive.Image = ((System.Drawing.Image)(resources.GetObject("btnJobActive.Image")));
            this.btnJobActive.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnJobActive.Name = "btnJobActive";
            this.btnJobActive.Size = new System.Drawing.Size(92, 36);
            this.btnJobActive.Text = "Show All Jobs";
            // 
            // showOnlyActiveJobsToolStripMenuItem
            // 
            this.showOnlyActiveJobsToolStripMenuItem.Name = "showOnlyActiveJobsToolStripMenuItem";
            this.showOnlyActiveJobsToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.showOnlyActiveJobsToolStripMenuItem.Text = "Show Only Active Jobs";
            this.showOnlyActiveJobsToolStripMenuItem.Click += new System.EventHandler(this.showOnlyActiveJobsToolStripMenuItem_Click);
            // 
            // showAllJobsToolStripMenuItem
            // 
            this.showAllJobsToolStripMenuItem.Name = "showAllJobsToolStripMenuItem";
            this.showAllJobsToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.showAllJobsToolStripMenuItem.Text = "Show All Jobs";
            this.showAllJobsToolStripMenuItem.Click += new System.EventHandler(this.showAllJobsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(63, 36);
            this.toolStripLabel2.Text = "Job Status:";
            // 
            // cmbJobStatus
            // 
            this.cmbJobStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJobStatus.Items.AddRange(new object[] {
            "<<All>>",
            "New Job",
            "Quoted",
            "Accepted",
            "*Refused",
            "In Progress",
            "Awaiting Buyout",
            "Awaiting Stock",
            "On Hold",
            "*Job Ready",
            "*Order Required",
            "Ready for Quote",
            "*Invoiced",
            "*Notified",
            "Scrapped",
            "Collected",
            "Delivered",
            "Closed",
            "Financial Query",
            "Workshop Query",
            "WebAccept",
            "WebReject"});
            this.cmbJobStatus.Name = "cmbJobStatus";
            this.cmbJobStatus.Size = new System.Drawing.Size(121, 39);
            this.cmbJobStatus.SelectedIndexChanged += new System.EventHandler(this.cmbJobStatus_SelectedIndexChanged);
            this.cmbJobStatus.Click += new System.EventHandler(this.cmbJobStatus_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(100, 39);
            this.toolStripTextBox1.Enter += new System.EventHandler(this.toolStripTextBox1_Enter);
            this.toolStripTextBox1.Leave += new System.EventHandler(this.toolStripTextBox1_Leave);
            this.toolStripTextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toolStripTextBox1_KeyPress);
            this.toolStripTextBox1.Click += new System.EventHandler(this.toolStripTextBox1_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(45, 36);
            this.toolStripLabel1.Text = "Search:";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(41, 36);
            this.toolStripLabel3.Text = "Client:";
            // 
            // cmbClient
            // 
            this.cmbClient.AutoSize = false;
            this.cmbClient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClient.DropDownWidth = 150;
            this.cmbClient.Items.AddRange(new object[] {
            "fasssssssssssssssssssssssssssssssssssssssssssss"});
            this.cmbClient.Name = "cmbClient";
            this.cmbClient.Size = new System.Drawing.Size(150, 23);
            this.cmbClient.SelectedIndexChanged += new System.EventHandler(this.cmbClient_SelectedIndexChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblRecordCount});
            this.statusStrip1.Location = new System.Drawing.Point(0, 530);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1036, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblRecordCount
            // 
            this.lblRecordCount.Name = "lblRecordCount";
            this.lblRecordCount.Size = new System.Drawing.Size(141, 17);
            this.lblRecordCount.Text = "Refreshing - please wait...";
            // 
            // listView1
            // 
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ID,
            this.ReceivedDate,
            this.JobNumber,
            this.Status,
            this.ClientName,
            this.Description});
            this.listView1.ContextMenuStrip = this.contextMenuStrip1;
            this.listView1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(0, 63);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(1036, 367);
            this.listView1.TabIndex = 3;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView1_ColumnClick);
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
            // 
            // ID
            // 
            this.ID.Text = "Id";
            // 
            // ReceivedDate
            // 
            this.ReceivedDate.DisplayIndex = 5;
            this.ReceivedDate.Text = "Received Date";
            // 
            // JobNumber
            // 
            this.JobNumber.DisplayIndex = 1;
            this.JobNumber.Text = "JobNumber";
            this.JobNumber.Width = 80;
            // 
            // Status
            // 
            this.Status.DisplayIndex = 2;
            this.Status.Text = "Status";
            // 
            // ClientName
            // 
            this.ClientName.DisplayIndex = 3;
            this.ClientName.Text = "Client Name";
            this.ClientName.Width = 112;
            // 
            // Description
            // 
            this.Description.DisplayIndex = 4;
            this.Description.Text = "Description";
            this.Description.Width = 218;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewImageToolStripMenuItem,
            this.viewFullSizeImageToolStripMenuItem,
            this.viewInvoiceToolStripMenuItem,
            this.viewQuoteToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(181, 92);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // viewImageToolStripMenuItem
            // 
            this.viewImageToolStripMenuItem.Name = "viewImageToolStripMenuItem";
            this.viewImageToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.viewImageToolStripMenuItem.Text = "View Image";
            this.viewImageToolStripMenuItem.Click += new System.EventHandler(this.viewImageToolStripMenuItem_Click);
            // 
            // viewFullSizeImageToolStripMenuItem
            // 
            this.viewFullSizeImageToolStripMenuItem.Name = "viewFullSizeImageToolStripMenuItem";
            this.viewFullSizeImageToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.viewFullSizeImageToolStripMenuItem.Text = "View Full Size Image";
            this.viewFullSizeImageToolStripMenuItem.Click += new System.EventHandler(this.viewFullSizeImageToolStripMenuItem_Click);
            // 
            // viewInvoiceToolStripMenuItem
            // 
            this.viewInvoiceToolStripMenuItem.Name = "viewInvoiceToolStripMenuItem";
            this.viewInvoiceToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.viewInvoiceToolStripMenuItem.Text = "View Invoice";
            this.viewInvoiceToolStripMenuItem.Click += new System.EventHandler(this.btnViewInvoice_Click);
            // 
            // viewQuoteToolStripMenuItem
            // 
            this.viewQuoteToolStripMenuItem.Name = "viewQuoteToolStripMenuItem";
            this.viewQuoteToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.viewQuoteToolStripMenuItem.Text = "View Quote";
            this.viewQuoteToolStripMenuItem.Click += new System.EventHandler(this.btnViewQuote_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnViewNotes);
            this.panel1.Controls.Add(this.btnViewPicture);
            this.panel1.Controls.Add(this.lblPageInfo);
            this.panel1.Controls.Add(this.btnBeginning);
            this.panel1.Controls.Add(this.btnEnd);
            this.panel1.Controls.Add(this.btnPrev);
            this.panel1.Controls.Add(this.btnNext);
            this.panel1.Controls.Add(this.btnRequestCallBack);
            this.panel1.Controls.Add(this.btnViewInvoice);
            this.panel1.Controls.Add(this.btnViewQuote);
            this.panel1.Controls.Add(this.btnReject);
            this.panel1.Controls.Add(this.btnAccept);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 436);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1036, 94);
            this.panel1.TabIndex = 4;
            // 
            // btnViewNotes
            // 
            this.btnViewNotes.Location = new System.Drawing.Point(429, 13);
            this.btnViewNotes.Name = "btnViewNotes";
            this.btnViewNotes.Size = new System.Drawing.Size(129, 36);
            this.btnViewNotes.TabIndex = 11;
            this.btnViewNotes.Text = "Notes";
            this.btnViewNotes.UseVisualStyleBackColor = true;
            this.btnViewNotes.Click += new System.EventHandler(this.btnViewNotes_Click);
            // 
            // btnViewPicture
            // 
            this.btnViewPicture.Enabled = false;
            this.btnViewPicture.Location = new System.Drawing.Point(294, 13);
            this.btnViewPicture.Name = "btnViewPicture";
            this.btnViewPicture.Size = new System.Drawing.Size(129, 36);
            this.btnViewPicture.TabIndex = 10;
            this.btnViewPicture.Text = "View Picture";
            this.btnViewPicture.UseVisualStyleBackColor = true;
            this.btnViewPicture.Click += new System.EventHandler(this.btnViewPicture_Click);
            // 
            // lblPageInfo
            // 
            this.lblPageInfo.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblPageInfo.Location = new System.Drawing.Point(465, 78);
            this.lblPageInfo.Name = "lblPageInfo";
            this.lblPageInfo.Size = new System.Drawing.Size(154, 16);
            this.lblPageInfo.TabIndex = 9;
            this.lblPageInfo.Text = "Refreshing... please wait";
            this.lblPageInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnBeginning
            // 
            this.btnBeginning.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnBeginning.Location = new System.Drawing.Point(461, 55);
            this.btnBeginning.Name = "btnBeginning";
            this.btnBeginning.Size = new System.Drawing.Size(34, 23);
            this.btnBeginning.TabIndex = 8;
            this.btnBeginning.Text = "|<";
            this.btnBeginning.UseVisualStyleBackColor = true;
            this.btnBeginning.Click += new System.EventHandler(this.btnBeginning_Click);
            // 
            // btnEnd
            // 
            this.btnEnd.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnEnd.Location = new System.Drawing.Point(586, 55);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(34, 23);
            this.btnEnd.TabIndex = 7;
            this.btnEnd.Text = ">|";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnPrev.Location = new System.Drawing.Point(501, 55);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(38, 23);
            this.btnPrev.TabIndex = 6;
            this.btnPrev.Text = "<<";
            this.btnPrev.UseVisualStyleBackColor = true;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnNext.Location = new System.Drawing.Point(545, 55);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(35, 23);
            this.btnNext.TabIndex = 5;
            this.btnNext.Text = ">>";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnRequestCallBack
            // 
            this.btnRequestCallBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRequestCallBack.Enabled = false;
            this.btnRequestCallBack.Location = new System.Drawing.Point(616, 13);
            this.btnRequestCallBack.Name = "btnRequestCallBack";
            this.btnRequestCallBack.Size = new System.Drawing.Size(129, 36);
            this.btnRequestCallBack.TabIndex = 4;
            this.btnRequestCallBack.Text = "Web Query";
            this.btnRequestCallBack.UseVisualStyleBackColor = true;
            this.btnRequestCallBack.Click += new System.EventHandler(this.btnRequestCallBack_Click);
            // 
            // btnViewInvoice
            // 
            this.btnViewInvoice.Enabled = false;
            this.btnViewInvoice.Location = new System.Drawing.Point(159, 13);
            this.btnViewInvoice.Name = "btnViewInvoice";
            this.btnViewInvoice.Size = new System.Drawing.Size(129, 36);
            this.btnViewInvoice.TabIndex = 3;
            this.btnViewInvoice.Text = "View Invoice";
            this.btnViewInvoice.UseVisualStyleBackColor = true;
            this.btnViewInvoice.Click += new System.EventHandler(this.btnViewInvoice_Click);
            // 
            // btnViewQuote
            // 
            this.btnViewQuote.Enabled = false;
            this.btnViewQuote.Location = new System.Drawing.Point(24, 13);
            this.btnViewQuote.Name = "btnViewQuote";
            this.btnViewQuote.Size = new System.Drawing.Size(129, 36);
            this.btnViewQuote.TabIndex = 2;
            this.btnViewQuote.Text = "View Quote";
            this.btnViewQuote.UseVisualStyleBackColor = true;
            this.btnViewQuote.Click += new System.EventHandler(this.btnViewQuote_Click);
            // 
            // btnReject
            // 
            this.btnReject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReject.Enabled = false;
            this.btnReject.Location = new System.Drawing.Point(886, 13);
            this.btnReject.Name = "btnReject";
            this.btnReject.Size = new System.Drawing.Size(129, 36);
            this.btnReject.TabIndex = 1;
            this.btnReject.Text = "Reject";
            this.btnReject.UseVisualStyleBackColor = true;
            this.btnReject.Click += new System.EventHandler(this.btnReject_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAccept.Enabled = false;
            this.btnAccept.Location = new System.Drawing.Point(751, 13);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(129, 36);
            this.btnAccept.TabIndex = 0;
            this.btnAccept.Text = "Accept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // LoadListViewTImer
            // 
            this.LoadListViewTImer.Tick += new System.EventHandler(this.LoadListViewTImer_Tick);
            // 
            // timerClearSearch
            // 
            this.timerClearSearch.Interval = 850;
            this.timerClearSearch.Tick += new System.EventHandler(this.timerClearSearch_Tick);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::CyviLio.Properties.Resources.Cancel2;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1036, 552);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "Jalraren Client Application";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem visitWebsitToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton btnJobActive;
        private System.Windows.Forms.ToolStripMenuItem showOnlyActiveJobsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showAllJobsToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnRequestCallBack;
        private System.Windows.Forms.Button btnViewInvoice;
        private System.Windows.Forms.Button btnViewQuote;
        private System.Windows.Forms.Button btnReject;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.ColumnHeader ID;
        private System.Windows.Forms.ColumnHeader JobNumber;
        private System.Windows.Forms.ColumnHeader Description;
        private System.Windows.Forms.ColumnHeader Status;
        private System.Windows.Forms.ColumnHeader ClientName;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox cmbJobStatus;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripStatusLabel lblRecordCount;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem viewImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewFullSizeImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewInvoiceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewQuoteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripComboBox cmbClient;
        private System.Windows.Forms.Button btnBeginning;
        private System.Windows.Forms.Button btnEnd;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Label lblPageInfo;
        private System.Windows.Forms.Button btnViewPicture;
        private System.Windows.Forms.Timer LoadListViewTImer;
        private System.Windows.Forms.Timer timerClearSearch;
        private System.Windows.Forms.ColumnHeader ReceivedDate;
        private System.Windows.Forms.Button btnViewNotes;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
    }
}
