namespace Selteto.Xml.Detail {
    partial class MainForm {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip contextMenuRichTextBox;
        private System.Windows.Forms.ToolStripMenuItem copyContextMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteContextMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem deleteContextMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _sitemapNewMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _advertiserNewMenuItem;
        private System.Windows.Forms.ToolStrip toolStripButtonsMain;
        private System.Windows.Forms.ToolStripButton newToolStripButton;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;
        private System.Windows.Forms.ToolStripButton printToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton refreshToolButton;
        private System.Windows.Forms.StatusStrip statusStripMain;
        private System.Windows.Forms.ToolStripStatusLabel _statusLabelReady;
        private System.Windows.Forms.ToolStripProgressBar _progressBarStatus;
        private System.Windows.Forms.SplitContainer _splitContainerMain;
        private System.Windows.Forms.ImageList imageList1;
        internal System.Windows.Forms.TabControl _tabControlMain;
        private System.Windows.Forms.TabPage _tabPageAdvertisers;
        private System.Windows.Forms.TabPage _tabPageEditLinks;
        private System.Windows.Forms.SplitContainer splitContainerEditData;
        private System.Windows.Forms.Label labelEditInsertTitle;
        private System.Windows.Forms.LinkLabel linkHelpNewWebAdd;
        private System.Windows.Forms.LinkLabel linkEditHelp;
        private System.Windows.Forms.TabPage _tabPageExport;
        internal System.Windows.Forms.WebBrowser _adBrowser;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolButtonOpen;
        private System.Windows.Forms.Label labelBrowserTitle;

