using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Selteto.Xml.Controls;
using Selteto.Xml.Properties;

namespace Selteto.Xml.Detail {
    /// <summary>
    /// Main form class - all events and methods pertaining to the main
    /// editor form of this program are located here.
    /// </summary>
    internal sealed partial class MainForm : Form {
        #region Fields
        private bool _hasLoaded = false;
        private CurrentSelection _currentSelectionControl = null;
        private SaveForm _saveDataForm = null;
        private TextBox _textBox = null;
        private UpdateForm _updateForm = null;
        private LinkInsertForm _linkInsertForm = null;
        #endregion

        #region Constructor
        /// <summary>
        /// Default constructor - sets the form styles
        /// </summary>
        public MainForm() {
            // toggle form styles and double buffered painting
            this.InitializeComponent();
            // These styles are set after InitializeComponent, so double buffering and full repaint
            // on resize apply once the controls exist.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // done loading
            this._hasLoaded = true;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets a value indicating whether the program has
        /// completed initialization and is ready to display IU.
        /// </summary>
        public bool HasLoaded {
            // This becomes true only when the constructor has finished.
            get { return this._hasLoaded; }
        }
        #endregion

        #region Events
        #region MainForm Static Events
        /// <summary>
        /// Called once: the form is loaded
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">EventArgs that contains the event data.</param>
        private void MainForm_Load(object sender, EventArgs e) {
            int split = Settings.Default.SplitterDistanceMain;
            if (split < 375) {
                split = 375;
            }
            // The saved splitter distance is never applied below 375 pixels, so a stored value of
            // 200 opens the list pane at 375; the value is read here rather than trusted from the
            // designer binding.
            this._splitContainerMain.SplitterDistance = split;
            this.BrowserAddView(Resources.DefaultHtml);
            this.ListBoxAdvertisers();
        }

        /// <summary>
        /// Occurs when the form is closing
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">An <see cref="T:System.Windows.Forms.FormClosingEventArgs"/> that contains the event data.</param>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e) {
            // shutdown and release resources
            if (e != null) {
                if (!e.Cancel) {
                    // Resources are released only when the close is not cancelled; a cancelled
                    // close keeps the form usable.
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(true);
            }
        }

        /// <summary>
        /// Handles the save as tool strip menu item click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">EventArgs that contains the event data.</param>
        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e) {
            // save sitemap as
            if (this._adBrowser != null && !string.IsNullOrEmpty(this._adBrowser.DocumentText)) {
                // Save and print do nothing when the browser is missing or has no document text.
                this._adBrowser.ShowSaveAsDialog();
            }
        }

        /// <summary>
        /// Handles the refresh tool strip button click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">EventArgs that contains the event data.</param>
        private void RefreshToolStripButton_Click(object sender, EventArgs e) {
            // refresh preview area
            this.CheckBrowserState();
            // Clearing the text leaves an empty browser in the pane rather than removing it.
            this._adBrowser.DocumentText = string.Empty;
            this.StatusDoProgress(false, string.Empty, -1);
        }

        /// <summary>
        /// Handles the print tool strip menu item click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">EventArgs that contains the event data.</param>
        private void PrintToolStripMenuItem_Click(object sender, EventArgs e) {
            // print preview
            if (this._adBrowser != null && !string.IsNullOrEmpty(this._adBrowser.DocumentText)) {
                this._adBrowser.ShowPrintPreviewDialog();
            }
        }

        /// <summary>
        /// Handles the advertiser new menu item click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">EventArgs that contains the event data.</param>
        private void AdvertiserNewMenuItem_Click(object sender, EventArgs e) {
            // new advertiser event
            NewAdvertiserForm addDialog = new NewAdvertiserForm();
            addDialog.StartPosition = FormStartPosition.CenterParent;
            // The dialog is modal, so the list reload below runs only after the user closes it.
            addDialog.ShowDialog();
            addDialog.Dispose();
            addDialog = null;
            // Reloading after the dialog shows any advertiser just added, and switching tabs
            // brings the user back to the list.
            this.ListBoxAdvertisers();
            this._tabControlMain.SelectedTab = this._tabPageAdvertisers;
        }

