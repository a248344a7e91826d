/*
 * Edits the application's stored settings in a two-tab dialog: update-notification and
 * data-location options on one tab, CSV parsing defaults on the other. OptionsForm_Load copies
 * Settings.Default into the controls, then LoadComboBox fills the colour list and clears the dirty
 * flag. Each edit handler sets _propertyChanged and enables Apply. Apply and OK write the controls
 * back into Settings.Default and save; Cancel, and closing while the flag is set, call Reload to
 * restore the stored values. BatchSize, RowTerminator and FieldTerminator let the caller read the
 * chosen CSV values.
 */
#pragma warning disable CS1591

using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using Selteto.Xml.Properties;

namespace Selteto.Xml.Detail
{
    internal sealed partial class OptionsForm : Form
    {
        /// <summary>
        /// Dirty flag shared by every handler. Edits set it, and LoadComboBox and Apply clear it.
        /// OK, Cancel and FormClosing each branch on it.
        /// </summary>
        private bool _propertyChanged;

        /// <summary>
        /// The spinner is limited to 10 through 200 in steps of 10 and starts at 50.
        /// </summary>
        public int BatchSize
        {
            get { return (int)numericUpDownBatch.Value; }
        }

        public string RowTerminator
        {
            get
            {
                // SelectedItem is null when no entry is selected, so a real newline is returned
                // then. The list entries themselves are two-character texts such as backslash
                // followed by n.
                object delimiter = comboRow.SelectedItem;
                if (delimiter == null)
                    delimiter = "\n";
                return delimiter.ToString();
            }
        }

        public string FieldTerminator
        {
            get
            {
                // Same fallback as RowTerminator, with a comma when nothing is selected.
                object delimiter = comboField.SelectedItem;
                if (delimiter == null)
                    delimiter = ",";
                return delimiter.ToString();
            }
        }

        internal OptionsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The control assignments below fire the change handlers, which set the dirty flag and
        /// enable Apply. That is why LoadComboBox, which resets both, must run last.
        /// </summary>
        private void OptionsForm_Load(object sender, EventArgs e)
        {
            _checkPlaySound.Checked = Settings.Default.PlaySoundOnUpdate;
            _labelCurrentColor.ForeColor = Settings.Default.UpdateStatusLabelColor;
            _checkBoxWebBrowser.Checked = Settings.Default.ShowWebBrowser;
            _textBoxBrowserStart.Text = Settings.Default.BrowserStartPage;

            // Only a real path is shown. An empty value or the "|DataDirectory|" placeholder
            // leaves the label's designer text in place.
            if (!String.IsNullOrEmpty(Settings.Default.XmlAccess))
            {
                if (!Settings.Default.XmlAccess.Equals("|DataDirectory|"))
                {
                    labelCurrentLocation.Text = "Location: " + Settings.Default.XmlAccess;
                }
            }

            comboField.Text = Settings.Default.NewFieldDelimiter;
            comboRow.Text = Settings.Default.NewLineDelimiter;
            // The comment and encapsulation settings are single characters, so they become
            // one-character strings to match list entries such as "#".
            comboBoxComment.Text = Settings.Default.CommentChar.ToString();
            comboBoxItemEncap.Text = Settings.Default.EncapChar.ToString();

            // Setting Text on a drop-down list that has no matching entry leaves Text empty. In
            // that case the first entry is chosen; for the row and field combos that entry is the
            // backslash-n text.
            if (String.IsNullOrEmpty(comboField.Text))
            {
                if (comboField.Items.Count > 0)
                    comboField.SelectedIndex = 0;
            }
            if (String.IsNullOrEmpty(comboRow.Text))
            {
                if (comboRow.Items.Count > 0)
                    comboRow.SelectedIndex = 0;
            }
            if (comboBoxItemEncap.Items.Count > 0)
            {
                if (String.IsNullOrEmpty(comboBoxItemEncap.Text))
                    comboBoxItemEncap.SelectedIndex = 0;
            }
            if (String.IsNullOrEmpty(comboBoxComment.Text))
            {
                if (comboBoxComment.Items.Count > 0)
                    comboBoxComment.SelectedIndex = 0;
            }


            _buttonApply.Enabled = false;
            checkBoxFirstRowHeaders.Checked = Settings.Default.FirstRowHeader;
            checkShowPreview.Checked = Settings.Default.ShowPreviewDocument;
            // Fills the colour list and clears the dirty flag that the assignments above set.
            LoadComboBox();
        }

