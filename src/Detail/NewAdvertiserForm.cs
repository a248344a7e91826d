using System;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using Selteto.Xml.Data;
using Selteto.Xml.Properties;
using Convert = System.Convert;

namespace Selteto.Xml.Detail
{
    /// <summary> Small form to add new advertisers and their websites.
    /// </summary>
    internal sealed partial class NewAdvertiserForm : Form
    {
        /// <summary>
        /// These hold the selected pair captured by UpdateMenuItem_Click. The old name is used to
        /// look up the id, and the old website is sent with the update.
        /// </summary>
        private string _oldName;
        private string _oldWeb;
        private string _newName;
        private string _newWeb;

        /// <summary> Constructor.
        /// </summary>
        public NewAdvertiserForm()
        {
            InitializeComponent();
            _textBoxWebsite.Focus();
            LoadListView();
        }

        /// <summary>
        /// Load whats returned for advertisers and websites
        /// </summary>
        private void LoadListView()
        {
            // The list is cleared here, so every reload replaces its rows instead of appending to
            // them.
            if (_listViewWebAndAdd.Items.Count > 0)
            {
                _listViewWebAndAdd.Items.Clear();
            }
            // Get advertiser and websites
            string[] returned = LinkDataHandler.AdvertiserAndWebsite();
            if (returned.Length > 0)
            {
                // Only the first entry is checked for the Error or None marker; if it matches, the
                // whole result is treated as having no rows.
                if (!returned[0].Equals(Resources.Error) && !returned[0].Equals(Resources.None))
                {
                    // Add to listview
                    ListViewItem row = null;
                    foreach (string item in returned)
                    {
                        // Each entry is "advertiser,website": the first part becomes the item text
                        // in the Advertiser column and the second becomes the Website sub-item.
                        // Any further comma adds extra sub-items.
                        row = new ListViewItem(item.Split(','));
                        _listViewWebAndAdd.Items.Add(row);
                    }
                }
            }

        }

        /// <summary>
        /// Get all the advertisers in the database
        /// </summary>
        /// <returns>array of names</returns>
        internal static string[] AllAdvertisers()
        {
            // Get advertiser and websites
            string[] returned = LinkDataHandler.AdvertiserAndWebsite();
            // This returns the same "advertiser,website" strings that LoadListView splits. On no
            // rows, Error or None it returns an empty array, never the marker itself.
            if (returned.Length > 0)
            {
                if (!returned[0].Equals(Resources.Error) && !returned[0].Equals(Resources.None))
                {
                    return returned;
                }
                return new string[] { };
            }
            return new string[] { };
        }

