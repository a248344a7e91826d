/*
 * Provides a dialog that pages through the link records of one advertiser on one website and
 * writes edits back. The caller sets WebsiteName and AdvertiserName, then calls SetDataBindings.
 * That method loads a DataSet from LinkDataHandler, wraps its first table in a BindingSource and
 * binds the navigator and editor controls to it. The update buttons read the controls back into a
 * Linkdata object for LinkDataHandler.UpdateLinkInformation, and the delete button removes the
 * current LinkId and reloads. StatusMessage reports each outcome, and
 * CheckBoxShowPreviews_CheckedChanged sends the current code to the hosting MainForm's browser and
 * saves the ShowWebBrowser setting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Media;
using Selteto.Xml.Data;
using Selteto.Xml.Properties;
using Selteto.Xml.Controls;

namespace Selteto.Xml.Detail
{
    /// <summary>
    /// Editor form for link records. Its state lives in the bound data set, the binding source and
    /// the two name fields. The update handler refuses to run until SetDataBindings has loaded a
    /// data set with both names set.
    /// </summary>
    internal sealed class UpdateForm : Form
    {
        #region - Field Variables -

        private IContainer components;
        private BindingNavigator _bindingNavigator;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private Label _labelTimes;
        private Button _buttonUpdate;
        private Label _labelLinkTitle;
        private TextBox _textBoxHeight;
        private RichTextBox _richTextBoxLink;
        private Label _labelHeight;
        private Label _labelLinkOrientation;
        private TextBox _textBoxWidth;
        private ComboBox _comboBoxOrientation;
        private Label _labelWidth;
        private ToolStripButton bindingNavigatorUpdateButton;
        private Label _labelUpdateStatus;
        private Label _labelLinkId;
        private Label _labelLinkIdTitle;
        private ToolStripSeparator toolStripSeparator1;
        private CheckBox _checkBoxMoveNext;
        private DateTimePicker _endDate;
        private Label _labelEndDateTitle;
        private CheckBox _checkBoxShowPreviews;
        private ToolStripButton _deleteLinkButton;
        private Panel panelButtons;
        private ClipboardContext clipboardContext;
        // For data.
        private DataSet _mainDataSet;
        /// <summary>
        /// Mirrors _checkBoxMoveNext. It is read after a successful update to decide whether to
        /// advance, and by NavigatorTextBox_TextChanged to decide whether the status label stays
        /// visible.
        /// </summary>
        private bool _autoMoveNext;
        /// <summary>
        /// Wraps the first table of _mainDataSet. Each call to SetDataBindings replaces this source
        /// rather than rebinding it, and its CurrentItemChanged event drives the browser preview.
        /// </summary>
        private BindingSource _mainSource;
        /// <summary>
        /// Lookup keys for LinkDataHandler. Both must be non-empty before SetDataBindings loads
        /// anything or an update is attempted.
        /// </summary>
        private string _website;
        private string _advertiser;

        #endregion

        #region - Dispose -

        /// <summary>
        /// Disposes the data set and binding source this form created, then disposes the designer
        /// components when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (_mainDataSet != null)
            {
                _mainDataSet.Dispose();
            }

            if (_mainSource != null)
            {
                _mainSource.Dispose();
            }

            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region - Initialize Form -

        /// <summary>
        /// Builds the controls and wires their events. Both the toolbar Update button and the
        /// bottom Update button share one click handler, and the position box's TextChanged clears
        /// the status label. Entering or leaving the link text box refreshes the preview, and the
        /// preview check box is data bound to Settings.Default.ShowWebBrowser. The navigator's add
        /// and delete items are null, so its built-in buttons cannot add or remove rows.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(UpdateForm));
            //
            // Bind the navigator bar.
            //
            this._bindingNavigator = new BindingNavigator(components);
            bindingNavigatorCountItem = new ToolStripLabel();
            bindingNavigatorMoveFirstItem = new ToolStripButton();
            bindingNavigatorMovePreviousItem = new ToolStripButton();
            bindingNavigatorSeparator = new ToolStripSeparator();
            bindingNavigatorPositionItem = new ToolStripTextBox();
            bindingNavigatorSeparator1 = new ToolStripSeparator();
            bindingNavigatorMoveNextItem = new ToolStripButton();
            bindingNavigatorMoveLastItem = new ToolStripButton();
            bindingNavigatorSeparator2 = new ToolStripSeparator();
            bindingNavigatorUpdateButton = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            _deleteLinkButton = new ToolStripButton();
            _labelTimes = new Label();
            _buttonUpdate = new Button();
            _labelLinkTitle = new Label();
            _textBoxHeight = new TextBox();
            _labelHeight = new Label();
            _labelLinkOrientation = new Label();
            _textBoxWidth = new TextBox();
            _comboBoxOrientation = new ComboBox();
            _labelWidth = new Label();
            _labelUpdateStatus = new Label();
            _labelLinkId = new Label();
            _labelLinkIdTitle = new Label();
            _checkBoxMoveNext = new CheckBox();
            _endDate = new DateTimePicker();
            _labelEndDateTitle = new Label();
            _checkBoxShowPreviews = new CheckBox();
            panelButtons = new Panel();
            _richTextBoxLink = new RichTextBox();
            clipboardContext = new ClipboardContext();
            ((System.ComponentModel.ISupportInitialize)(this._bindingNavigator)).BeginInit();
            this._bindingNavigator.SuspendLayout();
            panelButtons.SuspendLayout();
            SuspendLayout();
            // 
            // _bindingNavigator
            // 
            this._bindingNavigator.AddNewItem = null;
            this._bindingNavigator.AllowMerge = false;
            this._bindingNavigator.AutoSize = false;
            this._bindingNavigator.BackColor = System.Drawing.Color.Transparent;
            this._bindingNavigator.BackgroundImage = Resources.BarDarkGrad;
            this._bindingNavigator.BackgroundImageLayout = ImageLayout.Stretch;
            this._bindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this._bindingNavigator.DeleteItem = null;
            this._bindingNavigator.Font = new System.Drawing.Font("Segoe UI", 10F);
            this._bindingNavigator.GripStyle = ToolStripGripStyle.Hidden;
            this._bindingNavigator.Items.AddRange(new ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorUpdateButton,
            this.toolStripSeparator1,
            this._deleteLinkButton});
            this._bindingNavigator.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this._bindingNavigator.Location = new System.Drawing.Point(2, 2);
            this._bindingNavigator.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this._bindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this._bindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this._bindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this._bindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this._bindingNavigator.Name = "_bindingNavigator";
            this._bindingNavigator.Padding = new System.Windows.Forms.Padding(0);
            this._bindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this._bindingNavigator.Size = new System.Drawing.Size(644, 25);
            this._bindingNavigator.Stretch = true;
            this._bindingNavigator.TabIndex = 0;
            this._bindingNavigator.TabStop = true;
            this._bindingNavigator.Text = "Navigator";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.ForeColor = System.Drawing.Color.White;
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(41, 22);
            this.bindingNavigatorCountItem.Text = "of {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Total number of items";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(manager.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "Move first";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(manager.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "Move previous";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleDescription = "Current position in records.";
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 23);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Current position";
            this.bindingNavigatorPositionItem.TextChanged += new EventHandler(NavigatorTextBox_TextChanged);
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(manager.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "Move next";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(manager.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Move last";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorUpdateButton
            // 
            this.bindingNavigatorUpdateButton.AccessibleDescription = "Update any changes to this record.";
            this.bindingNavigatorUpdateButton.AccessibleName = "Update";
            this.bindingNavigatorUpdateButton.ForeColor = System.Drawing.Color.White;
            this.bindingNavigatorUpdateButton.Image = Resources.appwindow_database_16;
            this.bindingNavigatorUpdateButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bindingNavigatorUpdateButton.Name = "bindingNavigatorUpdateButton";
            this.bindingNavigatorUpdateButton.Size = new System.Drawing.Size(74, 22);
            this.bindingNavigatorUpdateButton.Text = "Update";
            this.bindingNavigatorUpdateButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.bindingNavigatorUpdateButton.Click += new EventHandler(BindingNavigatorUpdateButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // _deleteLinkButton
            // 
            this._deleteLinkButton.AccessibleDescription = "Delete the current record.";
            this._deleteLinkButton.AccessibleName = "Delete";
            this._deleteLinkButton.ForeColor = System.Drawing.Color.White;
            this._deleteLinkButton.Image = Resources.delete;
            this._deleteLinkButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._deleteLinkButton.Name = "_deleteLinkButton";
            this._deleteLinkButton.Size = new System.Drawing.Size(97, 22);
            this._deleteLinkButton.Text = "Delete Link";
            this._deleteLinkButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this._deleteLinkButton.Click += new EventHandler(DeleteLinkButton_Click);
            // 
            // _labelTimes
            // 
            _labelTimes.AutoSize = true;
            _labelTimes.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _labelTimes.ForeColor = System.Drawing.Color.Red;
            _labelTimes.Location = new System.Drawing.Point(207, 63);
            _labelTimes.Name = "_labelTimes";
            _labelTimes.Size = new System.Drawing.Size(18, 17);
            _labelTimes.TabIndex = 9;
            _labelTimes.Text = "X";
            // 
            // _buttonUpdate
            // 
            _buttonUpdate.AccessibleDescription = "Persist updated information.";
            _buttonUpdate.AccessibleName = "Update Button";
            _buttonUpdate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            _buttonUpdate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _buttonUpdate.Image = Resources.arrowup_16;
            _buttonUpdate.Location = new System.Drawing.Point(560, 2);
            _buttonUpdate.Name = "_buttonUpdate";
            _buttonUpdate.Size = new System.Drawing.Size(75, 25);
            _buttonUpdate.TabIndex = 15;
            _buttonUpdate.Text = "&Update";
            _buttonUpdate.TextImageRelation = TextImageRelation.TextBeforeImage;
            _buttonUpdate.UseVisualStyleBackColor = true;
            _buttonUpdate.Click += new EventHandler(BindingNavigatorUpdateButton_Click);
            // 
            // _labelLinkTitle
            // 
            _labelLinkTitle.AutoSize = true;
            _labelLinkTitle.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _labelLinkTitle.Location = new System.Drawing.Point(6, 99);
            _labelLinkTitle.Name = "_labelLinkTitle";
            _labelLinkTitle.Size = new System.Drawing.Size(107, 17);
            _labelLinkTitle.TabIndex = 13;
            _labelLinkTitle.Text = "&Link Information";
            // 
            // _textBoxHeight
            // 
            _textBoxHeight.AccessibleDescription = "Advertisement image height";
            _textBoxHeight.AccessibleName = "Height";
            _textBoxHeight.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _textBoxHeight.Location = new System.Drawing.Point(235, 58);
            _textBoxHeight.Margin = new System.Windows.Forms.Padding(3, 3, 15, 3);
            _textBoxHeight.MaxLength = 5;
            _textBoxHeight.Name = "_textBoxHeight";
            _textBoxHeight.Size = new System.Drawing.Size(48, 24);
            _textBoxHeight.TabIndex = 11;
            _textBoxHeight.Enter += new EventHandler(TextBox_Enter);
            // 
            // _labelHeight
            // 
            _labelHeight.AutoSize = true;
            _labelHeight.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _labelHeight.Location = new System.Drawing.Point(231, 37);
            _labelHeight.Name = "_labelHeight";
            _labelHeight.Size = new System.Drawing.Size(47, 17);
            _labelHeight.TabIndex = 10;
            _labelHeight.Text = "&Height";
            // 
            // _labelLinkOrientation
            // 
            _labelLinkOrientation.AutoSize = true;
            _labelLinkOrientation.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _labelLinkOrientation.Location = new System.Drawing.Point(6, 37);
            _labelLinkOrientation.Name = "_labelLinkOrientation";
            _labelLinkOrientation.Size = new System.Drawing.Size(103, 17);
            _labelLinkOrientation.TabIndex = 5;
            _labelLinkOrientation.Text = "Link &Orientation";
            // 
            // _textBoxWidth
            // 
            _textBoxWidth.AccessibleDescription = "Width of advertisement image";
            _textBoxWidth.AccessibleName = "Width";
            _textBoxWidth.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _textBoxWidth.Location = new System.Drawing.Point(154, 58);
            _textBoxWidth.MaxLength = 5;
            _textBoxWidth.Name = "_textBoxWidth";
            _textBoxWidth.Size = new System.Drawing.Size(48, 24);
            _textBoxWidth.TabIndex = 8;
            _textBoxWidth.Enter += new EventHandler(TextBox_Enter);
            // 
            // _comboBoxOrientation
            // 
            _comboBoxOrientation.AccessibleDescription = "Link orientation.";
            _comboBoxOrientation.AccessibleName = "Orientation";
            _comboBoxOrientation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            _comboBoxOrientation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            _comboBoxOrientation.DropDownStyle = ComboBoxStyle.DropDownList;
            _comboBoxOrientation.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _comboBoxOrientation.FormattingEnabled = true;
            _comboBoxOrientation.Items.AddRange(new object[] {
            "Horizontal",
            "Vertical",
            "Square"});
            _comboBoxOrientation.Location = new System.Drawing.Point(10, 58);
            _comboBoxOrientation.Margin = new System.Windows.Forms.Padding(3, 3, 3, 15);
            _comboBoxOrientation.Name = "_comboBoxOrientation";
            _comboBoxOrientation.Size = new System.Drawing.Size(100, 24);
            _comboBoxOrientation.TabIndex = 6;
            // 
            // _labelWidth
            // 
            _labelWidth.AutoSize = true;
            _labelWidth.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _labelWidth.Location = new System.Drawing.Point(150, 37);
            _labelWidth.Name = "_labelWidth";
            _labelWidth.Size = new System.Drawing.Size(45, 17);
            _labelWidth.TabIndex = 7;
            _labelWidth.Text = "&Width";
            // 
            // _labelUpdateStatus
            // 
            _labelUpdateStatus.Dock = DockStyle.Bottom;
            _labelUpdateStatus.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _labelUpdateStatus.Location = new System.Drawing.Point(2, 239);
            _labelUpdateStatus.Name = "_labelUpdateStatus";
            _labelUpdateStatus.Size = new System.Drawing.Size(644, 25);
            _labelUpdateStatus.TabIndex = 17;
            _labelUpdateStatus.Text = "[UpdateStatus]";
            _labelUpdateStatus.Visible = false;
            // 
            // _labelLinkId
            // 
            _labelLinkId.AutoSize = true;
            _labelLinkId.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _labelLinkId.Location = new System.Drawing.Point(387, 37);
            _labelLinkId.Name = "_labelLinkId";
            _labelLinkId.Size = new System.Drawing.Size(16, 17);
            _labelLinkId.TabIndex = 19;
            _labelLinkId.Text = "0";
            // 
            // _labelLinkIdTitle
            // 
            _labelLinkIdTitle.AutoSize = true;
            _labelLinkIdTitle.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _labelLinkIdTitle.Location = new System.Drawing.Point(326, 37);
            _labelLinkIdTitle.Name = "_labelLinkIdTitle";
            _labelLinkIdTitle.Size = new System.Drawing.Size(55, 17);
            _labelLinkIdTitle.TabIndex = 18;
            _labelLinkIdTitle.Text = "Link ID:";
            // 
            // _checkBoxMoveNext
            // 
            _checkBoxMoveNext.AccessibleDescription = "When new item added display preview.";
            _checkBoxMoveNext.AccessibleName = "Auto Move";
            _checkBoxMoveNext.AutoSize = true;
            _checkBoxMoveNext.Checked = true;
            _checkBoxMoveNext.CheckState = System.Windows.Forms.CheckState.Checked;
            _checkBoxMoveNext.Font = new System.Drawing.Font("Tahoma", 9.25F, FontStyle.Italic);
            _checkBoxMoveNext.Location = new System.Drawing.Point(9, 214);
            _checkBoxMoveNext.Margin = new System.Windows.Forms.Padding(0);
            _checkBoxMoveNext.Name = "_checkBoxMoveNext";
            _checkBoxMoveNext.Size = new System.Drawing.Size(207, 20);
            _checkBoxMoveNext.TabIndex = 16;
            _checkBoxMoveNext.Text = "&Move to next record on success";
            _checkBoxMoveNext.UseVisualStyleBackColor = true;
            _checkBoxMoveNext.CheckedChanged += new EventHandler(CheckBoxMoveNext_CheckedChanged);
            // 
            // _endDate
            // 
            _endDate.AccessibleDescription = "End date for the advertisement.";
            _endDate.AccessibleName = "End Date";
            _endDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            _endDate.Location = new System.Drawing.Point(533, 55);
            _endDate.Name = "_endDate";
            _endDate.Size = new System.Drawing.Size(110, 20);
            _endDate.TabIndex = 4;
            // 
            // _labelEndDateTitle
            // 
            _labelEndDateTitle.AutoSize = true;
            _labelEndDateTitle.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _labelEndDateTitle.Location = new System.Drawing.Point(529, 37);
            _labelEndDateTitle.Name = "_labelEndDateTitle";
            _labelEndDateTitle.Size = new System.Drawing.Size(65, 17);
            _labelEndDateTitle.TabIndex = 3;
            _labelEndDateTitle.Text = "End &Date";
            // 
            // _checkBoxShowPreviews
            // 
            _checkBoxShowPreviews.AccessibleDescription = "Web broswer preview of data.";
            _checkBoxShowPreviews.AccessibleName = "View Web browser";
            _checkBoxShowPreviews.AutoSize = true;
            _checkBoxShowPreviews.Checked = Settings.Default.ShowWebBrowser;
            _checkBoxShowPreviews.DataBindings.Add(new System.Windows.Forms.Binding("Checked", Settings.Default, "ShowWebBrowser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            _checkBoxShowPreviews.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Italic);
            _checkBoxShowPreviews.Location = new System.Drawing.Point(329, 62);
            _checkBoxShowPreviews.Name = "_checkBoxShowPreviews";
            _checkBoxShowPreviews.Size = new System.Drawing.Size(147, 20);
            _checkBoxShowPreviews.TabIndex = 12;
            _checkBoxShowPreviews.Text = "View Link In Browser";
            _checkBoxShowPreviews.UseVisualStyleBackColor = true;
            _checkBoxShowPreviews.CheckedChanged += new EventHandler(CheckBoxShowPreviews_CheckedChanged);
            // 
            // panelButtons
            // 
            panelButtons.Controls.Add(_buttonUpdate);
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.Location = new System.Drawing.Point(2, 264);
            panelButtons.Name = "panelButtons";
            panelButtons.Size = new System.Drawing.Size(644, 29);
            panelButtons.TabIndex = 20;
            // 
            // _richTextBoxLink
            // 
            _richTextBoxLink.AccessibleDescription = "Preview of a typed information item.";
            _richTextBoxLink.AccessibleName = "Link Information";
            _richTextBoxLink.AutoWordSelection = true;
            _richTextBoxLink.ContextMenuStrip = clipboardContext;
            _richTextBoxLink.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _richTextBoxLink.ForeColor = System.Drawing.Color.MidnightBlue;
            _richTextBoxLink.Location = new System.Drawing.Point(10, 117);
            _richTextBoxLink.Margin = new System.Windows.Forms.Padding(3, 3, 3, 7);
            _richTextBoxLink.MaxLength = 20000;
            _richTextBoxLink.Name = "_richTextBoxLink";
            _richTextBoxLink.Size = new System.Drawing.Size(633, 88);
            _richTextBoxLink.TabIndex = 14;
            _richTextBoxLink.Text = "";
            _richTextBoxLink.Enter += new EventHandler(RichTextBoxLink_TextChanged);
            _richTextBoxLink.Leave += new EventHandler(RichTextBoxLink_TextChanged);
            //
            // clipboardContext
            //
            clipboardContext.Name = "clipboardContext1";
            clipboardContext.Size = new System.Drawing.Size(103, 54);
            clipboardContext.CopyClick += new System.EventHandler(Context_Copy);
            clipboardContext.PasteClick += new System.EventHandler(Context_Paste);

            // 
            // UpdateForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(648, 295);
            this.Controls.Add(this._checkBoxShowPreviews);
            this.Controls.Add(this._labelEndDateTitle);
            this.Controls.Add(this._endDate);
            this.Controls.Add(this._checkBoxMoveNext);
            this.Controls.Add(this._labelLinkIdTitle);
            this.Controls.Add(this._labelLinkId);
            this.Controls.Add(this._labelUpdateStatus);
            this.Controls.Add(this._labelTimes);
            this.Controls.Add(this._labelLinkTitle);
            this.Controls.Add(this._textBoxHeight);
            this.Controls.Add(this._richTextBoxLink);
            this.Controls.Add(this._labelHeight);
            this.Controls.Add(this._labelLinkOrientation);
            this.Controls.Add(this._textBoxWidth);
            this.Controls.Add(this._comboBoxOrientation);
            this.Controls.Add(this._labelWidth);
            this.Controls.Add(this._bindingNavigator);
            this.Controls.Add(panelButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(manager.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "UpdateForm";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "Update Advertisements";
            Load += new EventHandler(UpdateForm_Load);
            FormClosing += new FormClosingEventHandler(UpdateForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this._bindingNavigator)).EndInit();
            this._bindingNavigator.ResumeLayout(false);
            this._bindingNavigator.PerformLayout();
            panelButtons.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion

        #region - Public Interface -

        #region - Properties -

        /// <summary>
        /// Website whose links are loaded. It is trimmed for the lookup but stored as given.
        /// </summary>
        public string WebsiteName
        {
            get { return _website; }
            set { _website = value; }
        }

        /// <summary>
        /// Advertiser whose links are loaded. SetDataBindings compares it untrimmed against
        /// Resources.AdvertiserLabel.
        /// </summary>
        public string AdvertiserName
        {
            get { return _advertiser; }
            set { _advertiser = value; }
        }
        #endregion

        #region - Constructor -
        public UpdateForm()
        {
            InitializeComponent();
        }
        #endregion

        #endregion

        #region - Navigator CurrentChanged -

        /// <summary>
        /// Fires when the binding source moves to another record or the current one changes, so the
        /// preview follows navigation.
        /// </summary>
        private void MainSource_CurrentItemChanged(object sender, EventArgs e)
        {
            CheckBoxShowPreviews_CheckedChanged(this, e);
        }

        #endregion

        #region - Enter SelectAll -

        /// <summary>
        /// Selects the whole text of the width or height box on entry so typing replaces the old
        /// value. A sender that is not a TextBox is ignored.
        /// </summary>
        private void TextBox_Enter(object sender, EventArgs e)
        {
            try
            {
                TextBox txtBox = (TextBox)sender;
                if (txtBox != null)
                {
                    txtBox.SelectAll();
                }
            }
            catch (InvalidCastException)
            {
            }
        }

        #endregion

        #region - Set Data Bindings -

        /// <summary>
        /// Reloads the records for the current advertiser and website and rebinds every editor.
        /// DeleteLinkButton_Click calls this again after a delete, so each step replaces what an
        /// earlier call set up. It returns without change when either name is empty.
        /// </summary>
        internal void SetDataBindings()
        {
            // If there's no valid Advertiser, don't do anything.
            if (string.IsNullOrEmpty(_advertiser))
            {
                return;
            }
            // When the advertiser name equals the AdvertiserLabel resource, nothing is loaded and
            // only the update button is disabled.
            if (!_advertiser.Equals(Resources.AdvertiserLabel))
            {
                // Retreive the data from the database, if possible.
                if (!string.IsNullOrEmpty(AdvertiserName) && !string.IsNullOrEmpty(WebsiteName))
                {
                    _mainDataSet = LinkDataHandler.LinkDetailByAdvertiserName(AdvertiserName.Trim(), WebsiteName.Trim());
                }
                else
                {
                    return;
                }
                // Wait for new data, or initialize.
                if (_mainDataSet != null)
                {
                    // Updating is allowed only when the lookup returned data. Otherwise a data set
                    // with one empty table stands in and the button is disabled.
                    _buttonUpdate.Enabled = true;
                }
                else
                {
                    if (_mainDataSet == null)
                    {
                        _mainDataSet = new DataSet();
                        _mainDataSet.Locale = CultureInfo.InvariantCulture;
                        _mainDataSet.Tables.Add();
                    }
                    _buttonUpdate.Enabled = false;
                }

                // Clear any bindings currently in place.
                foreach (Control control in Controls)
                {
                    // Clearing bindings on each direct child of the form keeps a second call from
                    // binding a control to two sources. It also drops the preview check box's
                    // binding to the ShowWebBrowser setting. From then on, only
                    // CheckBoxShowPreviews_CheckedChanged writes that setting.
                    control.DataBindings.Clear();
                }
                // Databind source to the navigator bar.
                if (_mainSource == null)
                {
                    _mainSource = new BindingSource(_mainDataSet, _mainDataSet.Tables[0].TableName);
                    _mainSource.CurrentItemChanged += new EventHandler(MainSource_CurrentItemChanged);
                }
                else
                {
                    // The old source is disposed and replaced, and the handler is attached to the
                    // new one only, so only the current source drives the preview.
                    _mainSource.Dispose();
                    _mainSource = new BindingSource(_mainDataSet, _mainDataSet.Tables[0].TableName);
                    _mainSource.CurrentItemChanged += new EventHandler(MainSource_CurrentItemChanged);
                }
                if (_bindingNavigator.BindingSource == null)
                {
                    _bindingNavigator.BindingSource = _mainSource;
                }
                else
                {
                    // The navigator's previous source is disposed before the navigator is pointed
                    // at the new one.
                    _bindingNavigator.BindingSource.Dispose();
                    _bindingNavigator.BindingSource = _mainSource;
                }
                // Done with the source, update the controls.
                if (_mainDataSet.Tables.Count > 0 && _mainDataSet.Tables[0].Rows != null)
                {
                    try
                    {
                        _textBoxHeight.DataBindings.Add(Resources.TextProperty,
                                                        _bindingNavigator.BindingSource, "Height");
                        _textBoxWidth.DataBindings.Add(Resources.TextProperty,
                                                       _bindingNavigator.BindingSource, "Width");
                        _comboBoxOrientation.DataBindings.Add(Resources.TextProperty,
                                                              _bindingNavigator.BindingSource, "Orientation");
                        _richTextBoxLink.DataBindings.Add(Resources.TextProperty,
                                                          _bindingNavigator.BindingSource, "Code");
                        _labelLinkId.DataBindings.Add(Resources.TextProperty,
                                                      _bindingNavigator.BindingSource, "LinkId");
                        // Mono's picker Text parses only its short format; a formatted Value binding parses the stored long date.
                        _endDate.DataBindings.Add("Value", _bindingNavigator.BindingSource, "EndDate", true);
                    }
                    catch (ArgumentNullException)
                    {
                        // Failed to bind the data?
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            else
            {
                _buttonUpdate.Enabled = false;
            }
        }
        #endregion

        #region - Update Button -

        /// <summary>
        /// Handles both Update buttons. It needs a loaded data set, both names, and a LinkId label
        /// that is non-empty and differs from Resources.LinkIdTitle. Otherwise it shows
        /// NoDataToUpdate.
        /// </summary>
        private void BindingNavigatorUpdateButton_Click(object sender, EventArgs e)
        {
            if (_mainDataSet != null && !string.IsNullOrEmpty(_website) && !string.IsNullOrEmpty(_advertiser))
            {
                if (!string.IsNullOrEmpty(_labelLinkId.Text))
                {
                    if (!_labelLinkId.Text.Equals(Resources.LinkIdTitle))
                    {
                        // Check for linkId
                        int linkId = int.Parse(_labelLinkId.Text);
                        // Create new link data object.
                        Linkdata linkData = new Linkdata(_website, _advertiser);
                        // Create sentinel vars.
                        int height = 0;
                        // Width and height fall back to 0 when their text is not an integer. For
                        // example, "12px" or an empty box is saved as 0.
                        int width = 0;
                        // Try and parse the widht and height.
                        if (!int.TryParse(_textBoxWidth.Text, out width))
                        {
                            width = 0;
                        }
                        if (!int.TryParse(_textBoxHeight.Text, out height))
                        {
                            height = 0;
                        }
                        // Populate the link data object.
                        linkData.Height = height;
                        linkData.Width = width;
                        linkData.LinkCode = _richTextBoxLink.Text;
                        // The LinkId comes from the bound label, so the record updated is the one
                        // the navigator currently shows.
                        linkData.LinkId = linkId;
                        linkData.EndDate = _endDate.Value;
                        // Try to decipher the orientation.
                        try
                        {
                            // Try and parse the enumeration, opposed to setting te object manually.
                            linkData.Orientation = (AddOrientation)
                                                   Enum.Parse(typeof(AddOrientation),
                                                              _comboBoxOrientation.Text);
                            // Update the record
                            if (LinkDataHandler.UpdateLinkInformation(linkData))
                            {
                                // Show successfull update message.
                                StatusMessage(true, string.Empty);
                                // If auto is indicated move to next record
                                if (_autoMoveNext)
                                {
                                    // Moving next raises CurrentItemChanged and changes the
                                    // position text. That runs NavigatorTextBox_TextChanged right
                                    // after the success message was shown.
                                    _bindingNavigator.BindingSource.MoveNext();
                                    _comboBoxOrientation.Focus();
                                }
                                // Make sure preview is up to date.
                                // This will re-render the HTML in the browser.
                                CheckBoxShowPreviews_CheckedChanged(this, e);
                            }
                            else
                            {
                                // A false result from UpdateLinkInformation shows the generic
                                // UpdateLinkFail text.
                                StatusMessage(false, string.Empty);
                            }
                        }
                        catch (ArgumentException)
                        {
                            // Enum.Parse throws ArgumentException when the combo text names no
                            // AddOrientation member, including empty text. In that case nothing is
                            // saved and the outcome is shown as a plain failure.
                            StatusMessage(false, string.Empty);
                        }
                        finally
                        {
                            // Return focus to the navigator.
                            bindingNavigatorPositionItem.Focus();
                        }
                    }
                    else
                    {
                        StatusMessage(false, Resources.NoDataToUpdate);
                        return;
                    }
                }
                else
                {
                    StatusMessage(false, Resources.NoDataToUpdate);
                    return;
                }
            }
            else
            {
                StatusMessage(false, Resources.NoDataToUpdate);
            }
        }
        #endregion

        #region - Status Message -

        /// <summary>
        /// Shows the outcome in the bottom label. On success it shows the given message trimmed, or
        /// UpdateSuccessful when the message is empty, in the UpdateStatusLabelColor setting. On
        /// failure it shows UpdateLinkFail when the message is empty, or the message untrimmed, in
        /// red. Sounds play only when PlaySoundOnUpdate is set: a beep for success, an asterisk for
        /// failure.
        /// </summary>
        private void StatusMessage(bool isSuccessful, string message)
        {
            if (isSuccessful)
            {
                if (!string.IsNullOrEmpty(message))
                {
                    _labelUpdateStatus.Text = message.Trim();
                }
                else
                {
                    _labelUpdateStatus.Text = Resources.UpdateSuccessful;
                }
                // Adjust the status message info and visibility.
                _labelUpdateStatus.ForeColor = Settings.Default.UpdateStatusLabelColor;
                _labelUpdateStatus.Visible = true;
                // Check for, play audio indicator of update success.
                if (Settings.Default.PlaySoundOnUpdate)
                {
                    SystemSounds.Beep.Play();
                }
            }
            else if (!isSuccessful && String.IsNullOrEmpty(message))
            {
                _labelUpdateStatus.Text = Resources.UpdateLinkFail;
                _labelUpdateStatus.ForeColor = Color.Red;
                _labelUpdateStatus.Visible = true;
                // Play an assumed fail sound.
                if (Settings.Default.PlaySoundOnUpdate)
                {
                    SystemSounds.Asterisk.Play();
                }
            }
            else if (!isSuccessful && !String.IsNullOrEmpty(message))
            {
                _labelUpdateStatus.Text = message;
                _labelUpdateStatus.ForeColor = Color.Red;
                _labelUpdateStatus.Visible = true;
                // Play an assumed fail sound.
                if (Settings.Default.PlaySoundOnUpdate)
                {
                    SystemSounds.Asterisk.Play();
                }
            }
        }
        #endregion

        #region - Navigator Text Changed -
        /// <summary>
        /// Runs whenever the position text changes, which includes every record move. A visible
        /// status label is emptied and reset to the default text color. It stays visible, but
        /// blank, only while auto move is on.
        /// </summary>
        private void NavigatorTextBox_TextChanged(object sender, EventArgs e)
        {
            // Reset the visiblity/indicator label just in case.
            if (_labelUpdateStatus.Visible)
            {
                _labelUpdateStatus.Visible = _autoMoveNext;
                _labelUpdateStatus.Text = string.Empty;
                _labelUpdateStatus.ForeColor = SystemColors.ControlText;
            }
        }
        #endregion

        #region - Check Changed For Auto Move -

        private void CheckBoxMoveNext_CheckedChanged(object sender, EventArgs e)
        {
            // Flags _autoMoveNext on update.
            _autoMoveNext = _checkBoxMoveNext.Checked;
        }

        #endregion

        #region - Delete Link -

        /// <summary>
        /// Deletes the record whose LinkId the label shows, after a Yes/No prompt that defaults to
        /// No. If the label is not a positive integer, such as the empty text left by ClearFields,
        /// it shows NoItemsInSource without prompting.
        /// </summary>
        private void DeleteLinkButton_Click(object sender, EventArgs e)
        {
            int number = 0;
            if (!int.TryParse(_labelLinkId.Text, out number))
            {
                number = 0; // no checks in place, but we don't want false positive.
            }
            if (number > 0)
            {
                DialogResult delete = MessageBox.Show(Resources.ConfirmDeleteLink, Application.ProductName,
                                                      MessageBoxButtons.YesNo,
                                                      MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (delete == DialogResult.Yes)
                {
                    if (LinkDataHandler.DeleteLink(number))
                    {
                        StatusMessage(true, string.Empty);
                        // The fields are emptied first, then SetDataBindings queries
                        // LinkDataHandler again, so the deleted row no longer appears in the
                        // navigator.
                        this.ClearFields();
                        this.SetDataBindings();
                    }
                    else
                    {
                        StatusMessage(false, Resources.DeleteItemFail);
                    }
                }
            }
            else
            {
                StatusMessage(false, Resources.NoItemsInSource);
            }
        }
        #endregion

        #region - Form Load -
        /// <summary>
        /// Syncs the preview check box with the saved setting and selects the first orientation
        /// item. It sends the current link text to the preview when the setting is on.
        /// </summary>
        private void UpdateForm_Load(object sender, EventArgs e)
        {
            _checkBoxShowPreviews.Checked = Settings.Default.ShowWebBrowser;
            if (this._comboBoxOrientation.Items.Count > 0)
            {
                this._comboBoxOrientation.SelectedIndex = 0;
            }
            if (Settings.Default.ShowWebBrowser)
            {
                CheckBoxShowPreviews_CheckedChanged(this, e);
            }
        }
        #endregion

        #region - Form Closing -

        /// <summary>
        /// Persists user settings, including ShowWebBrowser, when the form closes.
        /// </summary>
        void UpdateForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Settings.Default.Save();
        }

        #endregion

        #region - Updated Property -

        /// <summary>
        /// Wired to the link box's Enter and Leave events, so the preview refreshes when focus
        /// enters or leaves the box rather than on each keystroke.
        /// </summary>
        private void RichTextBoxLink_TextChanged(object sender, EventArgs e)
        {
            if (Settings.Default.ShowWebBrowser)
            {
                CheckBoxShowPreviews_CheckedChanged(this, e);
            }
        }

        #endregion

        #region - Property Cleanup -

        /// <summary>
        /// Empties the editors and resets the end date to the current time. The orientation combo
        /// is left unchanged.
        /// </summary>
        internal void ClearFields()
        {
            _textBoxHeight.Text = string.Empty;
            _textBoxWidth.Text = string.Empty;
            _richTextBoxLink.Text = string.Empty;
            _labelLinkId.Text = string.Empty;
            _endDate.Value = DateTime.Now;
        }
        #endregion

        #region - Show Link In Web Browser View -

        /// <summary>
        /// Shared preview refresh, called on navigation, load, successful update and link box focus
        /// changes, as well as when the box is clicked. The link text goes to BrowserAddView only
        /// when the form has a parent, the box is checked, and the form found from that parent is
        /// exactly MainForm rather than a subtype. The finally block writes and saves
        /// ShowWebBrowser on every call, whatever branch ran.
        /// </summary>
        private void CheckBoxShowPreviews_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (Parent != null)
                {
                    if (_checkBoxShowPreviews.Checked)
                    {
                        Form parentFormInfo = Parent.FindForm();
                        if (parentFormInfo.GetType() == typeof(MainForm))
                        {
                            ((MainForm)parentFormInfo).BrowserAddView(_richTextBoxLink.Text);
                        }
                    }
                }
            }
            catch (InvalidCastException)
            {
            }
            finally
            {
                Settings.Default.ShowWebBrowser = _checkBoxShowPreviews.Checked;
                Settings.Default.Save();
            }
        }
        #endregion

        #region - Context Menu -

        /// <summary>
        /// Copy and Paste from the ClipboardContext menu act on the link box only.
        /// </summary>
        private void Context_Copy(object sender, EventArgs e)
        {
            _richTextBoxLink.Copy();
        }

        private void Context_Paste(object sender, EventArgs e)
        {
            _richTextBoxLink.Paste();
        }
        #endregion
    }
}