        /// <summary>
        /// Handles the open in browser menu item click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">EventArgs that contains the event data.</param>
        private void OpenInBrowserMenuItem_Click(object sender, EventArgs e) {
            // open a file in browser
            OpenFileDialog openDialog = new OpenFileDialog();
            openDialog.Title = Resources.SelectFileOpen;
            // A trailing ';' is trimmed from the resource filter before the all-files entry is
            // appended with the '|' separator.
            openDialog.Filter = Resources.OpenFileTypes.TrimEnd(';') + "|All Files (*.*)|*.*;";
            openDialog.RestoreDirectory = true;
            DialogResult result = openDialog.ShowDialog();
            if (result == DialogResult.OK) {
                this.StatusDoProgress(true, Resources.Loading, 20);
                this.CheckBrowserState();
                this.StatusDoProgress(true, Resources.Loading, 80);
                // Navigate loads the chosen file in the preview browser after the pane has been
                // restored to browser view.
                this._adBrowser.Navigate(openDialog.FileName);
                this.StatusDoProgress(false, string.Empty, -1);
            }
            openDialog.Dispose();
            openDialog = null;
        }
        #endregion

        #region BrowserControl
        /// <summary>
        /// Checks the state of the browser and re-initalizes it if
        /// it is null or disposed.
        /// </summary>
        private void CheckBrowserState() {
            if (this._adBrowser == null || this._adBrowser.IsDisposed) {
                this._adBrowser = new WebBrowser();
                this.StatusDoProgress(true, Resources.PerformingAction, 10);
                this._adBrowser.Dock = DockStyle.Fill;
            }
            this.StatusDoProgress(true, Resources.PerformingAction, 10);
            // The text box is taken out first so the preview pane never holds both the text view
            // and the browser at once.
            if (this._splitContainerMain.Panel2.Controls.Contains(this._textBox)) {
                this._splitContainerMain.Panel2.Controls.Remove(this._textBox);
            }
            this.StatusDoProgress(true, Resources.PerformingAction, 10);
            if (this._splitContainerMain.Panel2.Controls.Count > 0) {
                this.StatusDoProgress(true, Resources.PerformingAction, 10);
                foreach (Control c in this._splitContainerMain.Panel2.Controls) {
                    this.StatusDoProgress(true, Resources.PerformingAction, 10);
                    // Labels are kept so the preview title stays above whichever view is shown;
                    // every other control type is removed.
                    if (c.GetType() != typeof(Label)) {
                        this._splitContainerMain.Panel2.Controls.Remove(c);
                    }
                }
                this.StatusDoProgress(true, Resources.PerformingAction, 10);
            }
            // The browser is only added when missing, so calling this repeatedly does not stack
            // duplicate browsers in the pane.
            if (!this._splitContainerMain.Panel2.Controls.Contains(this._adBrowser)) {
                this._splitContainerMain.Panel2.Controls.Add(this._adBrowser);
            }
            // Bringing it to the front keeps the docked title label from covering the top of the
            // document.
            this._adBrowser.BringToFront();
            this.StatusDoProgress(false, string.Empty, -1);
        }
       
