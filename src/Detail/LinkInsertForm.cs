/*
 * Windows Forms dialog that collects a link's orientation, width, height, end date and link code
 * for the website and advertiser shown in its header labels. Callers set Website and Advertiser,
 * which only write those labels. Add New reads the inputs, builds a Linkdata, resolves the
 * advertiser id through LinkDataHandler and saves the link. On success the inputs are cleared, a
 * status line is shown and NewItemAdded is raised; on failure a red status is shown and no event
 * fires. A context menu on the link box copies and pastes through the clipboard.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Selteto.Xml.Controls;
using Selteto.Xml.Data;

namespace Selteto.Xml.Detail
{
	/// <summary>
	/// Dialog for entering a new link for an advertiser of a website.
	/// </summary>
	internal sealed class LinkInsertForm : Form
	{
		#region Fields

		private IContainer components;
		private Label _labelUpdateStatus;
		private Button _buttonClear;
		private Button _buttonAdd;
		private Label _labelAdvertiser;
		private Label _labelWebsite;
		private Label _labelLinkIdTitle;
		private Label _labelLinkId;
		private Label _labelEndDateTitle;
		private Label _labelTimes;
		private DateTimePicker _endDate;
		private Label _labelLinkTitle;
		private TextBox _textBoxHeight;
		private RichTextBox _richTextBoxLink;
		private Label _labelHeight;
		private Label _labelLinkOrientation;
		private TextBox _textBoxWidth;
		private ComboBox _comboBoxOrientation;
		private Label _labelWidth;
		private Label labelAddTitle;
		private Label labelWebTitle;
		private Panel panelButtons;
		/// <summary>
		/// Context menu attached to the link box in InitializeComponent; its CopyClick and
		/// PasteClick handlers act on that box.
		/// </summary>
		private ClipboardContext clipboardContext;

		#endregion Fields

		#region Events

		/// <summary>
		/// Event raised when new items are added.
		/// </summary>
        [Description("Event raised when new items are added.")]
        [Category("Data Events")]
		public event System.EventHandler NewItemAdded;

		#endregion Events

		#region Properties

		/// <summary>
		/// The advertiser the link is added for.
		/// </summary>
		public string Advertiser
		{
			get
			{
				// This label text is the advertiser name that ButtonAddNew_Click passes on, so
				// setting the property chooses which advertiser the link is saved for.
				return _labelAdvertiser.Text;
			}
			set
			{
				_labelAdvertiser.Text = value;
			}
		}

		/// <summary>
		/// The website the link is added for.
		/// </summary>
		public string Website
		{
			get
			{
				return _labelWebsite.Text;
			}
			set
			{
				// Read back by ButtonAddNew_Click as the website for both the Linkdata and the
				// advertiser id lookup.
				_labelWebsite.Text = value;
			}
		}

		#endregion Properties

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="LinkInsertForm"/> class.
        /// </summary>
		public LinkInsertForm()
		{
			// The control fields are null until this runs, so it must come before any use of the
			// combo box below.
			InitializeComponent();

			// InitializeComponent fills the combo with three items, so index 0 selects
			// "Horizontal".
			if (_comboBoxOrientation.Items.Count > 0)
			{
				_comboBoxOrientation.SelectedIndex = 0;
			}

			// write over the "Focus" set by the Initializer
			_comboBoxOrientation.Focus();
        }

		#endregion Constructors

		#region Designer

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and layout of the form.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(LinkInsertForm));
			this._labelUpdateStatus = new Label();
			this._buttonClear = new Button();
			this._buttonAdd = new Button();
			this._labelAdvertiser = new Label();
			this._labelWebsite = new Label();
			this._labelLinkIdTitle = new Label();
			this._labelLinkId = new Label();
			this._labelEndDateTitle = new Label();
			this._labelTimes = new Label();
			this._endDate = new DateTimePicker();
			this._labelLinkTitle = new Label();
			this._textBoxHeight = new TextBox();
			this._richTextBoxLink = new RichTextBox();
			this._labelHeight = new Label();
			this._labelLinkOrientation = new Label();
			this._textBoxWidth = new TextBox();
			this._comboBoxOrientation = new ComboBox();
			this._labelWidth = new Label();
			this.labelAddTitle = new Label();
			this.labelWebTitle = new Label();
			this.panelButtons = new Panel();
			this.clipboardContext = new ClipboardContext();
			this.panelButtons.SuspendLayout();
			this.SuspendLayout();
			//
			// _labelUpdateStatus
			//
			this._labelUpdateStatus.Dock = DockStyle.Bottom;
			this._labelUpdateStatus.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this._labelUpdateStatus.Location = new Point(5, 241);
			this._labelUpdateStatus.Name = "_labelUpdateStatus";
			this._labelUpdateStatus.Size = new Size(584, 17);
			this._labelUpdateStatus.TabIndex = 19;
			this._labelUpdateStatus.Text = "[UpdateStatus]";
			this._labelUpdateStatus.Visible = false;
			//
			// _buttonClear
			//
			this._buttonClear.Location = new Point(97, 5);
			this._buttonClear.Name = "_buttonClear";
			this._buttonClear.Size = new Size(80, 24);
			this._buttonClear.TabIndex = 18;
			this._buttonClear.Text = "&Clear";
			this._buttonClear.UseVisualStyleBackColor = true;
			this._buttonClear.Click += new System.EventHandler(this.ButtonClear_Click);
			//
			// _buttonAdd
			//
			this._buttonAdd.Image = Properties.Resources.add_16;
			this._buttonAdd.Location = new Point(5, 5);
			this._buttonAdd.Name = "_buttonAdd";
			this._buttonAdd.Size = new Size(86, 24);
			this._buttonAdd.TabIndex = 17;
			this._buttonAdd.Text = "Add &New";
			this._buttonAdd.TextImageRelation = TextImageRelation.TextBeforeImage;
			this._buttonAdd.UseVisualStyleBackColor = true;
			this._buttonAdd.Click += new System.EventHandler(this.ButtonAddNew_Click);
			//
			// _labelAdvertiser
			//
			this._labelAdvertiser.AutoSize = true;
			this._labelAdvertiser.Font = new Font("Tahoma", 13F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this._labelAdvertiser.Location = new Point(116, 27);
			this._labelAdvertiser.Name = "_labelAdvertiser";
			this._labelAdvertiser.Size = new Size(102, 22);
			this._labelAdvertiser.TabIndex = 3;
			this._labelAdvertiser.Text = "[Advertiser]";
			//
			// _labelWebsite
			//
			this._labelWebsite.AutoSize = true;
			this._labelWebsite.Font = new Font("Tahoma", 13F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this._labelWebsite.ForeColor = Color.SteelBlue;
			this._labelWebsite.Location = new Point(116, 5);
			this._labelWebsite.Name = "_labelWebsite";
			this._labelWebsite.Size = new Size(86, 22);
			this._labelWebsite.TabIndex = 1;
			this._labelWebsite.Text = "[Website]";
			//
			// _labelLinkIdTitle
			//
			this._labelLinkIdTitle.AutoSize = true;
			this._labelLinkIdTitle.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this._labelLinkIdTitle.Location = new Point(326, 70);
			this._labelLinkIdTitle.Name = "_labelLinkIdTitle";
			this._labelLinkIdTitle.Size = new Size(55, 17);
			this._labelLinkIdTitle.TabIndex = 11;
			this._labelLinkIdTitle.Text = "Link ID:";
			//
			// _labelLinkId
			//
			this._labelLinkId.AutoSize = true;
			this._labelLinkId.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this._labelLinkId.Location = new Point(387, 70);
			this._labelLinkId.Name = "_labelLinkId";
			this._labelLinkId.Size = new Size(16, 17);
			this._labelLinkId.TabIndex = 12;
			this._labelLinkId.Text = "0";
			//
			// _labelEndDateTitle
			//
			this._labelEndDateTitle.AutoSize = true;
			this._labelEndDateTitle.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this._labelEndDateTitle.Location = new Point(472, 70);
			this._labelEndDateTitle.Name = "_labelEndDateTitle";
			this._labelEndDateTitle.Size = new Size(65, 17);
			this._labelEndDateTitle.TabIndex = 13;
			this._labelEndDateTitle.Text = "End &Date";
			//
			// _labelTimes
			//
			this._labelTimes.AutoSize = true;
			this._labelTimes.Font = new Font("Tahoma", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this._labelTimes.ForeColor = Color.Red;
			this._labelTimes.Location = new Point(208, 93);
			this._labelTimes.Name = "_labelTimes";
			this._labelTimes.Size = new Size(18, 17);
			this._labelTimes.TabIndex = 8;
			this._labelTimes.Text = "X";
			//
			// _endDate
			//
			this._endDate.Format = DateTimePickerFormat.Short;
			this._endDate.Location = new Point(473, 88);
			this._endDate.Name = "_endDate";
			this._endDate.Size = new Size(110, 20);
			this._endDate.TabIndex = 14;
			//
			// _labelLinkTitle
			//
			this._labelLinkTitle.AutoSize = true;
			this._labelLinkTitle.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this._labelLinkTitle.Location = new Point(10, 127);
			this._labelLinkTitle.Name = "_labelLinkTitle";
			this._labelLinkTitle.Size = new Size(107, 17);
			this._labelLinkTitle.TabIndex = 15;
			this._labelLinkTitle.Text = "&Link Information";
			//
			// _textBoxHeight
			//
			this._textBoxHeight.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this._textBoxHeight.Location = new Point(230, 88);
			this._textBoxHeight.Margin = new Padding(3, 3, 15, 3);
			this._textBoxHeight.MaxLength = 5;
			this._textBoxHeight.Name = "_textBoxHeight";
			this._textBoxHeight.Size = new Size(48, 24);
			this._textBoxHeight.TabIndex = 10;
			this._textBoxHeight.Enter += new System.EventHandler(this.TextBox_Enter);
			//
			// _richTextBoxLink
			//
			this._richTextBoxLink.AccessibleDescription = "Area for entering information items.";
			this._richTextBoxLink.AccessibleName = "Link Information Box";
			this._richTextBoxLink.AutoWordSelection = true;
			this._richTextBoxLink.ContextMenuStrip = this.clipboardContext;
			this._richTextBoxLink.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this._richTextBoxLink.ForeColor = Color.MidnightBlue;
			this._richTextBoxLink.Location = new Point(9, 147);
			this._richTextBoxLink.Margin = new Padding(3, 3, 3, 10);
			this._richTextBoxLink.MaxLength = 20000;
			this._richTextBoxLink.Name = "_richTextBoxLink";
			this._richTextBoxLink.Size = new Size(576, 88);
			this._richTextBoxLink.TabIndex = 16;
			this._richTextBoxLink.Text = "";
			//
			// _labelHeight
			//
			this._labelHeight.AutoSize = true;
			this._labelHeight.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this._labelHeight.Location = new Point(232, 70);
			this._labelHeight.Name = "_labelHeight";
			this._labelHeight.Size = new Size(47, 17);
			this._labelHeight.TabIndex = 9;
			this._labelHeight.Text = "&Height";
			//
			// _labelLinkOrientation
			//
			this._labelLinkOrientation.AutoSize = true;
			this._labelLinkOrientation.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this._labelLinkOrientation.Location = new Point(9, 68);
			this._labelLinkOrientation.Name = "_labelLinkOrientation";
			this._labelLinkOrientation.Size = new Size(75, 17);
			this._labelLinkOrientation.TabIndex = 4;
			this._labelLinkOrientation.Text = "&Orientation";
			//
			// _textBoxWidth
			//
			this._textBoxWidth.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this._textBoxWidth.Location = new Point(152, 88);
			this._textBoxWidth.MaxLength = 5;
			this._textBoxWidth.Name = "_textBoxWidth";
			this._textBoxWidth.Size = new Size(48, 24);
			this._textBoxWidth.TabIndex = 7;
			this._textBoxWidth.Enter += new System.EventHandler(this.TextBox_Enter);
			//
			// _comboBoxOrientation
			//
			this._comboBoxOrientation.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this._comboBoxOrientation.AutoCompleteSource = AutoCompleteSource.ListItems;
			this._comboBoxOrientation.DropDownStyle = ComboBoxStyle.DropDownList;
			this._comboBoxOrientation.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this._comboBoxOrientation.FormattingEnabled = true;
			this._comboBoxOrientation.Items.AddRange(new object[] {
				"Horizontal",
				"Vertical",
				"Square"});
			this._comboBoxOrientation.Location = new Point(9, 88);
			this._comboBoxOrientation.Margin = new Padding(3, 3, 3, 15);
			this._comboBoxOrientation.Name = "_comboBoxOrientation";
			this._comboBoxOrientation.Size = new Size(100, 24);
			this._comboBoxOrientation.TabIndex = 5;
			//
			// _labelWidth
			//
			this._labelWidth.AutoSize = true;
			this._labelWidth.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this._labelWidth.Location = new Point(151, 70);
			this._labelWidth.Name = "_labelWidth";
			this._labelWidth.Size = new Size(45, 17);
			this._labelWidth.TabIndex = 6;
			this._labelWidth.Text = "&Width";
			//
			// labelAddTitle
			//
			this.labelAddTitle.AutoSize = true;
			this.labelAddTitle.Font = new Font("Tahoma", 13F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.labelAddTitle.Location = new Point(9, 27);
			this.labelAddTitle.Name = "labelAddTitle";
			this.labelAddTitle.Size = new Size(94, 22);
			this.labelAddTitle.TabIndex = 2;
			this.labelAddTitle.Text = "Advertiser:";
			//
			// labelWebTitle
			//
			this.labelWebTitle.AutoSize = true;
			this.labelWebTitle.Font = new Font("Tahoma", 13F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.labelWebTitle.ForeColor = Color.SteelBlue;
			this.labelWebTitle.Location = new Point(8, 5);
			this.labelWebTitle.Name = "labelWebTitle";
			this.labelWebTitle.Size = new Size(78, 22);
			this.labelWebTitle.TabIndex = 0;
			this.labelWebTitle.Text = "Website:";
			//
			// panelButtons
			//
			this.panelButtons.Controls.Add(this._buttonAdd);
			this.panelButtons.Controls.Add(this._buttonClear);
			this.panelButtons.Dock = DockStyle.Bottom;
			this.panelButtons.Location = new Point(5, 258);
			this.panelButtons.Name = "panelButtons";
			this.panelButtons.Size = new Size(584, 35);
			this.panelButtons.TabIndex = 20;
			//
			// clipboardContext
			//
			this.clipboardContext.Name = "clipboardContext1";
			this.clipboardContext.Size = new Size(153, 76);
			this.clipboardContext.CopyClick += new System.EventHandler(this.Context_Copy);
			this.clipboardContext.PasteClick += new System.EventHandler(this.Context_Paste);
			//
			// LinkInsertForm
			//
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = Color.White;
			this.ClientSize = new Size(594, 298);
			this.Controls.Add(this.labelAddTitle);
			this.Controls.Add(this.labelWebTitle);
			this.Controls.Add(this._labelUpdateStatus);
			this.Controls.Add(this._labelAdvertiser);
			this.Controls.Add(this._labelWebsite);
			this.Controls.Add(this._labelLinkIdTitle);
			this.Controls.Add(this._labelLinkId);
			this.Controls.Add(this._labelEndDateTitle);
			this.Controls.Add(this._labelTimes);
			this.Controls.Add(this._endDate);
			this.Controls.Add(this._labelLinkTitle);
			this.Controls.Add(this._textBoxHeight);
			this.Controls.Add(this._richTextBoxLink);
			this.Controls.Add(this._labelHeight);
			this.Controls.Add(this._labelLinkOrientation);
			this.Controls.Add(this._textBoxWidth);
			this.Controls.Add(this._comboBoxOrientation);
			this.Controls.Add(this._labelWidth);
			this.Controls.Add(this.panelButtons);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LinkInsertForm";
			this.Padding = new Padding(5);
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Add New Item Detail";
			this.panelButtons.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion Designer

        #region Methods

		/// <summary>
		/// Add the data to the link list and database
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ButtonAddNew_Click(object sender, EventArgs e)
		{
			// Set only after a successful save; it gates the NewItemAdded event at the end.
			bool added = false;
			// integrity check
			if (string.IsNullOrEmpty(_textBoxHeight.Text) ||
				string.IsNullOrEmpty(_textBoxWidth.Text) ||
                string.IsNullOrEmpty(_richTextBoxLink.Text) ||
                string.IsNullOrEmpty(_comboBoxOrientation.Text))
			{
				// An empty field stops here before any Linkdata is built. This passes InsertFail
				// as the message, so StatusMessage takes its red message branch and shows the same
				// text as the generic failure.
				StatusMessage(false, Properties.Resources.InsertFail);
			}
			else
			{
				// Website and advertiser name come from the header labels, so they always match
				// what the dialog displays.
				Linkdata linkData = new Linkdata(_labelWebsite.Text, _labelAdvertiser.Text);
				linkData.EndDate = _endDate.Value;

				int height = 0;
				int width = 0;
				// Non-empty text that is not an integer, such as "12a", is stored as 0 rather than
				// rejected.
				if (!int.TryParse(_textBoxWidth.Text, out width))
				{
					width = 0;
				}
				if (!int.TryParse(_textBoxHeight.Text, out height))
				{
					height = 0;
				}

				linkData.Height = height;
				linkData.Width = width;

				// Whitespace is trimmed only here, after the emptiness check has already run on
				// the untrimmed text.
				linkData.LinkCode = _richTextBoxLink.Text.Trim();

				// special case for orientation selection
				try
				{
					// Enum.Parse matches the combo text against AddOrientation member names. Text
					// with no matching name throws ArgumentException, which the catch below turns
					// into a failure status.
					linkData.Orientation = (AddOrientation)Enum.Parse(typeof(AddOrientation), _comboBoxOrientation.Text);

					// when the advertiserId we derived is valid
					linkData.AdvertiserId = LinkDataHandler.AdvertiserIdByName(linkData.AdvertiserName, linkData.Website);
					// Clearing has to come before the success status below, because clearing hides
					// the status label. When the id is zero or less, nothing is saved and the
					// failure status is shown.
					if (linkData.AdvertiserId > 0)
					{
						// update the database
						if(LinkDataHandler.AddLink(linkData))
						{
							// clear the input fields
							ButtonClear_Click(this, e);

							// update our GUI
							StatusMessage(true, string.Empty);
							// Reached only when AddLink returned true, after the inputs have been
							// cleared and the success status shown.
							added = true;
						}
						else
						{
							StatusMessage(false, string.Empty);
						}
					}
					else
					{
						StatusMessage(false, string.Empty);
					}
				}
				catch (ArgumentException)
				{
					// Any ArgumentException in the try block shows the generic failure, and the
					// link is not saved.
					StatusMessage(false, string.Empty);
				}
				finally
				{
					// Runs on success and on failure, so focus always returns to the first input.
					_comboBoxOrientation.Focus();
				}
			}

			// raise the event that new data has been added
			EventHandler handler = NewItemAdded;
			// NewItemAdded is raised only when the link was saved.
			if(handler != null && added)
			{
				// The click's own EventArgs are passed on to subscribers.
				handler(this, e);
			}
		}

		/// <summary>
		/// Update the UpdateStatus Label with the success or failure of an operation
		/// </summary>
		/// <param name="isSuccessful">Whether the operation was successful</param>
		/// <param name="message"></param>
		private void StatusMessage(bool isSuccessful, string message)
		{
			// no message + success
			if (isSuccessful && string.IsNullOrEmpty(message))
			{
				// Success text comes from resources and its color from user settings. The sound
				// plays only when PlaySoundOnUpdate is set.
				_labelUpdateStatus.Text = Properties.Resources.InsertSuccess;
				_labelUpdateStatus.ForeColor = Properties.Settings.Default.UpdateStatusLabelColor;
				_labelUpdateStatus.Visible = true;
				if (Properties.Settings.Default.PlaySoundOnUpdate)
				{
					System.Media.SystemSounds.Beep.Play();
				}

				// no message + fail
			}
			else if (!isSuccessful && string.IsNullOrEmpty(message))
			{
				// Generic failure uses the resource text in red, with the Asterisk sound instead
				// of Beep.
				_labelUpdateStatus.Text = Properties.Resources.InsertFail;
				_labelUpdateStatus.ForeColor = Color.Red;
				_labelUpdateStatus.Visible = true;
				if (Properties.Settings.Default.PlaySoundOnUpdate)
				{
					System.Media.SystemSounds.Asterisk.Play();
				}

				// extra message + fail
			}
			else if (!isSuccessful && !string.IsNullOrEmpty(message))
			{
				// If isSuccessful is true and a message is given, no branch matches and the label
				// is left as it was.
				_labelUpdateStatus.Text = message;
				_labelUpdateStatus.ForeColor = Color.Red;
				_labelUpdateStatus.Visible = true;
				if (Properties.Settings.Default.PlaySoundOnUpdate)
				{
					System.Media.SystemSounds.Asterisk.Play();
				}
			}
		}

		/// <summary>
		/// Clear the data from the GUI. Reset the advertiser and website Labels to their current values
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ButtonClear_Click(object sender, EventArgs e)
		{
			// The website and advertiser labels are not touched, so repeated adds keep the same
			// target.
			if (_comboBoxOrientation.Items.Count > 0)
			{
				_comboBoxOrientation.SelectedIndex = 0;
			}
            if (_richTextBoxLink.Text.Length > 0)
			{
                _richTextBoxLink.Clear();
			}
			if (_textBoxHeight.Text.Length > 0)
			{
				_textBoxHeight.Clear();
			}
			if (_textBoxWidth.Text.Length > 0)
			{
				_textBoxWidth.Clear();
			}
			// Hiding the status here is why ButtonAddNew_Click clears the inputs before it shows
			// the success message.
			if (_labelUpdateStatus.Visible)
			{
				_labelUpdateStatus.Visible = false;
			}

			// move the focus back to the first input
			_comboBoxOrientation.Focus();
		}

		/// <summary>
		/// Select All on the TextBoxes when they are Entered
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void TextBox_Enter(object sender, EventArgs e)
		{
			if (sender != null)
			{
				// The check is for the exact type, so a TextBox subclass would not get SelectAll.
				// Both the width and height boxes are plain TextBox.
				if (sender.GetType() == typeof(TextBox))
				{
					TextBox tb = (TextBox)sender;
					if (tb != null)
					{
						tb.SelectAll();
					}
				}
			}
		}

		/// <summary>
		/// Copy the selected link to the clipboard
		/// </summary>
		/// <param name="sender"></param>
		private void Context_Copy(object sender, EventArgs e)
		{
            // Copies only the current selection of the link box.
            _richTextBoxLink.Copy();
		}

		/// <summary>
		/// Paste to the selected Item from the clipboard
		/// </summary>
		/// <param name="sender"></param>
		private void Context_Paste(object sender, EventArgs e)
		{
            // Replaces the current selection in the link box with the clipboard text, up to its
            // 20000 character MaxLength.
            _richTextBoxLink.Paste();
		}

		#endregion Methods
	}
}
