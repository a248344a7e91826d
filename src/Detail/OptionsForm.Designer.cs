#pragma warning disable CS1591

namespace Selteto.Xml.Detail
{
    internal sealed partial class OptionsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsForm));            
            this.groupBoxUI = new System.Windows.Forms.GroupBox();
            this._labelCurrentColor = new System.Windows.Forms.Label();
            this._labelColorTitle = new System.Windows.Forms.Label();
            this._checkBoxWebBrowser = new System.Windows.Forms.CheckBox();
            this._comboBoxForeColor = new System.Windows.Forms.ComboBox();
            this._checkPlaySound = new System.Windows.Forms.CheckBox();
            this._panelButtons = new System.Windows.Forms.Panel();
            this._buttonCancel = new System.Windows.Forms.Button();
            this._buttonOk = new System.Windows.Forms.Button();
            this._buttonApply = new System.Windows.Forms.Button();
            this._buttonRestore = new System.Windows.Forms.Button();
            this.labelBrowserTitle = new System.Windows.Forms.Label();
            this.linkChangeDataLocation = new System.Windows.Forms.LinkLabel();
            this.labelCurrentLocation = new System.Windows.Forms.Label();
            this.checkBoxDeleteOld = new System.Windows.Forms.CheckBox();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this._tabPageDatabaseSetting = new System.Windows.Forms.TabPage();
            this._textBoxBrowserStart = new System.Windows.Forms.TextBox();
            this._tabPageCommaSeperate = new System.Windows.Forms.TabPage();
            this.checkShowPreview = new System.Windows.Forms.CheckBox();
            this.labelCommentSelection = new System.Windows.Forms.Label();
            this.labelEncapsulation = new System.Windows.Forms.Label();
            this.comboBoxComment = new System.Windows.Forms.ComboBox();
            this.comboBoxItemEncap = new System.Windows.Forms.ComboBox();
            this.labelFieldEncap = new System.Windows.Forms.Label();
            this.labelCommentTitle = new System.Windows.Forms.Label();
            this.checkBoxFirstRowHeaders = new System.Windows.Forms.CheckBox();
            this.labelCurrentFieldSelection = new System.Windows.Forms.Label();
            this.labelCurrentRowSelection = new System.Windows.Forms.Label();
            this.comboField = new System.Windows.Forms.ComboBox();
            this.comboRow = new System.Windows.Forms.ComboBox();
            this.labelBatchTitle = new System.Windows.Forms.Label();
            this.numericUpDownBatch = new System.Windows.Forms.NumericUpDown();
            this.labelRowTitle = new System.Windows.Forms.Label();
            this.labelFieldTitle = new System.Windows.Forms.Label();
            this.groupBoxUI.SuspendLayout();
            this._panelButtons.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this._tabPageDatabaseSetting.SuspendLayout();
            this._tabPageCommaSeperate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBatch)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxUI
            // 
            this.groupBoxUI.Controls.Add(this._labelCurrentColor);
            this.groupBoxUI.Controls.Add(this._labelColorTitle);
            this.groupBoxUI.Controls.Add(this._checkBoxWebBrowser);
            this.groupBoxUI.Controls.Add(this._comboBoxForeColor);
            this.groupBoxUI.Controls.Add(this._checkPlaySound);
            this.groupBoxUI.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxUI.Location = new System.Drawing.Point(3, 3);
            this.groupBoxUI.Name = "groupBoxUI";
            this.groupBoxUI.Size = new System.Drawing.Size(410, 161);
            this.groupBoxUI.TabIndex = 0;
            this.groupBoxUI.TabStop = false;
            this.groupBoxUI.Text = "&Updating Data Dialog";
            // 
            // _labelCurrentColor
            // 
            this._labelCurrentColor.AutoSize = true;
            this._labelCurrentColor.Location = new System.Drawing.Point(9, 114);
            this._labelCurrentColor.Name = "_labelCurrentColor";
            this._labelCurrentColor.Size = new System.Drawing.Size(172, 17);
            this._labelCurrentColor.TabIndex = 3;
            this._labelCurrentColor.Text = "Foreground Color Preview";
            // 
            // _labelColorTitle
            // 
            this._labelColorTitle.AutoSize = true;
            this._labelColorTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelColorTitle.Location = new System.Drawing.Point(9, 64);
            this._labelColorTitle.Name = "_labelColorTitle";
            this._labelColorTitle.Size = new System.Drawing.Size(202, 17);
            this._labelColorTitle.TabIndex = 1;
            this._labelColorTitle.Text = "&Status Label Foreground Color";
            // 
            // _checkBoxWebBrowser
            // 
            this._checkBoxWebBrowser.AutoSize = true;
            this._checkBoxWebBrowser.Checked = global::Selteto.Xml.Properties.Settings.Default.ShowWebBrowser;
            this._checkBoxWebBrowser.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Selteto.Xml.Properties.Settings.Default, "ShowWebBrowser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this._checkBoxWebBrowser.Location = new System.Drawing.Point(9, 136);
            this._checkBoxWebBrowser.Name = "_checkBoxWebBrowser";
            this._checkBoxWebBrowser.Size = new System.Drawing.Size(299, 21);
            this._checkBoxWebBrowser.TabIndex = 4;
            this._checkBoxWebBrowser.Text = "&Always Show Web Browser On Link Update";
            this._checkBoxWebBrowser.UseVisualStyleBackColor = true;
            this._checkBoxWebBrowser.CheckedChanged += new System.EventHandler(this.CheckDockDialog_CheckedChanged);
            // 
            // _comboBoxForeColor
            // 
            this._comboBoxForeColor.AccessibleDescription = "Update status label color.";
            this._comboBoxForeColor.AccessibleName = "Status Label Color";
            this._comboBoxForeColor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this._comboBoxForeColor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this._comboBoxForeColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBoxForeColor.FormattingEnabled = true;
            this._comboBoxForeColor.Location = new System.Drawing.Point(12, 84);
            this._comboBoxForeColor.Name = "_comboBoxForeColor";
            this._comboBoxForeColor.Size = new System.Drawing.Size(386, 24);
            this._comboBoxForeColor.Sorted = true;
            this._comboBoxForeColor.TabIndex = 2;
            this._comboBoxForeColor.SelectedIndexChanged += new System.EventHandler(this.ComboBoxForeColor_SelectedIndexChanged);
            this._comboBoxForeColor.TextChanged += new System.EventHandler(this.ComboBoxForeColor_SelectedIndexChanged);
            // 
            // _checkPlaySound
            // 
            this._checkPlaySound.AccessibleDescription = "Option to play not notification sounds.";
            this._checkPlaySound.AccessibleName = "Play Sounds";
            this._checkPlaySound.AutoSize = true;
            this._checkPlaySound.Checked = global::Selteto.Xml.Properties.Settings.Default.PlaySoundOnUpdate;
            this._checkPlaySound.CheckState = System.Windows.Forms.CheckState.Checked;
            this._checkPlaySound.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Selteto.Xml.Properties.Settings.Default, "PlaySoundOnUpdate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this._checkPlaySound.Location = new System.Drawing.Point(12, 20);
            this._checkPlaySound.Name = "_checkPlaySound";
            this._checkPlaySound.Size = new System.Drawing.Size(309, 21);
            this._checkPlaySound.TabIndex = 0;
            this._checkPlaySound.Text = "&Play Sound on update data success / failure.";
            this._checkPlaySound.UseVisualStyleBackColor = true;
            this._checkPlaySound.CheckedChanged += new System.EventHandler(this.CheckDockDialog_CheckedChanged);
            // 
            // _panelButtons
            // 
            this._panelButtons.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._panelButtons.Controls.Add(this._buttonCancel);
            this._panelButtons.Controls.Add(this._buttonOk);
            this._panelButtons.Controls.Add(this._buttonApply);
            this._panelButtons.Controls.Add(this._buttonRestore);
            this._panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._panelButtons.Location = new System.Drawing.Point(7, 430);
            this._panelButtons.Name = "_panelButtons";
            this._panelButtons.Size = new System.Drawing.Size(424, 50);
            this._panelButtons.TabIndex = 1;
            // 
            // _buttonCancel
            // 
            this._buttonCancel.AccessibleDescription = "Cancels all changes.";
            this._buttonCancel.AccessibleName = "Cancel";
            this._buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._buttonCancel.Location = new System.Drawing.Point(259, 12);
            this._buttonCancel.Name = "_buttonCancel";
            this._buttonCancel.Size = new System.Drawing.Size(75, 26);
            this._buttonCancel.TabIndex = 2;
            this._buttonCancel.Text = "Ca&ncel";
            this._buttonCancel.UseVisualStyleBackColor = true;
            this._buttonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // _buttonOk
            //
            this._buttonOk.AccessibleDescription = "Accepts and saves all changes.";
            this._buttonOk.AccessibleName = "Ok";
            this._buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._buttonOk.Location = new System.Drawing.Point(178, 12);
            this._buttonOk.Name = "_buttonOk";
            this._buttonOk.Size = new System.Drawing.Size(75, 26);
            this._buttonOk.TabIndex = 1;
            this._buttonOk.Text = "&OK";
            this._buttonOk.UseVisualStyleBackColor = true;
            this._buttonOk.Click += new System.EventHandler(this.ButtonOk_Click);
            // 
            // _buttonApply
            // 
            this._buttonApply.AccessibleDescription = "Apply and save changes.";
            this._buttonApply.AccessibleName = "Apply";
            this._buttonApply.Enabled = false;
            this._buttonApply.Location = new System.Drawing.Point(340, 12);
            this._buttonApply.Name = "_buttonApply";
            this._buttonApply.Size = new System.Drawing.Size(75, 26);
            this._buttonApply.TabIndex = 3;
            this._buttonApply.Text = "&Apply";
            this._buttonApply.UseVisualStyleBackColor = true;
            this._buttonApply.Click += new System.EventHandler(this.ButtonApply_Click);
            // 
            // _buttonRestore
            // 
            this._buttonRestore.AccessibleDescription = "Reset all settings to original values";
            this._buttonRestore.AccessibleName = "Reset";
            this._buttonRestore.Location = new System.Drawing.Point(18, 12);
            this._buttonRestore.Name = "_buttonRestore";
            this._buttonRestore.Size = new System.Drawing.Size(125, 26);
            this._buttonRestore.TabIndex = 0;
            this._buttonRestore.Text = "&Reset Settings";
            this._buttonRestore.UseVisualStyleBackColor = true;
            this._buttonRestore.Click += new System.EventHandler(this.ButtonRestore_Click);
            // 
            // labelBrowserTitle
            // 
            this.labelBrowserTitle.AutoSize = true;
            this.labelBrowserTitle.Location = new System.Drawing.Point(12, 191);
            this.labelBrowserTitle.Name = "labelBrowserTitle";
            this.labelBrowserTitle.Size = new System.Drawing.Size(130, 17);
            this.labelBrowserTitle.TabIndex = 1;
            this.labelBrowserTitle.Text = "&Browser Start Page";
            // 
            // linkChangeDataLocation
            // 
            this.linkChangeDataLocation.AccessibleDescription = "Change the current data store location.";
            this.linkChangeDataLocation.AccessibleName = "Location Change";
            this.linkChangeDataLocation.AutoSize = true;
            this.linkChangeDataLocation.Location = new System.Drawing.Point(12, 257);
            this.linkChangeDataLocation.Name = "linkChangeDataLocation";
            this.linkChangeDataLocation.Size = new System.Drawing.Size(149, 17);
            this.linkChangeDataLocation.TabIndex = 3;
            this.linkChangeDataLocation.TabStop = true;
            this.linkChangeDataLocation.Text = "Change Data Location";
            this.linkChangeDataLocation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkChangeDataLocation_LinkClicked);
            // 
            // labelCurrentLocation
            // 
            this.labelCurrentLocation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelCurrentLocation.Location = new System.Drawing.Point(3, 312);
            this.labelCurrentLocation.Name = "labelCurrentLocation";
            this.labelCurrentLocation.Size = new System.Drawing.Size(410, 79);
            this.labelCurrentLocation.TabIndex = 5;
            this.labelCurrentLocation.Text = "Current Location";
            this.labelCurrentLocation.UseMnemonic = false;
            // 
            // checkBoxDeleteOld
            // 
            this.checkBoxDeleteOld.AccessibleDescription = "Check to delete advertisements data file.";
            this.checkBoxDeleteOld.AccessibleName = "Delete";
            this.checkBoxDeleteOld.AutoSize = true;
            this.checkBoxDeleteOld.Location = new System.Drawing.Point(15, 277);
            this.checkBoxDeleteOld.Name = "checkBoxDeleteOld";
            this.checkBoxDeleteOld.Size = new System.Drawing.Size(154, 21);
            this.checkBoxDeleteOld.TabIndex = 4;
            this.checkBoxDeleteOld.Text = "&Delete Old Data file.";
            this.checkBoxDeleteOld.UseVisualStyleBackColor = true;
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this._tabPageDatabaseSetting);
            this.tabControlMain.Controls.Add(this._tabPageCommaSeperate);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(7, 7);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(424, 423);
            this.tabControlMain.TabIndex = 0;
            //
            // _tabPageDatabaseSetting
            //
            this._tabPageDatabaseSetting.Controls.Add(this.groupBoxUI);
            this._tabPageDatabaseSetting.Controls.Add(this.labelBrowserTitle);
            this._tabPageDatabaseSetting.Controls.Add(this.checkBoxDeleteOld);
            this._tabPageDatabaseSetting.Controls.Add(this.linkChangeDataLocation);
            this._tabPageDatabaseSetting.Controls.Add(this.labelCurrentLocation);
            this._tabPageDatabaseSetting.Controls.Add(this._textBoxBrowserStart);
            this._tabPageDatabaseSetting.Location = new System.Drawing.Point(4, 25);
            this._tabPageDatabaseSetting.Name = "_tabPageDatabaseSetting";
            this._tabPageDatabaseSetting.Padding = new System.Windows.Forms.Padding(3);
            this._tabPageDatabaseSetting.Size = new System.Drawing.Size(416, 394);
            this._tabPageDatabaseSetting.TabIndex = 0;
            this._tabPageDatabaseSetting.Text = "Database Settings";
            this._tabPageDatabaseSetting.UseVisualStyleBackColor = true;
            // 
            // _textBoxBrowserStart
            // 
            this._textBoxBrowserStart.AccessibleDescription = "Default preview browser start page.";
            this._textBoxBrowserStart.AccessibleName = "Start Page";
            this._textBoxBrowserStart.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._textBoxBrowserStart.Location = new System.Drawing.Point(12, 216);
            this._textBoxBrowserStart.Name = "_textBoxBrowserStart";
            this._textBoxBrowserStart.Size = new System.Drawing.Size(389, 23);
            this._textBoxBrowserStart.TabIndex = 2;
            this._textBoxBrowserStart.TextChanged += new System.EventHandler(this.CheckDockDialog_CheckedChanged);
            // 
            // _tabPageCommaSeperate
            // 
            this._tabPageCommaSeperate.Controls.Add(this.checkShowPreview);
            this._tabPageCommaSeperate.Controls.Add(this.labelCommentSelection);
            this._tabPageCommaSeperate.Controls.Add(this.labelEncapsulation);
            this._tabPageCommaSeperate.Controls.Add(this.comboBoxComment);
            this._tabPageCommaSeperate.Controls.Add(this.comboBoxItemEncap);
            this._tabPageCommaSeperate.Controls.Add(this.labelFieldEncap);
            this._tabPageCommaSeperate.Controls.Add(this.labelCommentTitle);
            this._tabPageCommaSeperate.Controls.Add(this.checkBoxFirstRowHeaders);
            this._tabPageCommaSeperate.Controls.Add(this.labelCurrentFieldSelection);
            this._tabPageCommaSeperate.Controls.Add(this.labelCurrentRowSelection);
            this._tabPageCommaSeperate.Controls.Add(this.comboField);
            this._tabPageCommaSeperate.Controls.Add(this.comboRow);
            this._tabPageCommaSeperate.Controls.Add(this.labelBatchTitle);
            this._tabPageCommaSeperate.Controls.Add(this.numericUpDownBatch);
            this._tabPageCommaSeperate.Controls.Add(this.labelRowTitle);
            this._tabPageCommaSeperate.Controls.Add(this.labelFieldTitle);
            this._tabPageCommaSeperate.Location = new System.Drawing.Point(4, 25);
            this._tabPageCommaSeperate.Name = "_tabPageCommaSeperate";
            this._tabPageCommaSeperate.Padding = new System.Windows.Forms.Padding(3);
            this._tabPageCommaSeperate.Size = new System.Drawing.Size(416, 394);
            this._tabPageCommaSeperate.TabIndex = 1;
            this._tabPageCommaSeperate.Text = "Global CSV Settings";
            this._tabPageCommaSeperate.UseVisualStyleBackColor = true;
            // 
            // checkShowPreview
            // 
            this.checkShowPreview.AccessibleDescription = "Import a csv first line as a column\'s header.";
            this.checkShowPreview.AccessibleName = "Column header";
            this.checkShowPreview.AutoSize = true;
            this.checkShowPreview.Checked = global::Selteto.Xml.Properties.Settings.Default.ShowPreviewDocument;
            this.checkShowPreview.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkShowPreview.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Selteto.Xml.Properties.Settings.Default, "ShowPreviewDocument", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkShowPreview.Location = new System.Drawing.Point(15, 367);
            this.checkShowPreview.Name = "checkShowPreview";
            this.checkShowPreview.Size = new System.Drawing.Size(297, 21);
            this.checkShowPreview.TabIndex = 15;
            this.checkShowPreview.Text = "&Always Display Preview Document in Editor";
            this.checkShowPreview.UseVisualStyleBackColor = false;
            this.checkShowPreview.CheckedChanged += new System.EventHandler(this.CheckBoxFirstRowHeaders_CheckedChanged);
            // 
            // labelCommentSelection
            // 
            this.labelCommentSelection.AutoSize = true;
            this.labelCommentSelection.Location = new System.Drawing.Point(334, 186);
            this.labelCommentSelection.Name = "labelCommentSelection";
            this.labelCommentSelection.Size = new System.Drawing.Size(67, 17);
            this.labelCommentSelection.TabIndex = 11;
            this.labelCommentSelection.Text = "Comment";
            // 
            // labelEncapsulation
            // 
            this.labelEncapsulation.AutoSize = true;
            this.labelEncapsulation.Location = new System.Drawing.Point(334, 131);
            this.labelEncapsulation.Name = "labelEncapsulation";
            this.labelEncapsulation.Size = new System.Drawing.Size(48, 17);
            this.labelEncapsulation.TabIndex = 8;
            this.labelEncapsulation.Text = "Encap";
            // 
            // comboBoxComment
            // 
            this.comboBoxComment.AccessibleDescription = "Set a comment start character.";
            this.comboBoxComment.AccessibleName = "Comment Character";
            this.comboBoxComment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxComment.FormattingEnabled = true;
            this.comboBoxComment.Items.AddRange(new object[] {
            "#",
            "\'",
            "^",
            "|",
            ","});
            this.comboBoxComment.Location = new System.Drawing.Point(175, 182);
            this.comboBoxComment.Name = "comboBoxComment";
            this.comboBoxComment.Size = new System.Drawing.Size(121, 24);
            this.comboBoxComment.TabIndex = 10;
            this.comboBoxComment.SelectedIndexChanged += new System.EventHandler(this.TextBoxRowTerminator_TextChanged);
            // 
            // comboBoxItemEncap
            // 
            this.comboBoxItemEncap.AccessibleDescription = "Set a global field item encapsulation for csv.";
            this.comboBoxItemEncap.AccessibleName = "Items Delimit";
            this.comboBoxItemEncap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxItemEncap.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxItemEncap.FormattingEnabled = true;
            this.comboBoxItemEncap.Items.AddRange(new object[] {
            "#",
            "\'",
            "\"",
            "^",
            "|",
            ","});
            this.comboBoxItemEncap.Location = new System.Drawing.Point(175, 127);
            this.comboBoxItemEncap.Name = "comboBoxItemEncap";
            this.comboBoxItemEncap.Size = new System.Drawing.Size(121, 24);
            this.comboBoxItemEncap.TabIndex = 7;
            this.comboBoxItemEncap.SelectedIndexChanged += new System.EventHandler(this.TextBoxRowTerminator_TextChanged);
            // 
            // labelFieldEncap
            // 
            this.labelFieldEncap.AutoSize = true;
            this.labelFieldEncap.Location = new System.Drawing.Point(12, 131);
            this.labelFieldEncap.Name = "labelFieldEncap";
            this.labelFieldEncap.Size = new System.Drawing.Size(127, 17);
            this.labelFieldEncap.TabIndex = 6;
            this.labelFieldEncap.Text = "&Item Encapsulation";
            // 
            // labelCommentTitle
            // 
            this.labelCommentTitle.AccessibleName = "";
            this.labelCommentTitle.AutoSize = true;
            this.labelCommentTitle.Location = new System.Drawing.Point(12, 186);
            this.labelCommentTitle.Name = "labelCommentTitle";
            this.labelCommentTitle.Size = new System.Drawing.Size(132, 17);
            this.labelCommentTitle.TabIndex = 9;
            this.labelCommentTitle.Text = "&Comment Line Start";
            // 
            // checkBoxFirstRowHeaders
            // 
            this.checkBoxFirstRowHeaders.AccessibleDescription = "Import a csv first line as a column\'s header.";
            this.checkBoxFirstRowHeaders.AccessibleName = "Column header";
            this.checkBoxFirstRowHeaders.AutoSize = true;
            this.checkBoxFirstRowHeaders.Checked = global::Selteto.Xml.Properties.Settings.Default.FirstRowHeader;
            this.checkBoxFirstRowHeaders.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Selteto.Xml.Properties.Settings.Default, "FirstRowHeader", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxFirstRowHeaders.Location = new System.Drawing.Point(15, 340);
            this.checkBoxFirstRowHeaders.Name = "checkBoxFirstRowHeaders";
            this.checkBoxFirstRowHeaders.Size = new System.Drawing.Size(355, 21);
            this.checkBoxFirstRowHeaders.TabIndex = 14;
            this.checkBoxFirstRowHeaders.Text = "Import Document first row as \'Column Header\' Title\'s";
            this.checkBoxFirstRowHeaders.UseVisualStyleBackColor = false;
            this.checkBoxFirstRowHeaders.CheckedChanged += new System.EventHandler(this.CheckBoxFirstRowHeaders_CheckedChanged);
            // 
            // labelCurrentFieldSelection
            // 
            this.labelCurrentFieldSelection.AutoSize = true;
            this.labelCurrentFieldSelection.Location = new System.Drawing.Point(334, 82);
            this.labelCurrentFieldSelection.Name = "labelCurrentFieldSelection";
            this.labelCurrentFieldSelection.Size = new System.Drawing.Size(55, 17);
            this.labelCurrentFieldSelection.TabIndex = 5;
            this.labelCurrentFieldSelection.Text = "Comma";
            // 
            // labelCurrentRowSelection
            // 
            this.labelCurrentRowSelection.AutoSize = true;
            this.labelCurrentRowSelection.Location = new System.Drawing.Point(334, 27);
            this.labelCurrentRowSelection.Name = "labelCurrentRowSelection";
            this.labelCurrentRowSelection.Size = new System.Drawing.Size(66, 17);
            this.labelCurrentRowSelection.TabIndex = 2;
            this.labelCurrentRowSelection.Text = "New Line";
            // 
            // comboField
            // 
            this.comboField.AccessibleDescription = "Set a field delimiter for csv.";
            this.comboField.AccessibleName = "Field Delimits";
            this.comboField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboField.FormattingEnabled = true;
            this.comboField.Items.AddRange(new object[] {
            "\\n",
            "\\t",
            "\' \'",
            "|",
            ","});
            this.comboField.Location = new System.Drawing.Point(175, 78);
            this.comboField.Name = "comboField";
            this.comboField.Size = new System.Drawing.Size(121, 24);
            this.comboField.TabIndex = 4;
            this.comboField.SelectedIndexChanged += new System.EventHandler(this.TextBoxRowTerminator_TextChanged);
            // 
            // comboRow
            // 
            this.comboRow.AccessibleDescription = "Set a global row delimiting field for csv.";
            this.comboRow.AccessibleName = "Row Delimit";
            this.comboRow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRow.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboRow.FormattingEnabled = true;
            this.comboRow.Items.AddRange(new object[] {
            "\\n",
            "\\t",
            "\' \'",
            "|",
            ","});
            this.comboRow.Location = new System.Drawing.Point(175, 23);
            this.comboRow.Name = "comboRow";
            this.comboRow.Size = new System.Drawing.Size(121, 24);
            this.comboRow.TabIndex = 1;
            this.comboRow.SelectedIndexChanged += new System.EventHandler(this.TextBoxRowTerminator_TextChanged);
            // 
            // labelBatchTitle
            // 
            this.labelBatchTitle.AutoSize = true;
            this.labelBatchTitle.Location = new System.Drawing.Point(15, 288);
            this.labelBatchTitle.Name = "labelBatchTitle";
            this.labelBatchTitle.Size = new System.Drawing.Size(82, 17);
            this.labelBatchTitle.TabIndex = 12;
            this.labelBatchTitle.Text = "&Batch Sizes";
            // 
            // numericUpDownBatch
            // 
            this.numericUpDownBatch.AccessibleDescription = "Size for process large csv\'s.";
            this.numericUpDownBatch.AccessibleName = "Batch Process Size";
            this.numericUpDownBatch.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownBatch.Location = new System.Drawing.Point(175, 286);
            this.numericUpDownBatch.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDownBatch.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownBatch.Name = "numericUpDownBatch";
            this.numericUpDownBatch.Size = new System.Drawing.Size(57, 23);
            this.numericUpDownBatch.TabIndex = 13;
            this.numericUpDownBatch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownBatch.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // labelRowTitle
            // 
            this.labelRowTitle.AutoSize = true;
            this.labelRowTitle.Location = new System.Drawing.Point(12, 27);
            this.labelRowTitle.Name = "labelRowTitle";
            this.labelRowTitle.Size = new System.Drawing.Size(108, 17);
            this.labelRowTitle.TabIndex = 0;
            this.labelRowTitle.Text = "&Row Terminator";
            // 
            // labelFieldTitle
            // 
            this.labelFieldTitle.AutoSize = true;
            this.labelFieldTitle.Location = new System.Drawing.Point(12, 82);
            this.labelFieldTitle.Name = "labelFieldTitle";
            this.labelFieldTitle.Size = new System.Drawing.Size(111, 17);
            this.labelFieldTitle.TabIndex = 3;
            this.labelFieldTitle.Text = "&Field Terminator";
            // 
            // OptionsForm
            //
            this.AcceptButton = this._buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this._buttonCancel;
            this.ClientSize = new System.Drawing.Size(438, 487);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this._panelButtons);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionsForm";
            this.Padding = new System.Windows.Forms.Padding(7);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.Load += new System.EventHandler(this.OptionsForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OptionsForm_FormClosing);
            this.groupBoxUI.ResumeLayout(false);
            this.groupBoxUI.PerformLayout();
            this._panelButtons.ResumeLayout(false);
            this.tabControlMain.ResumeLayout(false);
            this._tabPageDatabaseSetting.ResumeLayout(false);
            this._tabPageDatabaseSetting.PerformLayout();
            this._tabPageCommaSeperate.ResumeLayout(false);
            this._tabPageCommaSeperate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBatch)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxUI;
        private System.Windows.Forms.CheckBox _checkPlaySound;
        private System.Windows.Forms.ComboBox _comboBoxForeColor;
        private System.Windows.Forms.Label _labelColorTitle;
        private System.Windows.Forms.Label _labelCurrentColor;
        private System.Windows.Forms.Panel _panelButtons;
        private System.Windows.Forms.Button _buttonOk;
        private System.Windows.Forms.Button _buttonApply;
        private System.Windows.Forms.Button _buttonCancel;
        private System.Windows.Forms.Button _buttonRestore;
        private System.Windows.Forms.CheckBox _checkBoxWebBrowser;
        private System.Windows.Forms.Label labelBrowserTitle;
        private System.Windows.Forms.LinkLabel linkChangeDataLocation;
        private System.Windows.Forms.Label labelCurrentLocation;
        private System.Windows.Forms.CheckBox checkBoxDeleteOld;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage _tabPageDatabaseSetting;
        private System.Windows.Forms.TabPage _tabPageCommaSeperate;
        private System.Windows.Forms.Label labelRowTitle;
        private System.Windows.Forms.Label labelFieldTitle;
        private System.Windows.Forms.Label labelBatchTitle;
        private System.Windows.Forms.NumericUpDown numericUpDownBatch;
        private System.Windows.Forms.TextBox _textBoxBrowserStart;
        private System.Windows.Forms.ComboBox comboRow;
        private System.Windows.Forms.ComboBox comboField;
		private System.Windows.Forms.Label labelCurrentFieldSelection;
        private System.Windows.Forms.Label labelCurrentRowSelection;
        private System.Windows.Forms.CheckBox checkBoxFirstRowHeaders;
        private System.Windows.Forms.Label labelCommentSelection;
        private System.Windows.Forms.Label labelEncapsulation;
        private System.Windows.Forms.ComboBox comboBoxComment;
        private System.Windows.Forms.ComboBox comboBoxItemEncap;
        private System.Windows.Forms.Label labelFieldEncap;
        private System.Windows.Forms.Label labelCommentTitle;
        private System.Windows.Forms.CheckBox checkShowPreview;
    }
}
#pragma warning restore CS1591