        /// <summary>
        /// Ensures the state of the text box exists or not
        /// and lets us know when to switch views
        /// </summary>
        private void CheckTextBoxState() {
            if (this._textBox == null || this._textBox.IsDisposed) {
                this._textBox = new TextBox();
                this.StatusDoProgress(true, Resources.PerformingAction, 10);
                this._textBox.Multiline = true;
                this._textBox.BackColor = Color.White;
                this.StatusDoProgress(true, Resources.PerformingAction, 10);
                this._textBox.ForeColor = Color.Black;
                this._textBox.Font = new Font("Segoe UI", 10F, FontStyle.Regular);
                this._textBox.Location = new Point(0, 0);
                this.StatusDoProgress(true, Resources.PerformingAction, 10);
                this._textBox.Dock = DockStyle.Fill;
                this._textBox.ReadOnly = true;
                this.StatusDoProgress(true, Resources.PerformingAction, 10);
                this._textBox.ScrollBars = ScrollBars.Both;
                // The text view accepts up to 700000 characters.
                this._textBox.MaxLength = 700000;
                this.StatusDoProgress(true, Resources.PerformingAction, 10);
            }
            if (this._splitContainerMain.Panel2.Controls.Count > 0) {
                this.StatusDoProgress(true, Resources.PerformingAction, 10);
                // This mirrors the browser check but swaps in the read-only text view, keeping the
                // title label in place.
                if (this._splitContainerMain.Panel2.Controls.Contains(this._adBrowser)) {
                    this._splitContainerMain.Panel2.Controls.Remove(this._adBrowser);
                }
                this.StatusDoProgress(true, Resources.PerformingAction, 10);
                foreach (Control c in this._splitContainerMain.Panel2.Controls) {
                    this.StatusDoProgress(true, Resources.PerformingAction, 10);
                    if (c.GetType() != typeof(Label)) {
                        this._splitContainerMain.Panel2.Controls.Remove(c);
                    }
                }
                this.StatusDoProgress(true, Resources.PerformingAction, 10);
            }
            if (!this._splitContainerMain.Panel2.Controls.Contains(this._textBox)) {
                this._splitContainerMain.Panel2.Controls.Add(this._textBox);
            }
            this._textBox.BringToFront();
        }
        #endregion
        #region MiscellaneousFormEvents
        /// <summary>
        /// Handles the link label link clicked event (opens links)
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">LinkLabelLinkClickedEventArgs that contains the event data.</param>
        private void LinkLabelHelpNew_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // change link state
            if (e == null) {
                return;
            }
            if (e.Link != null) {
                // Each click flips the visited state, so the link colour alternates rather than
                // staying visited.
                e.Link.Visited = !e.Link.Visited;
            }
            this._tabControlMain.SelectedTab = this._tabPageAdvertisers;
        }

