/*
 * Drives the advertiser side of the program through its real forms, using helpers inherited from
 * ProgramTest: each test opens the main window or a dialog, sets private controls by field name,
 * clicks with PerformClick and then checks both the controls and a store read back from the file
 * named by Settings.Default.XmlAccess. Most tests seed pairs with
 * LinkDataHandler.AddAdvertiserToSite before opening the manager, because CurrentSelection fills
 * its list in its constructor or in ReloadListItems. Application.DoEvents after a click lets
 * queued window messages run before the asserts.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Selteto.Xml.Controls;
using Selteto.Xml.Data;
using Selteto.Xml.Detail;
using Selteto.Xml.Properties;
using Xunit;

namespace Selteto.Xml.Tests
{
	public class AdvertiserTests : ProgramTest
	{
		/// <summary>
		/// Opens the advertiser manager through the main window's button.
		/// </summary>
		private MainForm OpenManager()
		{
			// The manager is read as the active MDI child once the Advertisers button's click has
			// been pumped.
			MDIMain main = this.Show(new MDIMain());
			Field<Button>(main, "buttonAdvertisers").PerformClick();
			Application.DoEvents();
			return (MainForm)main.ActiveMdiChild;
		}

		/// <summary>
		/// Picks a pair on the Advertisers tab and presses its edit button.
		/// </summary>
		private static void PickAndEdit(MainForm manager, int row)
		{
			// Selecting the row raises SelectedIndexChanged, which copies the row's advertiser and
			// website into the labels. The edit click then raises EditClick for the manager.
			manager._tabControlMain.SelectedTab = Field<TabPage>(manager, "_tabPageAdvertisers");
			CurrentSelection selection = Field<CurrentSelection>(manager, "_currentSelectionControl");
			Field<ListView>(selection, "listViewPairs").Items[row].Selected = true;
			Field<Button>(selection, "buttonEdit").PerformClick();
			Application.DoEvents();
		}

		/// <summary>
		/// Leaving endDate at default(DateTime) keeps the picker's current value. Height is always
		/// 60; only the code and width vary.
		/// </summary>
		private static void AddLink(MainForm manager, string code, string width, DateTime endDate = default(DateTime))
		{
			LinkInsertForm insert = Field<LinkInsertForm>(manager, "_linkInsertForm");
			if (endDate != default(DateTime))
			{
				Field<DateTimePicker>(insert, "_endDate").Value = endDate;
			}
			Field<TextBox>(insert, "_textBoxHeight").Text = "60";
			Field<TextBox>(insert, "_textBoxWidth").Text = width;
			Field<RichTextBox>(insert, "_richTextBoxLink").Text = code;
			Field<Button>(insert, "_buttonAdd").PerformClick();
		}

		/// <summary>
		/// Reads a fresh copy from the file, so the asserts see what was written to disk rather
		/// than the forms' data.
		/// </summary>
		private static Adverstisers Store()
		{
			Adverstisers store = new Adverstisers();
			store.ReadXml(Settings.Default.XmlAccess);
			return store;
		}

		[Fact]
		public void AddsAdvertiserAndRenamesIt()
		{
			NewAdvertiserForm form = this.Show(new NewAdvertiserForm());
			Field<TextBox>(form, "_textBoxWebsite").Text = "a.example";
			Field<TextBox>(form, "_textBoxAdvertiserName").Text = "Acme";
			Field<Button>(form, "_buttonAdd").PerformClick();
			ListView list = Field<ListView>(form, "_listViewWebAndAdd");
			// The row text is the advertiser and its first subitem the website.
			Assert.Equal(new[] { "Acme", "a.example" }, list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));

			list.Items[0].Selected = true;
			// The update menu item loads the selected row into the text boxes. The new values then
			// replace the pair instead of adding a second one, as the single entry checked below
			// shows.
			Field<ToolStripMenuItem>(form, "updateMenuItem").PerformClick();
			Field<TextBox>(form, "_textBoxWebsite").Text = "b.example";
			Field<TextBox>(form, "_textBoxAdvertiserName").Text = "Acme Ltd";
			Field<Button>(form, "buttonUpdate").PerformClick();

			Assert.Equal(new[] { "Acme Ltd,b.example" }, LinkDataHandler.AdvertiserAndWebsite());
			Assert.Equal("Acme Ltd", list.Items[0].Text);
		}

		[Fact]
		public void PickingAPairOpensItsLinks()
		{
			LinkDataHandler.AddAdvertiserToSite("Acme", "a.example");
			LinkDataHandler.AddAdvertiserToSite("Bolt", "b.example");
			MainForm manager = this.OpenManager();
			CurrentSelection selection = Field<CurrentSelection>(manager, "_currentSelectionControl");
			// Before any row is picked, Advertiser returns the placeholder text set in the
			// CurrentSelection constructor.
			Assert.Equal(Resources.AdvertiserLabel, selection.Advertiser);
			Assert.Equal(new[] { "Acme", "Bolt" }, Field<ListView>(selection, "listViewPairs").Items.Cast<ListViewItem>().Select(i => i.Text));

			// Row 1 is Bolt. Picking it must switch to the Edit Links tab and hand the advertiser
			// to the insert form.
			PickAndEdit(manager, 1);
			Assert.Equal("Bolt", selection.Advertiser);
			Assert.Equal("b.example", selection.SelectedWebsite);
			Assert.Same(Field<TabPage>(manager, "_tabPageEditLinks"), manager._tabControlMain.SelectedTab);
			Assert.Equal("Bolt", Field<LinkInsertForm>(manager, "_linkInsertForm").Advertiser);
		}

		[Fact]
		public void AdvertiserLinkOpensNewAdvertiserDialogAndListsTheNewPair()
		{
			MainForm manager = this.OpenManager();
			CurrentSelection selection = Field<CurrentSelection>(manager, "_currentSelectionControl");
			LinkLabel link = Field<LinkLabel>(selection, "linkAdvertiserInformation");
			// The private handler is invoked by name with the label's first link, as a click
			// would; the first lambda fills in and submits the dialog it opens.
			WhileOpen<NewAdvertiserForm>(
				dialog =>
				{
					Field<TextBox>(dialog, "_textBoxWebsite").Text = "c.example";
					Field<TextBox>(dialog, "_textBoxAdvertiserName").Text = "Cord";
					Field<Button>(dialog, "_buttonAdd").PerformClick();
				},
				() => Call(selection, "LinkAdvertiserInformation_LinkClicked", link, new LinkLabelLinkClickedEventArgs(link.Links[0])));

			// Cord being the only row shows that the list was reloaded after the dialog closed.
			Assert.Equal(new[] { "Cord" }, Field<ListView>(selection, "listViewPairs").Items.Cast<ListViewItem>().Select(i => i.Text));
		}

		[Fact]
		public void AddsUpdatesAndDeletesLinks()
		{
			LinkDataHandler.AddAdvertiserToSite("Acme", "a.example");
			MainForm manager = this.OpenManager();
			PickAndEdit(manager, 0);
			DateTime second = DateTime.Today.AddDays(40);
			AddLink(manager, "<a>one</a>", "468", DateTime.Today.AddDays(10));
			AddLink(manager, "<a>two</a>", "120", second);
			// Links are stored in the order they were added.
			Assert.Equal(new[] { "<a>one</a>", "<a>two</a>" }, Store().Links.Cast<Adverstisers.LinksRow>().Select(l => l.Code));

			UpdateForm update = Field<UpdateForm>(manager, "_updateForm");
			// The navigator counts Acme's two links.
			Assert.Equal("of 2", Field<ToolStripLabel>(update, "bindingNavigatorCountItem").Text);
			Field<ToolStripButton>(update, "bindingNavigatorMoveNextItem").PerformClick();
			Assert.Equal("<a>two</a>", Field<RichTextBox>(update, "_richTextBoxLink").Text);
			// Only the date part is compared, because the picker's value can carry a time.
			Assert.Equal(second, Field<DateTimePicker>(update, "_endDate").Value.Date);
			Field<TextBox>(update, "_textBoxWidth").Text = "125";
			Field<ToolStripButton>(update, "bindingNavigatorUpdateButton").PerformClick();
			Assert.Equal(Resources.UpdateSuccessful, Field<Label>(update, "_labelUpdateStatus").Text);
			// Only the second link changed: 120 became 125, while 468 stayed.
			Assert.Equal(new[] { "468", "125" }, Store().Links.Cast<Adverstisers.LinksRow>().Select(l => l.Width));
			Assert.Equal(second.ToLongDateString(), Store().Links.Cast<Adverstisers.LinksRow>().Last().EndDate);

			// Deleting first asks with ConfirmDeleteLink; answering Yes removes the current,
			// second link from both the navigator and the store.
			Assert.Equal(new[] { Resources.ConfirmDeleteLink }, CloseDialogsDuring(() => Field<ToolStripButton>(update, "_deleteLinkButton").PerformClick(), "Yes"));
			Assert.Equal("of 1", Field<ToolStripLabel>(update, "bindingNavigatorCountItem").Text);
			Assert.Equal(new[] { "<a>one</a>" }, Store().Links.Cast<Adverstisers.LinksRow>().Select(l => l.Code));
		}

		[Fact]
		public void UpdateFailsWithoutOrientationWebsiteOrLinks()
		{
			LinkDataHandler.AddAdvertiserToSite("Acme", "a.example");
			MainForm manager = this.OpenManager();
			PickAndEdit(manager, 0);
			AddLink(manager, "<a>one</a>", "468");
			UpdateForm update = Field<UpdateForm>(manager, "_updateForm");
			Button button = Field<Button>(update, "_buttonUpdate");
			Label status = Field<Label>(update, "_labelUpdateStatus");

			// With index -1, no orientation is chosen, so the update is refused with
			// UpdateLinkFail.
			Field<ComboBox>(update, "_comboBoxOrientation").SelectedIndex = -1;
			button.PerformClick();
			Assert.Equal(Resources.UpdateLinkFail, status.Text);

			// An empty website name gives NoDataToUpdate instead.
			update.WebsiteName = "";
			button.PerformClick();
			Assert.Equal(Resources.NoDataToUpdate, status.Text);

			// A pair whose links are gone leaves the update button off.
			update.WebsiteName = "b.example";
			// Rebinds to b.example, a pair with no links.
			update.SetDataBindings();
			Assert.False(button.Enabled);
		}

		[Fact]
		public void LinkWithEmptyFieldIsNotAdded()
		{
			LinkDataHandler.AddAdvertiserToSite("Acme", "a.example");
			MainForm manager = this.OpenManager();
			PickAndEdit(manager, 0);
			// An empty code makes the insert fail with InsertFail, and the store keeps no links.
			AddLink(manager, "", "468");

			Assert.Equal(Resources.InsertFail, Field<Label>(Field<LinkInsertForm>(manager, "_linkInsertForm"), "_labelUpdateStatus").Text);
			Assert.Empty(Store().Links);
		}

		[Fact]
		public void PreviewPaneClearsAndSkipsSaveAndPrintWhenEmpty()
		{
			MainForm manager = this.OpenManager();
			SplitContainer split = Field<SplitContainer>(manager, "_splitContainerMain");
			// Refreshing with nothing picked leaves the browser in the right pane with empty
			// document text and the status at Ready.
			Field<ToolStripButton>(manager, "refreshToolButton").PerformClick();

			Assert.Contains(manager._adBrowser, split.Panel2.Controls.Cast<Control>());
			Assert.Equal(string.Empty, manager._adBrowser.DocumentText);
			Assert.Equal(Resources.Ready, Field<ToolStripStatusLabel>(manager, "_statusLabelReady").Text);
			// With no document text, save and print open no dialog.
			Assert.Empty(CloseDialogsDuring(() =>
			{
				Field<ToolStripButton>(manager, "saveToolStripButton").PerformClick();
				Field<ToolStripButton>(manager, "printToolStripButton").PerformClick();
			}));
		}

		[Fact]
		public void ExportsXmlForAllAndPerAdvertiser()
		{
			LinkDataHandler.AddAdvertiserToSite("Acme", "a.example");
			LinkDataHandler.AddAdvertiserToSite("Bolt", "a.example");
			// A/B is accepted as an advertiser name but holds a path separator, which matters once
			// names become file names.
			LinkDataHandler.AddAdvertiserToSite("A/B", "a.example");
			MainForm manager = this.OpenManager();
			PickAndEdit(manager, 0);
			AddLink(manager, "acme-code", "1");
			PickAndEdit(manager, 1);
			AddLink(manager, "bolt-code", "2");
			manager._tabControlMain.SelectedTab = Field<TabPage>(manager, "_tabPageExport");
			Application.DoEvents();
			SaveForm export = Field<SaveForm>(manager, "_saveDataForm");
			Field<ListView>(export, "listViewMain").Items[0].Selected = true;
			CheckedListBox advertisers = Field<CheckedListBox>(export, "checkedListAdvertisers");
			// Ordinal order puts "A/B" before "Acme" ('/' sorts below 'c') and "All" between
			// "Acme" and "Bolt".
			Assert.Equal(new[] { "A/B", "Acme", "All", "Bolt" }, advertisers.Items.Cast<string>());

			// Behind the save dialogs: "All" writes one file, the checked advertisers one file each.
			string all = Path.Combine(this.Folder, "all.xml");
			// Called by name with a path, so no save dialog opens.
			Call(export, "SaveAllAdvertisers", SaveType.All, all);
			XElement root = XElement.Load(all);
			// The root element is the website name with its dot dropped: a.example gives aexample.
			Assert.Equal("aexample", root.Name.LocalName);
			Assert.Equal(new[] { "acme-code", "bolt-code" }, root.Elements().Select(e => (string)e.Element("Code")));

			// A path into a folder that does not exist reports FileSaveFail in a message box,
			// which CloseDialogsDuring closes and whose text it returns.
			Assert.Equal(new[] { Resources.FileSaveFail }, CloseDialogsDuring(() => Call(export, "SaveAllAdvertisers", SaveType.All, Path.Combine(this.Folder, "missing", "all.xml"))));

			// A name that cannot be a file name fails alone.
			advertisers.SetItemChecked(advertisers.Items.IndexOf("A/B"), true);
			advertisers.SetItemChecked(advertisers.Items.IndexOf("Bolt"), true);
			string folder = Path.Combine(this.Folder, "out");
			// PerItem writes one file per checked advertiser, named after that advertiser, into
			// the folder; A/B yields no file while Bolt still gets its own.
			Call(export, "SaveAllAdvertisers", SaveType.PerItem, folder);
			Assert.Equal(new[] { "Bolt.xml" }, Directory.GetFiles(folder).Select(Path.GetFileName));
			// Each per-advertiser file holds an element named after the advertiser that carries
			// its link Code.
			Assert.Equal("bolt-code", (string)XElement.Load(Path.Combine(folder, "Bolt.xml")).Element("Bolt").Element("Code"));
		}
	}
}