        protected override void Dispose(bool disposing) {
            if (this._currentSelectionControl != null) {
                this._currentSelectionControl.Dispose();
            }
            if (this._adBrowser != null) {
                this._adBrowser.Dispose();
            }
            if (this._saveDataForm != null) {
                this._saveDataForm.Dispose();
            }
            if (this._adBrowser != null) {
                this._adBrowser.Dispose();
            }
            if (this._textBox != null) {
                this._textBox.Dispose();
            }
            if (_updateForm != null) {
                this._updateForm.Dispose();
            }
            if (this._linkInsertForm != null) {
                this._linkInsertForm.Dispose();
            }
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.contextMenuRichTextBox = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._sitemapNewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._advertiserNewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButtonsMain = new System.Windows.Forms.ToolStrip();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolButtonOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.printToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.statusStripMain = new System.Windows.Forms.StatusStrip();
            this._statusLabelReady = new System.Windows.Forms.ToolStripStatusLabel();
            this._progressBarStatus = new System.Windows.Forms.ToolStripProgressBar();
            this._splitContainerMain = new System.Windows.Forms.SplitContainer();
            this._tabControlMain = new System.Windows.Forms.TabControl();
            this._tabPageAdvertisers = new System.Windows.Forms.TabPage();
            this._tabPageEditLinks = new System.Windows.Forms.TabPage();
            this.splitContainerEditData = new System.Windows.Forms.SplitContainer();
            this.labelEditInsertTitle = new System.Windows.Forms.Label();
            this.linkHelpNewWebAdd = new System.Windows.Forms.LinkLabel();
            this.linkEditHelp = new System.Windows.Forms.LinkLabel();
            this._tabPageExport = new System.Windows.Forms.TabPage();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this._adBrowser = new System.Windows.Forms.WebBrowser();
            this.labelBrowserTitle = new System.Windows.Forms.Label();
            this.contextMenuRichTextBox.SuspendLayout();
            this.toolStripButtonsMain.SuspendLayout();
            this.statusStripMain.SuspendLayout();
            this._splitContainerMain.Panel1.SuspendLayout();
            this._splitContainerMain.Panel2.SuspendLayout();
            this._splitContainerMain.SuspendLayout();
            this._tabControlMain.SuspendLayout();
            this._tabPageEditLinks.SuspendLayout();
            this.splitContainerEditData.Panel1.SuspendLayout();
            this.splitContainerEditData.Panel2.SuspendLayout();
            this.splitContainerEditData.SuspendLayout();
            this.SuspendLayout();

            // 
            // contextMenuRichTextBox
            // 
            this.contextMenuRichTextBox.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyContextMenuItem,
            this.pasteContextMenuItem,
            this.toolStripMenuItem1,
            this.deleteContextMenuItem});
            this.contextMenuRichTextBox.Name = "contextMenuRichTextBox";
            this.contextMenuRichTextBox.Size = new System.Drawing.Size(130, 76);
            // 
            // copyContextMenuItem
            // 
            this.copyContextMenuItem.Name = "copyContextMenuItem";
            this.copyContextMenuItem.Size = new System.Drawing.Size(129, 22);
            this.copyContextMenuItem.Text = "Copy";
            // 
            // pasteContextMenuItem
            // 
            this.pasteContextMenuItem.Name = "pasteContextMenuItem";
            this.pasteContextMenuItem.Size = new System.Drawing.Size(129, 22);
            this.pasteContextMenuItem.Text = "Paste";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(126, 6);
            // 
            // deleteContextMenuItem
            // 
            this.deleteContextMenuItem.Name = "deleteContextMenuItem";
            this.deleteContextMenuItem.Size = new System.Drawing.Size(129, 22);
            this.deleteContextMenuItem.Text = "Clear Field";
            // 
            // _sitemapNewMenuItem
            // 
            this._sitemapNewMenuItem.BackColor = System.Drawing.Color.DarkGray;
            this._sitemapNewMenuItem.Image = global::Selteto.Xml.Properties.Resources.Webcontrol_Xmldatasrc;
            this._sitemapNewMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._sitemapNewMenuItem.Name = "_sitemapNewMenuItem";
            this._sitemapNewMenuItem.ShortcutKeys = System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control;
            this._sitemapNewMenuItem.Size = new System.Drawing.Size(259, 22);
            this._sitemapNewMenuItem.Text = "&Sitemap Template";
            // 
            // _advertiserNewMenuItem
            // 
            this._advertiserNewMenuItem.BackColor = System.Drawing.Color.DarkGray;
            this._advertiserNewMenuItem.Image = global::Selteto.Xml.Properties.Resources.Control_Label;
            this._advertiserNewMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._advertiserNewMenuItem.Name = "_advertiserNewMenuItem";
            this._advertiserNewMenuItem.ShortcutKeys = System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control;
            this._advertiserNewMenuItem.Size = new System.Drawing.Size(259, 22);
            this._advertiserNewMenuItem.Text = "&Advertiser";
            this._advertiserNewMenuItem.Click += new System.EventHandler(this.AdvertiserNewMenuItem_Click);
            // 
            // toolStripButtonsMain
            // 
            this.toolStripButtonsMain.AutoSize = false;
            this.toolStripButtonsMain.BackColor = System.Drawing.Color.Transparent;
            this.toolStripButtonsMain.BackgroundImage = global::Selteto.Xml.Properties.Resources.Bar;
            this.toolStripButtonsMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripButtonsMain.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripButtonsMain.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStripButtonsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripButtonsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton,
            this.toolStripSeparator1,
            this.toolButtonOpen,
            this.toolStripSeparator2,
            this.refreshToolButton,
            this.toolStripSeparator6,
            this.saveToolStripButton,
            this.toolStripSeparator5,
            this.printToolStripButton});
            this.toolStripButtonsMain.Location = new System.Drawing.Point(0, 0);
            this.toolStripButtonsMain.Name = "toolStripButtonsMain";
            this.toolStripButtonsMain.Padding = new System.Windows.Forms.Padding(10, 0, 1, 0);
            this.toolStripButtonsMain.Size = new System.Drawing.Size(784, 35);
            this.toolStripButtonsMain.Stretch = true;
            this.toolStripButtonsMain.TabIndex = 1;
            this.toolStripButtonsMain.Text = "Quick Links";
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.ForeColor = System.Drawing.Color.White;
            this.newToolStripButton.Image = global::Selteto.Xml.Properties.Resources.add_16;
            this.newToolStripButton.ImageTransparentColor = System.Drawing.Color.White;
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Size = new System.Drawing.Size(107, 32);
            this.newToolStripButton.Text = "&Add Website";
            this.newToolStripButton.Click += new System.EventHandler(this.AdvertiserNewMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 35);
            // 
            // toolButtonOpen
            // 
            this.toolButtonOpen.ForeColor = System.Drawing.Color.White;
            this.toolButtonOpen.Image = global::Selteto.Xml.Properties.Resources.VSFolder_open;
            this.toolButtonOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButtonOpen.Name = "toolButtonOpen";
            this.toolButtonOpen.Size = new System.Drawing.Size(114, 32);
            this.toolButtonOpen.Text = "&Open Preview";
            this.toolButtonOpen.Click += new System.EventHandler(this.OpenInBrowserMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 35);
            // 
            // refreshToolButton
            // 
            this.refreshToolButton.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.refreshToolButton.ForeColor = System.Drawing.Color.White;
            this.refreshToolButton.Image = global::Selteto.Xml.Properties.Resources.RefreshDocView;
            this.refreshToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.refreshToolButton.Name = "refreshToolButton";
            this.refreshToolButton.Size = new System.Drawing.Size(106, 32);
            this.refreshToolButton.Text = "&Clear Preview";
            this.refreshToolButton.Click += new System.EventHandler(this.RefreshToolStripButton_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 35);
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.ForeColor = System.Drawing.Color.White;
            this.saveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
            this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(57, 32);
            this.saveToolStripButton.Text = "&Save";
            this.saveToolStripButton.Click += new System.EventHandler(this.SaveAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 35);
            // 
            // printToolStripButton
            // 
            this.printToolStripButton.ForeColor = System.Drawing.Color.White;
            this.printToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("printToolStripButton.Image")));
            this.printToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printToolStripButton.Name = "printToolStripButton";
            this.printToolStripButton.Size = new System.Drawing.Size(58, 32);
            this.printToolStripButton.Text = "&Print";
            this.printToolStripButton.Click += new System.EventHandler(this.PrintToolStripMenuItem_Click);
            // 
            // statusStripMain
            // 
            this.statusStripMain.BackColor = System.Drawing.Color.DarkGray;
            this.statusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._statusLabelReady,
            this._progressBarStatus});
            this.statusStripMain.Location = new System.Drawing.Point(0, 540);
            this.statusStripMain.Name = "statusStripMain";
            this.statusStripMain.Size = new System.Drawing.Size(784, 22);
            this.statusStripMain.TabIndex = 3;
            this.statusStripMain.Text = "statusStrip1";
            // 
            // _statusLabelReady
            // 
            this._statusLabelReady.BackColor = System.Drawing.Color.Transparent;
            this._statusLabelReady.Name = "_statusLabelReady";
            this._statusLabelReady.Size = new System.Drawing.Size(42, 17);
            this._statusLabelReady.Text = "Ready:";
            // 
            // _progressBarStatus
            // 
            this._progressBarStatus.Name = "_progressBarStatus";
            this._progressBarStatus.Size = new System.Drawing.Size(100, 16);
            this._progressBarStatus.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this._progressBarStatus.Visible = false;
            // 
            // _splitContainerMain
            // 
            this._splitContainerMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._splitContainerMain.DataBindings.Add(new System.Windows.Forms.Binding("SplitterDistance", global::Selteto.Xml.Properties.Settings.Default, "SplitterDistanceMain", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this._splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this._splitContainerMain.Location = new System.Drawing.Point(0, 35);
            this._splitContainerMain.Name = "_splitContainerMain";
            // 
            // _splitContainerMain.Panel1
            // 
            this._splitContainerMain.Panel1.AutoScroll = true;
            this._splitContainerMain.Panel1.Controls.Add(this._tabControlMain);
            this._splitContainerMain.Panel1MinSize = 200;
            // 
            // _splitContainerMain.Panel2
            // 
            this._splitContainerMain.Panel2.Controls.Add(this._adBrowser);
            this._splitContainerMain.Panel2.Controls.Add(this.labelBrowserTitle);
            this._splitContainerMain.Panel2.SizeChanged += new System.EventHandler(this.SplitContainerMain_Panel2_SizeChanged);
            this._splitContainerMain.Panel2MinSize = 100;
            this._splitContainerMain.Size = new System.Drawing.Size(784, 505);
            this._splitContainerMain.SplitterDistance = global::Selteto.Xml.Properties.Settings.Default.SplitterDistanceMain;
            this._splitContainerMain.TabIndex = 2;
            // 
            // _tabControlMain
            // 
            this._tabControlMain.Controls.Add(this._tabPageAdvertisers);
            this._tabControlMain.Controls.Add(this._tabPageEditLinks);
            this._tabControlMain.Controls.Add(this._tabPageExport);
            this._tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tabControlMain.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this._tabControlMain.ImageList = this.imageList1;
            this._tabControlMain.ItemSize = new System.Drawing.Size(59, 27);
            this._tabControlMain.Location = new System.Drawing.Point(0, 0);
            this._tabControlMain.Multiline = true;
            this._tabControlMain.Name = "_tabControlMain";
            this._tabControlMain.SelectedIndex = 0;
            this._tabControlMain.Size = new System.Drawing.Size(383, 503);
            this._tabControlMain.TabIndex = 0;
            this._tabControlMain.SelectedIndexChanged += new System.EventHandler(this.TabControlMain_TabIndexChanged);
            // 
            // _tabPageAdvertisers
            // 
            this._tabPageAdvertisers.AutoScroll = true;
            this._tabPageAdvertisers.ImageKey = "Control_Label.bmp";
            this._tabPageAdvertisers.Location = new System.Drawing.Point(4, 31);
            this._tabPageAdvertisers.Name = "_tabPageAdvertisers";
            this._tabPageAdvertisers.Size = new System.Drawing.Size(375, 468);
            this._tabPageAdvertisers.TabIndex = 2;
            this._tabPageAdvertisers.Text = "Advertisers";
            this._tabPageAdvertisers.UseVisualStyleBackColor = true;
            // 
            // _tabPageEditLinks
            // 
            this._tabPageEditLinks.AutoScroll = true;
            this._tabPageEditLinks.Controls.Add(this.splitContainerEditData);
            this._tabPageEditLinks.ImageKey = "Webcontrol_Xmldatasrc.bmp";
            this._tabPageEditLinks.Location = new System.Drawing.Point(4, 31);
            this._tabPageEditLinks.Name = "_tabPageEditLinks";
            this._tabPageEditLinks.Size = new System.Drawing.Size(375, 468);
            this._tabPageEditLinks.TabIndex = 3;
            this._tabPageEditLinks.Text = "Edit Image Link Data";
            this._tabPageEditLinks.ToolTipText = "Edit the advertiser image link detail.";
            this._tabPageEditLinks.UseVisualStyleBackColor = true;
            // 
            // splitContainerEditData
            // 
            this.splitContainerEditData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainerEditData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerEditData.Location = new System.Drawing.Point(0, 0);
            this.splitContainerEditData.Name = "splitContainerEditData";
            this.splitContainerEditData.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerEditData.Panel1
            // 
            this.splitContainerEditData.Panel1.AutoScroll = true;
            this.splitContainerEditData.Panel1.Controls.Add(this.labelEditInsertTitle);
            this.splitContainerEditData.Panel1.Padding = new System.Windows.Forms.Padding(3);
            this.splitContainerEditData.Panel1Collapsed = true;
            this.splitContainerEditData.Panel1MinSize = 50;
            // 
            // splitContainerEditData.Panel2
            // 
            this.splitContainerEditData.Panel2.AutoScroll = true;
            this.splitContainerEditData.Panel2.Controls.Add(this.linkHelpNewWebAdd);
            this.splitContainerEditData.Panel2.Controls.Add(this.linkEditHelp);
            this.splitContainerEditData.Panel2.Padding = new System.Windows.Forms.Padding(3);
            this.splitContainerEditData.Panel2MinSize = 50;
            this.splitContainerEditData.Size = new System.Drawing.Size(375, 468);
            this.splitContainerEditData.SplitterDistance = 350;
            this.splitContainerEditData.TabIndex = 0;
            // 
            // labelEditInsertTitle
            // 
            this.labelEditInsertTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelEditInsertTitle.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.labelEditInsertTitle.ForeColor = System.Drawing.Color.White;
            this.labelEditInsertTitle.Location = new System.Drawing.Point(3, 3);
            this.labelEditInsertTitle.Name = "labelEditInsertTitle";
            this.labelEditInsertTitle.Size = new System.Drawing.Size(142, 33);
            this.labelEditInsertTitle.TabIndex = 0;
            this.labelEditInsertTitle.Text = "Title Bar";
            this.labelEditInsertTitle.Paint += new System.Windows.Forms.PaintEventHandler(this.LabelEditInsertTitle_Paint);
            // 
            // linkHelpNewWebAdd
            // 
            this.linkHelpNewWebAdd.AutoSize = true;
            this.linkHelpNewWebAdd.Location = new System.Drawing.Point(54, 263);
            this.linkHelpNewWebAdd.Name = "linkHelpNewWebAdd";
            this.linkHelpNewWebAdd.Size = new System.Drawing.Size(343, 16);
            this.linkHelpNewWebAdd.TabIndex = 4;
            this.linkHelpNewWebAdd.TabStop = true;
            this.linkHelpNewWebAdd.Text = "To associate a new Website with an Advertiser, click here.";
            this.linkHelpNewWebAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkHelpNewWebAdd_LinkClicked);
            // 
            // linkEditHelp
            // 
            this.linkEditHelp.AutoSize = true;
            this.linkEditHelp.Location = new System.Drawing.Point(54, 229);
            this.linkEditHelp.Name = "linkEditHelp";
            this.linkEditHelp.Size = new System.Drawing.Size(668, 16);
            this.linkEditHelp.TabIndex = 3;
            this.linkEditHelp.TabStop = true;
            this.linkEditHelp.Text = "Select an advertiser from the \'Advertisers Tab\' above to edit current links for, " +
                "and click the \'Edit\' button to continue.";
            this.linkEditHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelHelpNew_LinkClicked);
            // 
            // _tabPageExport
            // 
            this._tabPageExport.ImageKey = "FloppyDisk.png";
            this._tabPageExport.Location = new System.Drawing.Point(4, 31);
            this._tabPageExport.Name = "_tabPageExport";
            this._tabPageExport.Size = new System.Drawing.Size(375, 468);
            this._tabPageExport.TabIndex = 5;
            this._tabPageExport.Text = "Export XML Data";
            this._tabPageExport.UseVisualStyleBackColor = true;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "Control_Label.bmp");
            this.imageList1.Images.SetKeyName(1, "Webcontrol_Xmldatasrc.bmp");
            this.imageList1.Images.SetKeyName(2, "XMLFile.bmp");
            this.imageList1.Images.SetKeyName(3, "genericInternet.bmp");
            this.imageList1.Images.SetKeyName(4, "FloppyDisk.png");
            // 
            // _adBrowser
            // 
            this._adBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this._adBrowser.Location = new System.Drawing.Point(0, 30);
            this._adBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this._adBrowser.Name = "_adBrowser";
            this._adBrowser.Size = new System.Drawing.Size(393, 473);
            this._adBrowser.TabIndex = 0;
            // 
            // labelBrowserTitle
            // 
            this.labelBrowserTitle.AccessibleDescription = "Document preview title.";
            this.labelBrowserTitle.AccessibleName = "Document Preview";
            this.labelBrowserTitle.BackColor = System.Drawing.Color.White;
            this.labelBrowserTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelBrowserTitle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelBrowserTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelBrowserTitle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBrowserTitle.ForeColor = System.Drawing.Color.MediumBlue;
            this.labelBrowserTitle.Location = new System.Drawing.Point(0, 0);
            this.labelBrowserTitle.Margin = new System.Windows.Forms.Padding(0);
            this.labelBrowserTitle.Name = "labelBrowserTitle";
            this.labelBrowserTitle.Padding = new System.Windows.Forms.Padding(1);
            this.labelBrowserTitle.Size = new System.Drawing.Size(393, 30);
            this.labelBrowserTitle.TabIndex = 1;
            this.labelBrowserTitle.Text = "Document Previe&w";
            this.labelBrowserTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this._splitContainerMain);
            this.Controls.Add(this.statusStripMain);
            this.Controls.Add(this.toolStripButtonsMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Xml Editor";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.contextMenuRichTextBox.ResumeLayout(false);
            this.toolStripButtonsMain.ResumeLayout(false);
            this.toolStripButtonsMain.PerformLayout();
            this.statusStripMain.ResumeLayout(false);
            this.statusStripMain.PerformLayout();
            this._splitContainerMain.Panel1.ResumeLayout(false);
            this._splitContainerMain.Panel2.ResumeLayout(false);
            this._splitContainerMain.ResumeLayout(false);
            this._tabControlMain.ResumeLayout(false);
            this._tabPageEditLinks.ResumeLayout(false);
            this.splitContainerEditData.Panel1.ResumeLayout(false);
            this.splitContainerEditData.Panel2.ResumeLayout(false);
            this.splitContainerEditData.Panel2.PerformLayout();
            this.splitContainerEditData.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
