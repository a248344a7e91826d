/*
 * A Windows Forms dialog that exports link data as XML, one website at a time. On load it hides
 * the table panel, ReloadItems fills the website list from the data layer and then shows the
 * panel. Clicking a website loads that site's advertisers into a checked list and adds an "All"
 * entry. Save either merges every advertiser into one file chosen in a save dialog, or writes one
 * file per checked advertiser into a chosen folder. _selectedWebsite carries the clicked site from
 * selection to saving, and Reset clears it.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Security;
using System.Windows.Forms;

#endregion

namespace Selteto.Xml.Detail
{
	internal sealed class SaveForm : Form
	{
		#region Constructors

		internal SaveForm()
		{
			InitializeComponent();
			this._checkedItems = new List<string>();
		}

		#endregion

		#region Methods

		void SaveForm_Load(object sender, EventArgs e)
		{
			// The panel stays hidden while the lists are filled; ReloadItems makes it visible
			// again at the end.
			this.tablePanelMain.Visible = false;
			this.ReloadItems();
		}

		/// <summary>
		/// Clears both lists and then adds each website, trimmed, with image index 0. Reset and
		/// Save are enabled only when at least one website is returned.
		/// </summary>
		internal void ReloadItems()
		{
			this.checkedListAdvertisers.Items.Clear();
			this.listViewMain.Items.Clear();

			var sites = Data.LinkDataHandler.AllWebsitesFromDb();

			foreach (var website in sites)
			{
				this.listViewMain.Items.Add(website.Trim(), 0);
			}

			this.buttonReset.Enabled = sites.Length > 0;
			this.buttonSave.Enabled = sites.Length > 0;

			//show panel
			this.tablePanelMain.Visible = true;
			this.tablePanelMain.BringToFront();
		}

		void ListViewMain_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.listViewMain.SelectedItems.Count > 0)
			{
				// Only the first selected item is used. When the selection is cleared the count is
				// 0, so the advertiser list keeps its previous contents.
				this._selectedWebsite = this.listViewMain.SelectedItems[0].Text;
				string[] advertisers = Data.LinkDataHandler.AdvertisersByWebsite(this._selectedWebsite);
				if (this.checkedListAdvertisers.Items.Count > 0)
				{
					this.checkedListAdvertisers.Items.Clear();
				}

				//list advertisers
				foreach (string advertiser in advertisers)
				{
					// The loop stops at a "none" entry in any case, so later names are dropped:
					// {"A","none","B"} lists only A.
					if (advertiser.Equals("none", StringComparison.CurrentCultureIgnoreCase))
					{
						break;
					}

					this.checkedListAdvertisers.Items.Add(advertiser.Trim());
				}

				if (this.checkedListAdvertisers.Items.Count > 0)
				{
					this.checkedListAdvertisers.Enabled = true;
					//set 'all' option
					if (!this.checkedListAdvertisers.Items.Contains("All"))
					{
						// The list is Sorted, so "All" takes its alphabetical place, not
						// necessarily the last one.
						this.checkedListAdvertisers.Items.Add("All");
					}
				}
			}
		}

		/// <summary>
		/// Wired to SelectedIndexChanged, and CheckOnClick is set, so it runs on each click.
		/// Selecting "All" checks every entry. Otherwise _checkedItems is rebuilt from the checked
		/// entries, and "All" is unchecked if it was checked.
		/// </summary>
		void CheckedListAdvertisers_ItemCheck(object sender, EventArgs e)
		{
			if (this.checkedListAdvertisers.Items.Count > 0)
			{
				if (this._checkedItems.Count > 0)
				{
					this._checkedItems.Clear();
				}

				if (this.checkedListAdvertisers.SelectedItems.Contains("All"))
				{
					//check all
					for (int i = 0; i < this.checkedListAdvertisers.Items.Count; i++)
					{
						if (!this.checkedListAdvertisers.Items[i].Equals("All"))
						{
							this._checkedItems.Add(this.checkedListAdvertisers.Items[i].ToString());
						}

						// IndexOf returns the first matching entry, so if two names are equal the
						// first copy is the one that gets set.
						this.checkedListAdvertisers.SetItemCheckState(this.checkedListAdvertisers.Items.IndexOf(this.checkedListAdvertisers.Items[i]), CheckState.Checked);
					}
				}
				else
				{
					for (int i = 0; i < this.checkedListAdvertisers.Items.Count; i++)
					{
						var checkState = this.checkedListAdvertisers.GetItemCheckState(this.checkedListAdvertisers.Items.IndexOf(this.checkedListAdvertisers.Items[i]));

						if (checkState == CheckState.Checked)
						{
							if (!this.checkedListAdvertisers.Items[i].Equals("All"))
							{
								this._checkedItems.Add(this.checkedListAdvertisers.Items[i].ToString());
							}
							else
							{
								//do not check "All"
								this.checkedListAdvertisers.SetItemCheckState(
										this.checkedListAdvertisers.Items.IndexOf(this.checkedListAdvertisers.Items[i]),
										CheckState.Unchecked);
							}
						}
					}
				}
			}
		}

		void ButtonSave_Click(object sender, EventArgs e)
		{
			// A selected advertiser is required. A checked "All" chooses one combined file; any
			// other selection chooses a folder with one file per checked advertiser.
			if (this.checkedListAdvertisers.SelectedItems != null && this.checkedListAdvertisers.SelectedItems.Count > 0)
			{
				if (this.checkedListAdvertisers.CheckedItems.Contains("All"))
				{
					if (this.saveFileDialog == null)
					{
						this.saveFileDialog = new SaveFileDialog();
					}

					var result = this.saveFileDialog.ShowDialog();
					if (result == DialogResult.OK)
					{
						this.SaveAllAdvertisers(SaveType.All, this.saveFileDialog.FileName);
					}
				}
				else
				{
					FolderBrowserDialog fbd = new FolderBrowserDialog();
					fbd.ShowNewFolderButton = true;

					var result = fbd.ShowDialog();
					if (result == DialogResult.OK)
					{
						this.SaveAllAdvertisers(SaveType.PerItem, fbd.SelectedPath);
					}
					fbd.Dispose();
				}
			}
		}

		/// <summary>
		/// fileName is a file path for SaveType.All and a folder path for PerItem. An empty path
		/// returns without writing anything.
		/// </summary>
		void SaveAllAdvertisers(SaveType saveType, string fileName)
		{
			if (string.IsNullOrEmpty(fileName)) { return; }

			switch (saveType)
			{
				case SaveType.All:
					if (!string.IsNullOrEmpty(this._selectedWebsite))
					{
						this.SaveAll(this._selectedWebsite, fileName);

						// The exact-type check means a subclass of MainForm gets no view. The file
						// is read back from disk, so the view shows what was actually written.
						if (this.ParentForm != null && this.ParentForm.GetType() == typeof(MainForm))
						{
							if (File.Exists(fileName))
							{
								var savedXml = File.ReadAllText(fileName);
								((MainForm)this.ParentForm).BrowserAddView(savedXml);
							}
						}
					}

					break;
				case SaveType.PerItem:

					if (this.checkedListAdvertisers.CheckedItems.Count > 0)
					{
						DirectoryInfo dir = null;
						// An existing folder is reused; a missing one is created.
						if (!Directory.Exists(fileName))
						{
							dir = Directory.CreateDirectory(fileName);
						}
						else
						{
							dir = new DirectoryInfo(fileName);
						}

						for (int i = 0; i < this.checkedListAdvertisers.CheckedItems.Count; i++)
						{
							// This branch runs only when "All" is unchecked, so every checked
							// entry is a real advertiser written to "<name>.xml".
							using (DataSet ds = Data.LinkDataHandler.LinkDetailByAdvertiserName(this.checkedListAdvertisers.CheckedItems[i].ToString(), this._selectedWebsite))
							{
								try
								{
									var fullName = dir.FullName + "\\" + this.checkedListAdvertisers.CheckedItems[i].ToString() + ".xml";

									ds.WriteXml(fullName);
									var savedXml = string.Empty;

									if (this.ParentForm != null && this.ParentForm.GetType() == typeof(MainForm))
									{
										if (File.Exists(fullName))
										{
											savedXml = File.ReadAllText(fullName);
											((MainForm)this.ParentForm).BrowserAddView(savedXml);
										}
									}
								}
								catch (Exception ex) when (ex is SecurityException || ex is IOException || ex is ArgumentException)
								{
									// A failure on one advertiser posts the failure text to
									// MainForm, and the loop continues with the next name.
									if (this.ParentForm != null && this.ParentForm.GetType() == typeof(MainForm))
									{
										((MainForm)this.ParentForm).BrowserAddView(Properties.Resources.FileSaveFail);
									}
								}
							}
						}

					}

					break;
			}
		}

		/// <summary>
		/// Names the DataSet after the website with its dots removed, so "example.com" becomes
		/// "examplecom". The queries still use _selectedWebsite with the dots.
		/// </summary>
		void SaveAll(string selectedWebsite, string fileName)
		{
			if (string.IsNullOrEmpty(selectedWebsite)) { return; }
			if (string.IsNullOrEmpty(fileName)) { return; }

			selectedWebsite = selectedWebsite.Replace(".", string.Empty);

			using (DataSet ds = new DataSet(selectedWebsite))
			{
				// There is one slot for each entry other than "All". For example, three
				// advertisers plus "All" give 4 items and 3 slots.
				DataTable[] tables = new DataTable[this.checkedListAdvertisers.Items.Count - 1];
				try
				{
					//create tables
					int tableIndex = -1;
					for (int i = 0; i < this.checkedListAdvertisers.Items.Count; i++)
					{
						if (!this.checkedListAdvertisers.Items[i].Equals("All"))
						{
							tableIndex++;
							string advertiser = this.checkedListAdvertisers.Items[i].ToString();
							// Only the first table of each advertiser's result is kept.
							tables[tableIndex] = Selteto.Xml.Data.LinkDataHandler.LinkDetailByAdvertiserName(advertiser, this._selectedWebsite).Tables[0];
						}
					}

					//add tables (clone and import data)
					foreach (var table in tables)
					{
						if (table != null)
						{
							// Clone copies the schema only, and ImportRow then copies each row.
							// When a later table has the same TableName it is skipped whole, and
							// its rows are not written.
							if (!ds.Tables.Contains(table.TableName))
							{
								ds.Tables.Add(table.Clone());

								foreach (DataRow row in table.Rows)
								{
									//import data
									ds.Tables[table.TableName].ImportRow(row);
								}
							}
						}
					}

					ds.WriteXml(fileName);
				}
				catch (Exception ex) when (ex is NullReferenceException || ex is IOException)
				{
					// The message box replaces the write; the finally block still runs after the
					// return.
					MessageBox.Show(Properties.Resources.FileSaveFail, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				finally
				{
					// Disposes each fetched table whether or not the write succeeded.
					if (tables != null)
					{
						for (int i = 0; i < tables.Length; i++)
						{
							if (tables[i] != null)
							{
								tables[i].Dispose();
							}
						}
						tables = null;
					}

					GC.SuppressFinalize(this);
					GC.Collect(3, GCCollectionMode.Optimized);
				}
			}

		}

		/// <summary>
		/// Clears the checked names, the advertiser list, the website and the list view selection.
		/// It does not reload websites or disable the advertiser list.
		/// </summary>
		void ButtonReset_Click(object sender, EventArgs e)
		{
			if (this._checkedItems.Count > 0)
			{
				this._checkedItems.Clear();
			}

			if (this.checkedListAdvertisers.Items.Count > 0)
			{
				this.checkedListAdvertisers.Items.Clear();
			}

			this._selectedWebsite = string.Empty;

			if (this.listViewMain.Items.Count > 0)
			{
				if (this.listViewMain.SelectedItems.Count > 0)
				{
					this.listViewMain.SelectedItems.Clear();
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				// components owns the image list, so it is disposed here with the form.
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Private Members

		/// <summary>
		/// Set when a website is clicked and empty after Reset; both save paths use it as the query
		/// key.
		/// </summary>
		string _selectedWebsite;
		List<string> _checkedItems;

		#endregion

		#region Designer generated code

		/// <summary>
		/// Designer layout: a two-column table with websites on the left, advertisers on the right
		/// and the buttons spanning the bottom row. The advertiser list starts disabled, is sorted,
		/// and checks an item on click.
		/// </summary>
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			var resources = new ComponentResourceManager(typeof(SaveForm));
			this.listViewMain = new System.Windows.Forms.ListView();
			this.imageListMain = new System.Windows.Forms.ImageList(this.components);
			this.panelHeader = new System.Windows.Forms.Panel();
			this.labelSelectedWebsite = new System.Windows.Forms.Label();
			this.labelListViewTitle = new System.Windows.Forms.Label();
			this.labelAdvertiserTitle = new System.Windows.Forms.Label();
			this.checkedListAdvertisers = new System.Windows.Forms.CheckedListBox();
			this.tablePanelMain = new System.Windows.Forms.TableLayoutPanel();
			this.panelBottom = new System.Windows.Forms.Panel();
			this.buttonReset = new System.Windows.Forms.Button();
			this.buttonSave = new System.Windows.Forms.Button();
			this.saveFileDialog = new SaveFileDialog();
			this.panelHeader.SuspendLayout();
			this.tablePanelMain.SuspendLayout();
			this.panelBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// listViewMain
			// 
			this.listViewMain.BackColor = System.Drawing.Color.WhiteSmoke;
			this.listViewMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listViewMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewMain.LargeImageList = this.imageListMain;
			this.listViewMain.Location = new System.Drawing.Point(7, 25);
			this.listViewMain.Name = "listViewMain";
			this.listViewMain.Size = new System.Drawing.Size(336, 393);
			this.listViewMain.SmallImageList = this.imageListMain;
			this.listViewMain.TabIndex = 2;
			this.listViewMain.UseCompatibleStateImageBehavior = false;
			this.listViewMain.View = System.Windows.Forms.View.Tile;
			this.listViewMain.SelectedIndexChanged += new System.EventHandler(this.ListViewMain_SelectedIndexChanged);
			// 
			// imageListMain
			// 
			this.imageListMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListMain.ImageStream")));
			this.imageListMain.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListMain.Images.SetKeyName(0, "1403_Globe.png");
			// 
			// panelHeader
			// 
			this.panelHeader.BackColor = System.Drawing.Color.White;
			this.panelHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelHeader.Controls.Add(this.labelSelectedWebsite);
			this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelHeader.Location = new System.Drawing.Point(0, 0);
			this.panelHeader.Name = "panelHeader";
			this.panelHeader.Size = new System.Drawing.Size(694, 59);
			this.panelHeader.TabIndex = 0;
			// 
			// labelSelectedWebsite
			// 
			this.labelSelectedWebsite.AutoSize = true;
			this.labelSelectedWebsite.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelSelectedWebsite.ForeColor = System.Drawing.Color.CornflowerBlue;
			this.labelSelectedWebsite.Location = new System.Drawing.Point(268, 20);
			this.labelSelectedWebsite.Name = "labelSelectedWebsite";
			this.labelSelectedWebsite.Size = new System.Drawing.Size(114, 18);
			this.labelSelectedWebsite.TabIndex = 0;
			this.labelSelectedWebsite.Text = "Export Data";
			// 
			// labelListViewTitle
			// 
			this.labelListViewTitle.AutoSize = true;
			this.labelListViewTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelListViewTitle.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Underline);
			this.labelListViewTitle.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.labelListViewTitle.Location = new System.Drawing.Point(7, 4);
			this.labelListViewTitle.Name = "labelListViewTitle";
			this.labelListViewTitle.Size = new System.Drawing.Size(336, 17);
			this.labelListViewTitle.TabIndex = 1;
			this.labelListViewTitle.Text = "Click website name to load advertisers.";
			// 
			// labelAdvertiserTitle
			// 
			this.labelAdvertiserTitle.AutoSize = true;
			this.labelAdvertiserTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelAdvertiserTitle.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Underline);
			this.labelAdvertiserTitle.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.labelAdvertiserTitle.Location = new System.Drawing.Point(350, 4);
			this.labelAdvertiserTitle.Name = "labelAdvertiserTitle";
			this.labelAdvertiserTitle.Size = new System.Drawing.Size(337, 17);
			this.labelAdvertiserTitle.TabIndex = 3;
			this.labelAdvertiserTitle.Text = "Select advertiser(s) to save data as Xml.";
			// 
			// checkedListAdvertisers
			// 
			this.checkedListAdvertisers.BackColor = System.Drawing.Color.White;
			this.checkedListAdvertisers.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.checkedListAdvertisers.CheckOnClick = true;
			this.checkedListAdvertisers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkedListAdvertisers.Enabled = false;
			this.checkedListAdvertisers.ForeColor = System.Drawing.Color.MidnightBlue;
			this.checkedListAdvertisers.FormattingEnabled = true;
			this.checkedListAdvertisers.Location = new System.Drawing.Point(350, 25);
			this.checkedListAdvertisers.Name = "checkedListAdvertisers";
			this.checkedListAdvertisers.ScrollAlwaysVisible = true;
			this.checkedListAdvertisers.Size = new System.Drawing.Size(337, 378);
			this.checkedListAdvertisers.Sorted = true;
			this.checkedListAdvertisers.TabIndex = 4;
			this.checkedListAdvertisers.ThreeDCheckBoxes = true;
			this.checkedListAdvertisers.UseCompatibleTextRendering = true;
			this.checkedListAdvertisers.SelectedIndexChanged += new System.EventHandler(this.CheckedListAdvertisers_ItemCheck);
			// 
			// tablePanelMain
			// 
			this.tablePanelMain.BackColor = System.Drawing.Color.White;
			this.tablePanelMain.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.tablePanelMain.ColumnCount = 2;
			this.tablePanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tablePanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tablePanelMain.Controls.Add(this.panelBottom, 0, 2);
			this.tablePanelMain.Controls.Add(this.checkedListAdvertisers, 1, 1);
			this.tablePanelMain.Controls.Add(this.listViewMain, 0, 1);
			this.tablePanelMain.Controls.Add(this.labelListViewTitle, 0, 0);
			this.tablePanelMain.Controls.Add(this.labelAdvertiserTitle, 1, 0);
			this.tablePanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tablePanelMain.Location = new System.Drawing.Point(0, 59);
			this.tablePanelMain.Margin = new System.Windows.Forms.Padding(0);
			this.tablePanelMain.Name = "tablePanelMain";
			this.tablePanelMain.Padding = new System.Windows.Forms.Padding(3);
			this.tablePanelMain.RowCount = 3;
			this.tablePanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tablePanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tablePanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tablePanelMain.Size = new System.Drawing.Size(694, 465);
			this.tablePanelMain.TabIndex = 6;
			// 
			// panelBottom
			// 
			this.panelBottom.BackColor = System.Drawing.Color.White;
			this.panelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tablePanelMain.SetColumnSpan(this.panelBottom, 2);
			this.panelBottom.Controls.Add(this.buttonReset);
			this.panelBottom.Controls.Add(this.buttonSave);
			this.panelBottom.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelBottom.Location = new System.Drawing.Point(4, 422);
			this.panelBottom.Margin = new System.Windows.Forms.Padding(0);
			this.panelBottom.Name = "panelBottom";
			this.panelBottom.Padding = new System.Windows.Forms.Padding(7);
			this.panelBottom.Size = new System.Drawing.Size(686, 39);
			this.panelBottom.TabIndex = 6;
			// 
			// buttonReset
			// 
			this.buttonReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonReset.Location = new System.Drawing.Point(518, 6);
			this.buttonReset.Name = "buttonReset";
			this.buttonReset.Size = new System.Drawing.Size(75, 23);
			this.buttonReset.TabIndex = 0;
			this.buttonReset.Text = "&Reset";
			this.buttonReset.UseVisualStyleBackColor = true;
			this.buttonReset.Click += new System.EventHandler(this.ButtonReset_Click);
			// 
			// buttonSave
			// 
			this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonSave.Location = new System.Drawing.Point(599, 6);
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.Size = new System.Drawing.Size(75, 23);
			this.buttonSave.TabIndex = 1;
			this.buttonSave.Text = "Save";
			this.buttonSave.UseVisualStyleBackColor = true;
			this.buttonSave.Click += new System.EventHandler(this.ButtonSave_Click);
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.DefaultExt = "xml";
			this.saveFileDialog.Filter = "Xml File (*.xml)|*xml|All Files (*.*)|*.*;";
			this.saveFileDialog.FilterIndex = 0;
			this.saveFileDialog.RestoreDirectory = true;
			this.saveFileDialog.Title = "Save Xml To File";
			// 
			// SaveForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(694, 524);
			this.Controls.Add(this.tablePanelMain);
			this.Controls.Add(this.panelHeader);
			this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SaveForm";
			this.ShowInTaskbar = false;
			this.Text = "Save Xml File";
			this.Load += new System.EventHandler(this.SaveForm_Load);
			this.panelHeader.ResumeLayout(false);
			this.panelHeader.PerformLayout();
			this.tablePanelMain.ResumeLayout(false);
			this.tablePanelMain.PerformLayout();
			this.panelBottom.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#region Windows Designer Generated Fields

		IContainer components;
		ListView listViewMain;
		ImageList imageListMain;
		Panel panelHeader;
		Label labelSelectedWebsite;
		Label labelListViewTitle;
		Label labelAdvertiserTitle;
		CheckedListBox checkedListAdvertisers;
		TableLayoutPanel tablePanelMain;
		Panel panelBottom;
		Button buttonReset;
		Button buttonSave;
		SaveFileDialog saveFileDialog;

		#endregion

		#endregion

	}
}