        /// <summary> Add a website advertiser
        /// </summary>
        /// <param name="sender"> Sender </param>
        /// <param name="e"> EventArgs </param>
        void ButtonAdd_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_textBoxWebsite.Text.Trim()) && 
                !string.IsNullOrEmpty(_textBoxAdvertiserName.Text.Trim()))
            {
                // If successful add
                if (LinkDataHandler.AddAdvertiserToSite(_textBoxAdvertiserName.Text.Trim(), _textBoxWebsite.Text.Trim()))
                {
                    // Success!
                    StatusMessage(true, string.Empty);

                    // Load any website and advertisers to listview
                    if (_listViewWebAndAdd.Items.Count > 0)
                    {
                        _listViewWebAndAdd.Items.Clear();
                    }
                    LoadListView();
                }
                else
                {
                    // Died bombed, fail
                    StatusMessage(false, string.Empty);
                }
            }
            else
            {
                // Inform to add data 1st
                StatusMessage(false, Resources.NoDataToUpdate);
            }

            // Set focus to website text box
            _textBoxWebsite.Focus();
        }

        /// <summary> Clear fields.
        /// </summary>
        /// <param name="sender"> Sender </param>
        /// <param name="e"> EventArgs </param>
        private void ButtonClear_Click(object sender, EventArgs e)
        {
            // Clear
            _textBoxAdvertiserName.Clear();
            _textBoxWebsite.Clear();

            // If label is visible make invisible
            if (_labelUpdateStatus.Visible)
            {
                // The status label is hidden and emptied together, so stale text never reappears
                // when it is shown again.
                _labelUpdateStatus.Visible = false;
                _labelUpdateStatus.Text = string.Empty;
            }

            // Set focus to website text box
            _textBoxWebsite.Focus();

            // Enable add button, hide update button
            _buttonAdd.Enabled = true;
            // This leaves edit mode: Add is enabled and Update is hidden until a row is chosen
            // from the context menu.
            buttonUpdate.Visible = false;
        }

        /// <summary> Message to inform of its fails.
        /// </summary>
        /// <param name="isSuccessful"> Pass true if message was successful. </param>
        /// <param name="message"> Else send a message and pass false. </param>
        private void StatusMessage(bool isSuccessful, string message)
        {
            // Success
            if (isSuccessful)
            {
                _labelUpdateStatus.Text = string.IsNullOrEmpty(message) ? Resources.NewAdvertiseSuccessful : message;
                _labelUpdateStatus.ForeColor = Settings.Default.UpdateStatusLabelColor;
                _labelUpdateStatus.Visible = true;
                // Success beeps and failure plays the asterisk sound, but only when
                // PlaySoundOnUpdate is set.
                if (Settings.Default.PlaySoundOnUpdate)
                {
                    SystemSounds.Beep.Play();
                }
            }
            else if (!isSuccessful && string.IsNullOrEmpty(message))
            {
                // A failure with a null or empty message falls back to the generic add-failure
                // text.
                _labelUpdateStatus.Text = Resources.NewAdvertiseFail;
                _labelUpdateStatus.ForeColor = Color.Red;
                _labelUpdateStatus.Visible = true;
                if (Settings.Default.PlaySoundOnUpdate)
                {
                    SystemSounds.Asterisk.Play();
                }
            }
            else if (!isSuccessful && !string.IsNullOrEmpty(message))
            {
                // A caller-supplied message is shown as given, in red.
                _labelUpdateStatus.Text = message;
                _labelUpdateStatus.ForeColor = Color.Red;
                _labelUpdateStatus.Visible = true;
                if (Settings.Default.PlaySoundOnUpdate)
                {
                    SystemSounds.Asterisk.Play();
                }
            }

        }

        /// <summary> Close window.
        /// </summary>
        /// <param name="sender"> Sender </param>
        /// <param name="e"> EventArgs </param>
        private void ButtonClose_Click(object sender, EventArgs e)
        {
            // Close window
            Close();
        }

        /// <summary> Menu item to update item
        /// </summary>
        /// <param name="sender"> Sender </param>
        /// <param name="e"> EventArgs </param>
        private void UpdateMenuItem_Click(object sender, EventArgs e)
        {
            // Check for selected
            if (_listViewWebAndAdd.SelectedItems != null && _listViewWebAndAdd.SelectedItems.Count > 0)
            {
                // Get advertiser name
                string advertiser = _listViewWebAndAdd.SelectedItems[0].Text;
                // The "none" row is skipped, and at least two sub-items are required before
                // SubItems[1] is read.
                if (!string.IsNullOrEmpty(advertiser.Trim()) && !advertiser.Equals("none", StringComparison.CurrentCultureIgnoreCase) &&
                    _listViewWebAndAdd.SelectedItems[0].SubItems != null &&
                    _listViewWebAndAdd.SelectedItems[0].SubItems.Count > 1)
                {
                    // Get website
                    string website = _listViewWebAndAdd.SelectedItems[0].SubItems[1].Text;
                    if (!string.IsNullOrEmpty(website.Trim()))
                    {
                        // Setup items to edit
                        _oldName = advertiser;
                        _oldWeb = website;

                        // Clear text boxes
                        ButtonClear_Click(this, e);

                        // Transfer over text
                        _textBoxAdvertiserName.Text = _oldName;
                        _textBoxWebsite.Text = _oldWeb;

                        // Set update button visible
                        buttonUpdate.Visible = true;

                        // Disable add button
                        _buttonAdd.Enabled = false;
                    }
                }
            }
        }

        /// <summary> Click to update
        /// </summary>
        /// <param name="sender"> Sender </param>
        /// <param name="e"> EventArgs </param>
        void ButtonUpdate_Click(object sender, EventArgs e)
        {
            // Get the new values
            _newName = _textBoxAdvertiserName.Text;
            _newWeb = _textBoxWebsite.Text;
            if (!string.IsNullOrEmpty(_newName) && !string.IsNullOrEmpty(_newWeb))
            {
                // Get id
                int id = LinkDataHandler.AdvertiserIdByName(_oldName, _oldWeb);
                // Only a positive id counts as found. The update array order is id, new name, new
                // website, old website.
                if (id > 0)
                {
                    // success update
                    bool success = LinkDataHandler.UpdateAdvertiserAndWeb(new[] { Convert.ToString(id), _newName, _newWeb, _oldWeb });
                    if (success)
                    {
                        // Inform success
                        StatusMessage(true, Resources.UpdateAddAndWebSuccess);

                        // Reload listview
                        LoadListView();
                    }
                    else
                    {
                        // Fail to update
                        StatusMessage(false, Resources.UpdateAddAndWebFail);
                    }
                }
                else
                {
                    // Fail to update
                    StatusMessage(false, Resources.UpdateAddAndWebFail);
                }
            }
            else
            {
                // Inform we don't have the basics
                StatusMessage(false, Resources.NoChangeFail);
            }

            // Hide update button, show add button
            buttonUpdate.Visible = false;
            // This runs after success and failure alike, so a failed update also ends edit mode.
            // The row must be chosen again from the context menu to retry.
            _buttonAdd.Enabled = true;

            // Reset strings
            _oldName = string.Empty;
            _oldWeb = string.Empty;
            _newName = string.Empty;
            _newWeb = string.Empty;
        }
    }
}