        private void LoadComboBox()
        {
            // Every KnownColor enum name is added; the combo is sorted, so the list shows
            // alphabetically.
            string[] colorNames = Enum.GetNames(typeof(KnownColor));
            // Clearing first keeps a second call from adding each name twice.
            if (_comboBoxForeColor.Items.Count > 0)
            {
                _comboBoxForeColor.Items.Clear();
            }
            foreach (string name in colorNames)
            {
                _comboBoxForeColor.Items.Add(name);
            }
            // For a known colour Name is the enum name, such as "Green". Selecting it fires the
            // colour handler, which sets the dirty flag; the next two lines undo that.
            _comboBoxForeColor.Text = Settings.Default.UpdateStatusLabelColor.Name;

            _propertyChanged = false;
            _buttonApply.Enabled = _propertyChanged;
        }

        private void ComboBoxForeColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(_comboBoxForeColor.Text))
            {
                try
                {
                    // Only the preview label changes here; the setting itself is written by Apply,
                    // OK or closing.
                    _labelCurrentColor.ForeColor = Color.FromKnownColor((KnownColor)Enum.Parse(typeof(KnownColor), _comboBoxForeColor.Text));
                    _propertyChanged = true;
                    _buttonApply.Enabled = _propertyChanged;
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Shared by both notification check boxes and the start-page text box.
        /// </summary>
        private void CheckDockDialog_CheckedChanged(object sender, EventArgs e)
        {
            _propertyChanged = true;
            _buttonApply.Enabled = true;
        }

        /// <summary>
        /// Writes every control into the settings and saves. It then clears the flag, so a later
        /// Cancel or close keeps these values instead of reloading.
        /// </summary>
        private void ButtonApply_Click(object sender, EventArgs e)
        {
            Settings.Default.PlaySoundOnUpdate = _checkPlaySound.Checked;
            Settings.Default.BrowserStartPage = _textBoxBrowserStart.Text;
            Settings.Default.FirstRowHeader = checkBoxFirstRowHeaders.Checked;
            Settings.Default.ShowPreviewDocument = checkShowPreview.Checked;
            // Mono's binding can put the old value back before this click, so the box's state is set here.
            Settings.Default.ShowWebBrowser = _checkBoxWebBrowser.Checked;
            Settings.Default.NewLineDelimiter = comboRow.Text;
            Settings.Default.NewFieldDelimiter = comboField.Text;

            try
            {
                // Order matters here. If Enum.Parse throws ArgumentException, the two character
                // assignments are skipped. An empty combo makes Text[0] throw
                // IndexOutOfRangeException, which stores the default for an empty combo and the
                // chosen character for the other. Save runs in every case.
                Settings.Default.UpdateStatusLabelColor = Color.FromKnownColor((KnownColor)Enum.Parse(typeof(KnownColor), _comboBoxForeColor.Text));
                Settings.Default.EncapChar = comboBoxItemEncap.Text[0];
                Settings.Default.CommentChar = comboBoxComment.Text[0];
            }
            catch (IndexOutOfRangeException)
            {
                Settings.Default.CommentChar = comboBoxComment.Text.Length > 0 ? comboBoxComment.Text[0] : '#';
                Settings.Default.EncapChar = comboBoxItemEncap.Text.Length > 0 ? comboBoxItemEncap.Text[0] : '"';
            }
            catch (ArgumentException)
            {
                Settings.Default.UpdateStatusLabelColor = Color.Green;
            }
            finally
            {
                // Runs after either catch, so the values already assigned are always saved and the
                // form shows no pending changes.
                Settings.Default.Save();
                _propertyChanged = false;
                _buttonApply.Enabled = false;
            }
        }

        /// <summary>
        /// The button's DialogResult closes the dialog after this. Reload drops unsaved edits,
        /// including values the bound check boxes and CheckBoxFirstRowHeaders wrote straight into
        /// the settings. FormClosing then runs with the flag still set.
        /// </summary>
        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            if (_propertyChanged)
            {
                _buttonApply.Enabled = false;
                Settings.Default.Reload();
            }
        }

        /// <summary>
        /// Saves only when something changed, and does not clear the flag. The FormClosing that
        /// follows therefore reloads the values just saved and saves them again.
        /// </summary>
        private void ButtonOk_Click(object sender, EventArgs e)
        {
            if (_propertyChanged)
            {
                Settings.Default.PlaySoundOnUpdate = _checkPlaySound.Checked;
                Settings.Default.BrowserStartPage = _textBoxBrowserStart.Text;
                Settings.Default.FirstRowHeader = checkBoxFirstRowHeaders.Checked;
                Settings.Default.ShowPreviewDocument = checkShowPreview.Checked;
                Settings.Default.ShowWebBrowser = _checkBoxWebBrowser.Checked;

                try
                {
                    Settings.Default.UpdateStatusLabelColor = Color.FromKnownColor((KnownColor)Enum.Parse(typeof(KnownColor), _comboBoxForeColor.Text));
                    // CommentChar is assigned before EncapChar here, the reverse of Apply. If the
                    // comment combo is empty, the catch still sets both, and an empty combo gets
                    // '#' or '"'.
                    Settings.Default.CommentChar = comboBoxComment.Text[0];
                    Settings.Default.EncapChar = comboBoxItemEncap.Text[0];
                }
                catch (IndexOutOfRangeException)
                {
                    Settings.Default.CommentChar = comboBoxComment.Text.Length > 0 ? comboBoxComment.Text[0] : '#';
                    Settings.Default.EncapChar = comboBoxItemEncap.Text.Length > 0 ? comboBoxItemEncap.Text[0] : '"';
                }
                catch (ArgumentException)
                {
                    Settings.Default.UpdateStatusLabelColor = Color.Green;
                }
                finally
                {
                    // In the finally block, so the delimiters are stored even when a catch ran.
                    Settings.Default.NewLineDelimiter = comboRow.Text;
                    Settings.Default.NewFieldDelimiter = comboField.Text;
                    Settings.Default.Save();
                }
            }
        }

        /// <summary>
        /// Runs on every close path. When the flag is set, unsaved edits are discarded. Otherwise a
        /// subset of the controls is written back. Save runs in both cases.
        /// </summary>
        private void OptionsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_propertyChanged)
            {
                Settings.Default.Reload();
            }
            else
            {
                Settings.Default.PlaySoundOnUpdate = _checkPlaySound.Checked;
                Settings.Default.BrowserStartPage = _textBoxBrowserStart.Text;
                Settings.Default.FirstRowHeader = checkBoxFirstRowHeaders.Checked;

                try
                {
                    // A colour text that is not a KnownColor name throws ArgumentException and is
                    // stored as Green.
                    Settings.Default.UpdateStatusLabelColor = Color.FromKnownColor((KnownColor)Enum.Parse(typeof(KnownColor), _comboBoxForeColor.Text));
                }
                catch (ArgumentException)
                {
                    Settings.Default.UpdateStatusLabelColor = Color.Green;
                }
                Settings.Default.NewLineDelimiter = comboRow.Text;
                Settings.Default.NewFieldDelimiter = comboField.Text;
            }
            Settings.Default.Save();
        }

        /// <summary>
        /// MessageBoxDefaultButton.Button2 makes No the default answer. After Reset the controls
        /// are refreshed from the defaults, and the combo assignments fire the change handlers, so
        /// Apply becomes enabled again.
        /// </summary>
        private void ButtonRestore_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show(Resources.ResetDialog,
                                             Application.ProductName,
                                             MessageBoxButtons.YesNo,
                                             MessageBoxIcon.Question,
                                             MessageBoxDefaultButton.Button2);

            if (dr == DialogResult.Yes)
            {
                Settings.Default.Reset();
                _checkPlaySound.Checked = Settings.Default.PlaySoundOnUpdate;
                _labelCurrentColor.ForeColor = Settings.Default.UpdateStatusLabelColor;
                _textBoxBrowserStart.Text = Settings.Default.BrowserStartPage;
                comboField.Text = Settings.Default.NewFieldDelimiter;
                comboRow.Text = Settings.Default.NewLineDelimiter;
                checkBoxFirstRowHeaders.Checked = Settings.Default.FirstRowHeader;
                comboBoxComment.Text = Settings.Default.CommentChar.ToString();
                comboBoxItemEncap.Text = Settings.Default.EncapChar.ToString();
                _comboBoxForeColor.Text = Settings.Default.UpdateStatusLabelColor.Name;
                // Mono's bindings do not re-read the settings after Reset, so these boxes are set too.
                _checkBoxWebBrowser.Checked = Settings.Default.ShowWebBrowser;
                checkShowPreview.Checked = Settings.Default.ShowPreviewDocument;
            }
        }

        private void LinkChangeDataLocation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            labelCurrentLocation.Visible = false;

            var folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.Description = Resources.FolderDialogNewDataPath;
            folderBrowserDialog.RootFolder = Environment.SpecialFolder.Desktop;
            folderBrowserDialog.ShowNewFolderButton = true;
            DialogResult dr = folderBrowserDialog.ShowDialog();

            if (dr == DialogResult.OK)
            {
                var oldDataFile = Settings.Default.XmlAccess;
                // The new data file path is the chosen folder followed by the resource suffix.
                var newDataFile = folderBrowserDialog.SelectedPath + Resources.XmlAccessPath;

                try
                {
                    // The data is copied only when the current location is a real path and the
                    // target does not exist yet; an existing target file is used as it is.
                    if (!Settings.Default.XmlAccess.Equals("|DataDirectory|") &&
                        !System.IO.File.Exists(newDataFile))
                    {
                        System.IO.File.Copy(oldDataFile, newDataFile, true);
                    }

                    // Runs only after the copy succeeded, because a failed copy throws past this
                    // block.
                    if (checkBoxDeleteOld.Checked)
                    {
                        if (System.IO.File.Exists(oldDataFile))
                        {
                            System.IO.File.Delete(oldDataFile);
                        }
                    }

                    // Only a copy that worked switches the location.
                    Settings.Default.XmlAccess = newDataFile;
                    Settings.Default.Save();
                    // Makes the next read of the user-settings section come from disk instead of
                    // the cached copy.
                    ConfigurationManager.RefreshSection(Resources.UserSettingsRefresh);
                    labelCurrentLocation.Text = String.Format("New Database location:{0}{1}", Environment.NewLine, newDataFile);
                }
                catch (Exception ex) when (ex is System.IO.IOException || ex is UnauthorizedAccessException)
                {
                    MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    labelCurrentLocation.Visible = true;
                }
            }
            folderBrowserDialog.Dispose();
        }

        /// <summary>
        /// Shared by all four CSV combos. Each change relabels all four so the name labels stay in
        /// step with the selections.
        /// </summary>
        private void TextBoxRowTerminator_TextChanged(object sender, EventArgs e)
        {
            _propertyChanged = true;
            _buttonApply.Enabled = true;
            labelCurrentFieldSelection.Text = GetDelimitName(comboField.Text);
            labelCurrentFieldSelection.Refresh();

            labelCurrentRowSelection.Text = GetDelimitName(comboRow.Text);
            labelCurrentRowSelection.Refresh();

            labelCommentSelection.Text = GetDelimitName(comboBoxComment.Text);
            labelCommentSelection.Refresh();

            labelEncapsulation.Text = GetDelimitName(comboBoxItemEncap.Text);
            labelEncapsulation.Refresh();
        }

        /// <summary>
        /// Turns a list entry into a display name, for example "," to "Comma" and "^" to "Caret".
        /// Text with no matching case, including an empty string, keeps the initial value "New
        /// Line".
        /// </summary>
        private static string GetDelimitName(string value)
        {
            var delimit = "New Line";
            switch (value)
            {
                case @"\n":
                    delimit = "New Line";
                    break;
                case @"\t":
                    delimit = "Tab";
                    break;
                case @"' '":
                    delimit = "Space";
                    break;
                case "|":
                    delimit = "Pipe";
                    break;
                case ",":
                    delimit = "Comma";
                    break;
                case "#":
                    delimit = "Pound";
                    break;
                case "'":
                    delimit = "SQoute";
                    break;
                case "^":
                    delimit = "Caret";
                    break;
                case "\"":
                    delimit = "Quote";
                    break;
                default:
                    break;
            }
            return delimit;
        }

        /// <summary>
        /// Also wired to the preview check box, yet it always writes FirstRowHeader from
        /// checkBoxFirstRowHeaders. The setting changes at once, before any Save, so Cancel depends
        /// on Reload to undo it.
        /// </summary>
        private void CheckBoxFirstRowHeaders_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.FirstRowHeader = checkBoxFirstRowHeaders.Checked;
            _propertyChanged = true;
            _buttonApply.Enabled = true;
        }
    }
}
#pragma warning restore CS1591
