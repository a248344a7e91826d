using System;
using System.ComponentModel;
using System.Windows.Forms;
using Selteto.Xml.Detail;
using Selteto.Xml.Properties;

namespace Selteto.Xml.Controls {
  /// <summary>
  /// The Advertisers tab: lists the advertiser/website pairs and holds the one picked for
  /// editing.
  /// </summary>
  [ToolboxItem(true),
   Description("Advertiser and website selection list")]
  internal sealed partial class CurrentSelection : UserControl {
    [Category("Action"),
     Description("Edit button click handler")]
    public event EventHandler EditClick;

    [Category("Action"),
     Description("Advertiser information link click handler")]
    public event LinkLabelLinkClickedEventHandler AdvertiserInformationClick;

    /// <summary>
    /// Gets the picked advertiser, or <see cref="Resources.AdvertiserLabel"/> while none is picked
    /// </summary>
    public string Advertiser {
      get { return labelAdvertiser.Text; }
    }

    /// <summary>
    /// Gets the website of the picked pair, empty while none is picked
    /// </summary>
    public string SelectedWebsite {
      get { return labelWebsite.Text; }
    }

    /// <summary>
    /// Constructs a <see cref="CurrentSelection"/> instance and fills its list
    /// </summary>
    public CurrentSelection() {
      InitializeComponent();
      labelAdvertiser.Text = Resources.AdvertiserLabel;
      ReloadListItems();
    }

    /// <summary>
    /// Refills the list with one row per advertiser/website pair
    /// </summary>
    public void ReloadListItems() {
      listViewPairs.Items.Clear();
      foreach (string pair in NewAdvertiserForm.AllAdvertisers()) {
        // Each entry is "advertiser,website", as NewAdvertiserForm lists them.
        listViewPairs.Items.Add(new ListViewItem(pair.Split(',')));
      }
    }

    private void ListViewPairs_SelectedIndexChanged(object sender, EventArgs e) {
      if (listViewPairs.SelectedItems.Count > 0 && listViewPairs.SelectedItems[0].SubItems.Count > 1) {
        labelAdvertiser.Text = listViewPairs.SelectedItems[0].Text;
        labelWebsite.Text = listViewPairs.SelectedItems[0].SubItems[1].Text;
      }
    }

    private void ButtonEdit_Click(object sender, EventArgs e) {
      EventHandler handler = EditClick;
      if (handler != null)
        handler(this, e);
    }

    private void LinkAdvertiserInformation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      LinkLabelLinkClickedEventHandler handler = AdvertiserInformationClick;
      if (handler != null)
        handler(this, e);
    }
  }
}