        /// <summary>
        /// Handles the link label for adding new websites
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">LinkLabelLinkClickedEventArgs that contains the event data.</param>
        private void LinkHelpNewWebAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // change link state
            if (e == null) {
                return;
            }
            if (e.Link != null) {
                e.Link.Visited = !e.Link.Visited;
            }
            // The click is forwarded to the new advertiser handler, which opens the dialog and
            // returns to the advertisers tab.
            this.AdvertiserNewMenuItem_Click(this, e);
        }
        #endregion

        #region MainFormDialogs
        /// <summary>
        /// Sets the progress indicator of the status bar to 
        /// desired values (see the parameters for details)
        /// </summary>
        /// <param name="showBar">if set to <c>true</c> the progress bar is visible.</param>
        /// <param name="statusMessage">The status message.</param>
        /// <param name="increment">The value to increment the progress bar by.</param>
        private void StatusDoProgress(bool showBar, string statusMessage, int increment) {
            // do status work
            if (string.IsNullOrEmpty(statusMessage) && increment == -1) {
                // Only the pair of an empty message and -1 produces the ready text; a non-empty
                // message with -1 is shown as given while the bar resets.
                this._statusLabelReady.Text = Resources.Ready;
            }
            else {
                this._statusLabelReady.Text = statusMessage;
            }
            this._progressBarStatus.Visible = showBar;
            // Once the bar reaches 100 it is wound back to 10, so repeated small increments keep
            // showing movement instead of sticking at full.
            if (this._progressBarStatus.Value >= 100) {
                this._progressBarStatus.Value = 10;
            }
            // An increment of -1 means reset: the bar returns to 0 and, when the message is also
            // empty, the label shows the ready text instead.
            if (increment == -1) {
                this._progressBarStatus.Value = 0;
            }
            else {
                this._progressBarStatus.Increment(increment);
            }
        }
        #endregion
        #endregion

        #region Dynamic Form Modification Events
        /// <summary>
        /// Loads the advertise edit form. THIS IS CALLED AS A 'Tab'.
        /// </summary>
        internal void LoadAdvertiseEditForm() {
            // create new links form if needed, (run regardless)
            if (this.splitContainerEditData.Panel2.Controls.Contains(this.linkHelpNewWebAdd)) {
                // The help links are removed and disposed the first time the edit view loads;
                // afterwards the fields are null, the Contains checks fail and these blocks are
                // skipped.
                this.splitContainerEditData.Panel2.Controls.Remove(this.linkHelpNewWebAdd);
                this.linkHelpNewWebAdd.Dispose();
                this.linkHelpNewWebAdd = null;
            }
            if (this.splitContainerEditData.Panel2.Controls.Contains(this.linkEditHelp)) {
                this.splitContainerEditData.Panel2.Controls.Remove(this.linkEditHelp);
                this.linkEditHelp.Dispose();
                this.linkEditHelp = null;
            }
            // create and show first time update panel form
            if (this._updateForm == null || this._updateForm.IsDisposed) {
                this._updateForm = new UpdateForm();
            }
            // setup advertiser/website list form
            if (this._currentSelectionControl == null || this._currentSelectionControl.IsDisposed) {
                // The advertiser list control must exist before its selected advertiser and
                // website are read below.
                this.ListBoxAdvertisers();
            }
            // create and setup the link insert form
            if (this._linkInsertForm == null || this._linkInsertForm.IsDisposed) {
                this._linkInsertForm = new LinkInsertForm();
                this._linkInsertForm.NewItemAdded += new EventHandler(this.LinkInsertForm_NewItemAdded);
            }
            // show / hide insert link form and position it
            this.splitContainerEditData.Panel1Collapsed = false;
            // The insert form and the update form each get half of the tab's height.
            this.splitContainerEditData.SplitterDistance = (this.splitContainerEditData.Height / 2);
            // The insert form is embedded only once; later calls only refresh its advertiser and
            // website.
            if (!this.splitContainerEditData.Panel1.Controls.Contains(this._linkInsertForm)) {
                this._linkInsertForm.Dock = DockStyle.Fill;
                this._linkInsertForm.FormBorderStyle = FormBorderStyle.None;
                // A Form must have TopLevel off before it can be added as a child of a panel;
                // Windows Forms rejects adding a top-level form as a child control.
                this._linkInsertForm.TopLevel = false;
                this.splitContainerEditData.Panel1.Controls.Add(this._linkInsertForm);
                this._linkInsertForm.BringToFront();
                this._linkInsertForm.Show();
            }
            // setup form data
            this._linkInsertForm.Advertiser = !string.IsNullOrEmpty(this._currentSelectionControl.Advertiser) 
                ? this._currentSelectionControl.Advertiser : string.Empty;
            this._linkInsertForm.Website = !string.IsNullOrEmpty(this._currentSelectionControl.SelectedWebsite)
                ? this._currentSelectionControl.SelectedWebsite : string.Empty;
            // middle form
            if (!this.splitContainerEditData.Panel2.Controls.Contains(this._updateForm)) {
                this._updateForm.Dock = DockStyle.Fill;
                this._updateForm.FormBorderStyle = FormBorderStyle.None;
                this._updateForm.TopLevel = false;
                this.splitContainerEditData.Panel2.Controls.Add(this._updateForm);
                this._updateForm.Show();
                this.StatusDoProgress(true, Resources.Loading, 30);
            }
            this.StatusDoProgress(true, Resources.Loading, 30);
            try {
                // update the bindings of the update form and insert control forms
                this._updateForm.AdvertiserName = this._currentSelectionControl.Advertiser;
                this._updateForm.WebsiteName = this._currentSelectionControl.SelectedWebsite;
                this._updateForm.SetDataBindings();
                this.StatusDoProgress(true, Resources.Loading, 30);
                this._tabControlMain.SelectedTab = this._tabPageEditLinks;
            }
            finally {
                // The finally block always resets the bar, and because the message is non-empty
                // the label shows the complete text rather than the ready text.
                this.StatusDoProgress(true, Resources.Complete, -1);
            }
        }

        /// <summary>
        /// Loads the save wizard -> called by auto saving mechanism.
        /// </summary>
        private void LoadSaveWizard() {
            // empty save, we always save the websites
            // that was selected -> and automatically
            // range across all tabs and attempt to 
            // locate advertiser sites.
            if (this._tabPageExport.Controls.Count <= 1) {
                if (!this._tabPageExport.Controls.Contains(this._saveDataForm)) {
                    // A new save form is created whenever the tab does not hold the current one,
                    // and the tab is cleared first so only one save form is hosted.
                    this._saveDataForm = new SaveForm();
                    this._saveDataForm.FormBorderStyle = FormBorderStyle.None;
                    this._saveDataForm.Dock = DockStyle.Fill;
                    this._saveDataForm.TopLevel = false;
                    if (this._tabPageExport.Controls.Count > 0) {
                        this._tabPageExport.Controls.Clear();
                    }
                    this._tabPageExport.Controls.Add(this._saveDataForm);
                    this._saveDataForm.Show();
                }
                else {
                    if (this._saveDataForm != null) {
                        // When the save form is already shown its items are reloaded so newly
                        // added advertisers appear in the export.
                        this._saveDataForm.ReloadItems();
                    }
                }
            }
        }

        /// <summary>
        /// Loads the list of advertisers.
        /// </summary>
        private void ListBoxAdvertisers() {
            // The same one-control rule applies here; the existing control is refreshed instead of
            // replaced, and the export list is reloaded with it.
            if (this._tabPageAdvertisers.Controls.Count <= 1) {
                if (!this._tabPageAdvertisers.Controls.Contains(this._currentSelectionControl)) {
                    if (this._currentSelectionControl == null || this._currentSelectionControl.IsDisposed) {
                        this._currentSelectionControl = new CurrentSelection();
                        // Handlers are attached only when the control is newly created, so events
                        // are never wired twice to the same instance.
                        this._currentSelectionControl.EditClick += new EventHandler(this.CurrentSelectionControl_EditClick);
                        this._currentSelectionControl.AdvertiserInformationClick += new LinkLabelLinkClickedEventHandler(this.CurrentSelectionControl_AdvertiserInformationClick);
                    }
                    this._currentSelectionControl.Dock = DockStyle.Fill;
                    if (!this._tabPageAdvertisers.Controls.Contains(this._currentSelectionControl)) {
                        this._tabPageAdvertisers.Controls.Add(this._currentSelectionControl);
                    }
                }
                else {
                    if (this._currentSelectionControl != null) {
                        this._currentSelectionControl.ReloadListItems();
                        if (this._saveDataForm != null) {
                            this._saveDataForm.ReloadItems();
                        }
                    }
                }
            }
        }
        #endregion

        #region Public and Internal Form Controls
        /// <summary>
        /// Directs the advertiser information link event handler process to 
        /// the advertiser creation process (new entry).
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">LinkLabelLinkClickedEventArgs that contains the event data.</param>
        private void CurrentSelectionControl_AdvertiserInformationClick(object sender, LinkLabelLinkClickedEventArgs e) {
            // advertiser create new
            if (e != null) {
                // Either branch leads to the same new advertiser dialog; the event data is not
                // used by that handler.
                this.AdvertiserNewMenuItem_Click(this, e);
            }
            else {
                this.AdvertiserNewMenuItem_Click(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Adds the HTML to the internal browser.
        /// </summary>
        /// <param name="reference">The HTML to add.</param>
        internal void BrowserAddView(string reference) {
            // adding a text element to the browser
            if (!string.IsNullOrEmpty(reference)) {
                this.StatusDoProgress(true, Settings.Default.WebBrowserLoad, 30);
                if (this._adBrowser == null || this._adBrowser.IsDisposed) {
                    this._adBrowser = new WebBrowser();
                }
                this.StatusDoProgress(true, Settings.Default.WebBrowserLoad, 10);
                this._adBrowser.Dock = DockStyle.Fill;
                this.StatusDoProgress(true, Settings.Default.WebBrowserLoad, 10);
                if (this._splitContainerMain.Panel2.Controls.Count <= 0) {
                    this.StatusDoProgress(true, Settings.Default.WebBrowserLoad, 30);
                    this.CheckBrowserState();
                    this.StatusDoProgress(false, string.Empty, -1);
                }
                else {
                    this.StatusDoProgress(true, Settings.Default.WebBrowserLoad, 40);
                    // The first child of the preview pane is expected to be the browser once the
                    // pane has been rebuilt; a label in that slot fails the cast below.
                    Type t = this._splitContainerMain.Panel2.Controls[0].GetType();
                    if (t != typeof(WebBrowser)) {
                        this.CheckBrowserState();
                    }
                    try {
                        this._adBrowser = (WebBrowser)this._splitContainerMain.Panel2.Controls[0];
                        this._adBrowser.BringToFront();
                    }
                    catch (InvalidCastException) {
                        // On a failed cast the HTML is not loaded, but the finally block still
                        // resets the status bar and shows the current browser.
                        return;
                    }
                    finally {
                        this.StatusDoProgress(false, string.Empty, -1);
                        this._adBrowser.Show();
                    }
                }
                // DocumentText replaces whatever the browser showed; empty input skips this whole
                // method, so an empty string never clears the preview here.
                this._adBrowser.DocumentText = reference;
                this._adBrowser.Invalidate();
            }
        }
        #endregion
        #region Internal Form Controls Events
        /// <summary>
        /// Handles the SizeChanged event of the _splitContainerMain.Panel2 control.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">EventArgs that contains the event data.</param>
        private void SplitContainerMain_Panel2_SizeChanged(object sender, EventArgs e) {
            // panel2 changed: invalidate and save the splitter distance
            this._tabControlMain.Invalidate();
            // This runs on every resize of the preview pane, including window resizes and splitter
            // drags, so the settings file is written each time and the next start restores the
            // last distance through the 375 clamp in the load handler.
            Settings.Default.SplitterDistanceMain = this._splitContainerMain.SplitterDistance;
            // Saving immediately keeps the stored distance current even if the program ends
            // without a normal close.
            Settings.Default.Save();
        }
        #endregion

        private void CurrentSelectionControl_EditClick(object sender, EventArgs e) {
            // load edit form
            if (this._currentSelectionControl != null || !this._currentSelectionControl.IsDisposed) {
                this.LoadAdvertiseEditForm();
            }
        }

        private void TabControlMain_TabIndexChanged(object sender, EventArgs e) {
            // load correct tab form
            switch (this._tabControlMain.SelectedIndex) {
                // Tab indexes follow the designer order: advertisers, edit links, export.
                case 0:
                    // load advertisers left panel
                    this.ListBoxAdvertisers();
                    break;
                case 1:
                    // load null -> no results
                    if (this._updateForm != null && !this._updateForm.IsDisposed) {
                        this._updateForm.ClearFields();
                    }
                    this.LoadAdvertiseEditForm();
                    break;
                case 2:
                    // save data form here..
                    this.LoadSaveWizard();
                    break;
            }
        }

        /// <summary>
        /// Handles the NewItemAdded event of the LinkInsertForm control.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void LinkInsertForm_NewItemAdded(object sender, EventArgs e) {
            if (this._updateForm == null || this._updateForm.IsDisposed) {
                this._updateForm = new UpdateForm();
            }
            try {
                this._updateForm.AdvertiserName = this._currentSelectionControl.Advertiser;
                this._updateForm.WebsiteName = this._currentSelectionControl.SelectedWebsite;
                this._updateForm.SetDataBindings();
                this.StatusDoProgress(true, Resources.Loading, 30);
                this._tabControlMain.SelectedTab = this._tabPageEditLinks;
            }
            finally {
                this.StatusDoProgress(true, Resources.Complete, -1);
            }
        }

        /// <summary>
        /// Handles the Paint event of the labelEditInsertTitle control.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">PaintEventArgs that contains the event data.</param>
        private void LabelEditInsertTitle_Paint(object sender, PaintEventArgs e) {
            if (this.Height > 0 && this.labelEditInsertTitle.Width > 0) {
                LinearGradientBrush gradientBrush = new LinearGradientBrush(
                    this.labelEditInsertTitle.ClientRectangle, Color.DimGray, Color.WhiteSmoke, LinearGradientMode.Vertical);
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                Pen linePen = new Pen(Color.Black, 2);
                e.Graphics.FillRectangle(gradientBrush, this.labelEditInsertTitle.ClientRectangle);
                e.Graphics.DrawRectangle(linePen, this.labelEditInsertTitle.ClientRectangle);
                // The gradient and border are always drawn, but the title text only appears when
                // both a website and an advertiser are selected.
                if (!string.IsNullOrEmpty(this._currentSelectionControl.SelectedWebsite) && !string.IsNullOrEmpty(this._currentSelectionControl.Advertiser)) {
                    e.Graphics.DrawString(Resources.LabelEntriesTitle + " " + this._currentSelectionControl.SelectedWebsite + " - " + this._currentSelectionControl.Advertiser,
                        this.labelEditInsertTitle.Font, Brushes.Black, this.labelEditInsertTitle.ClientRectangle, format);
                }
                // Brush, pen and format are created on each paint and disposed here, so no GDI
                // objects are held between paints.
                linePen.Dispose();
                format.Dispose();
                gradientBrush.Dispose();
            }
        }
    }
}
