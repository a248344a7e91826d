/*
 * Loads XML, comma-separated, plain text and other readable files into one DataGridView, and also
 * edits a new sitemap table held in a urlset, saving either back as XML, delimited text or comma
 * text. Opening goes through OpenDocument or a file drop into OpenLoad: XML is read at once into
 * _dataSetSiteMap and its table names fill comboPages, while other files are read as lines by
 * backWorkFile and then parsed on the UI thread by LoadFromCsv. The _usingUrlDataSet flag decides
 * whether saving and the cell checks act on _urlDataSet or _dataSetSiteMap. The terminator and
 * comment fields set in InitializeFields and ApplyTerminators_LinkClick govern both parsing and
 * text output. Copy, paste and search carry a SearchCache through the clipboard or into a new form
 * of this same type, and XML saving runs on backWorkerMain with a "target^path" string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Design;
using System.Globalization;
using System.IO;
using System.Media;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;
using Selteto.Xml.Controls;
using Selteto.Xml.Data;
using Selteto.Xml.Properties;

namespace Selteto.Xml.Detail
{
	internal sealed class XmlEditorForm : Form
	{
		/// <summary>
		/// Decimal megabyte used only in OpenLoad, where integer division makes 10,999,999 bytes
		/// count as 10 with no prompt, while 11,000,000 bytes count as 11 and prompt.
		/// </summary>
		private const long ONE_MEGABYTE = 1000000;
		/// <summary>
		/// Separator used only by CreateCommaSeparate; it does not follow _fieldTerminator, so
		/// comma export stays comma-separated whatever delimiter the user applied.
		/// </summary>
		private const char COMMA = ',';

		/// <summary>
		/// Delegate created lazily by BackSearch_Progress to marshal progress values onto
		/// progressMain's thread; reused for every later report and dropped in the private Dispose.
		/// </summary>
		private ProgressAsyncHelp _searchHelp;
		/// <summary>
		/// Preview window built by LoadBrowser; it lives in splitMainView.Panel2 or floats after
		/// UnDock_Click, and is recreated when found disposed.
		/// </summary>
		private DocumentBrowser _documentBrowser;
		/// <summary>
		/// Data set for opened XML files and for parsed delimited, pasted or search data; each load
		/// builds a new instance instead of refilling the old one.
		/// </summary>
		private DataSet _dataSetSiteMap;
		/// <summary>
		/// Typed data set behind a new sitemap; saving, SaveAsText and the cell checks use it
		/// whenever _usingUrlDataSet is true.
		/// </summary>
		private urlset _urlDataSet;
		/// <summary>
		/// Written only at the end of InitiateBinding, so a call that returns early leaves the
		/// previous mode in place.
		/// </summary>
		private DataSetToUse _dataBeingUsed;
		/// <summary>
		/// Path of the file last chosen in OpenDocument; InitiateBinding reads it again for the
		/// SitemapOpen and External modes.
		/// </summary>
		private string _defaultSitemapPath;
		/// <summary>
		/// Chooses between _urlDataSet (true) and _dataSetSiteMap (false) for saving, text export
		/// and the lastmod/loc cell fixes.
		/// </summary>
		private bool _usingUrlDataSet;
		/// <summary>
		/// Set true by LoadFromCsv and false by InitiateBinding; while true the CellEnter and
		/// CellLeave fixes are skipped even if the urlset is bound.
		/// </summary>
		private bool _usingComma;
		/// <summary>
		/// Starts at -1 from the Load handler and becomes 0 after an XML load; together with
		/// _maxTables it gates ChangeTable_Click.
		/// </summary>
		private int _currentTableIndex;
		/// <summary>
		/// Table count of the last XML load; stays 0 until one succeeds, which keeps
		/// ChangeTable_Click from switching tables.
		/// </summary>
		private int _maxTables;
		/// <summary>
		/// Height the preview panel had before PreviewTitle_Click shrank it, used to restore it on
		/// the next click.
		/// </summary>
		private int _panel2PreviousHeight;
		/// <summary>
		/// One reusable handler for OpenLoad; it is reset per file and passed as the argument of
		/// backWorkFile.
		/// </summary>
		private DocumentHandler _handler;
		/// <summary>
		/// Form caption captured in the Load handler, used as the prefix for document titles and
		/// the floating preview title.
		/// </summary>
		private string _windowName;
		/// <summary>
		/// Character splitting fields in LoadFromCsv and joining them in SaveAsText and copy; set
		/// from settings, the apply link or a paste.
		/// </summary>
		private char _fieldTerminator;
		/// <summary>
		/// Character ending rows in SaveAsText and copy and splitting pasted text into lines.
		/// </summary>
		private char _rowTerminator;
		/// <summary>
		/// Lines starting with this character are skipped by LoadFromCsv.
		/// </summary>
		private char _commentChar;
		/// <summary>
		/// Quote character stripped from header names and from both ends of each value in
		/// LoadFromCsv.
		/// </summary>
		private char _encapsulation;
		/// <summary>
		/// Extension of the last file opened through the dialog; it preselects the matching filter
		/// the next time.
		/// </summary>
		private string _previousOpenExt;

		/// <summary>
		/// Reports whether the grid currently shows data parsed by LoadFromCsv.
		/// </summary>
		public bool UsingCommaSeperate
		{
			get { return _usingComma; }
		}

		public string SiteMapDefaultPath
		{
			get { return (_defaultSitemapPath); }
			set { _defaultSitemapPath = value; }
		}

		public DataSet SiteMapDataSet
		{
			get { return (_dataSetSiteMap); }
			set { _dataSetSiteMap = value; }
		}

		public DataSetToUse DataBeingUsed
		{
			get { return _dataBeingUsed; }
		}

		/// <summary>
		/// InitializeComponent must run first, because InitializeFields writes into the text boxes,
		/// tool strip and splitter it creates.
		/// </summary>
		public XmlEditorForm()
		{
			this.InitializeComponent();
			this.InitializeFields();
		}

		/// <summary>
		/// Carries a file path, table name, line array and read encoding from OpenLoad, paste or
		/// search into LoadFromCsv; backWorkFile fills Content on its worker thread.
		/// </summary>
		private class DocumentHandler
		{
			private string tableName;
			private string location;
			private string[] content;
			private System.Text.Encoding _encoding;

			public string TableName
			{
				get { return (this.tableName); }
				set { this.tableName = value; }
			}

			public string Location
			{
				get { return (this.location); }
				set { this.location = value; }
			}

			public string[] Content
			{
				get { return (this.content); }
				set { this.content = value; }
			}

			/// <summary>
			/// No code in this form assigns EncodedOriginal, so BackWorkFile_DoWork reads every
			/// file with Encoding.Default.
			/// </summary>
			internal DocumentHandler()
			{
				this._encoding = System.Text.Encoding.Default;
			}

			/// <summary>
			/// Resets path, name and lines but keeps the encoding, so the handler can be reused for
			/// the next file.
			/// </summary>
			internal void ClearCurrent()
			{
				this.tableName = null;
				this.location = null;
				this.content = null;
			}

			internal System.Text.Encoding EncodedOriginal
			{
				get { return (this._encoding); }
				set { _encoding = value; }
			}
		}

		/// <summary>
		/// Matches ProgressAsync so BackSearch_Progress can pass a percentage through
		/// Control.Invoke.
		/// </summary>
		private delegate void ProgressAsyncHelp(int val);

		/// <summary>
		/// Matches StatusMessage so it can re-invoke itself on the label's thread.
		/// </summary>
		private delegate void SetText(bool isSuccess, string text);

		/// <summary>
		/// Matches AsyncRowCount so Search can read the grid's row count through Invoke.
		/// </summary>
		private delegate int RowCount();

		#region Events-Form Auto

		/// <summary>
		/// Runs once when the form first loads, after the constructor has built controls and
		/// applied settings.
		/// </summary>
		private void XmlEditorForm_Load(object sender, EventArgs e)
		{
			// Col width values.
			if (this.dataGridViewMain.Columns.Count > 0)
			{
				// Widens the first column of any columns the grid already has to 300 pixels.
				this.dataGridViewMain.Columns[0].Width = 300;
			}

			// Disable changing datatables.
			this._currentTableIndex = -1;

			// Set the default form text.
			this._windowName = this.Text;
		}

		/// <summary>
		/// Releases resources through the private Dispose unless another handler cancelled the
		/// close; a null argument is treated as an uncancelled close.
		/// </summary>
		private void XmlEditor_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e == null)
			{
				this.Dispose();
				return;
			}

			if (!e.Cancel)
			{
				this.Dispose();
			}
		}

		/// <summary>
		/// Parameterless cleanup called from FormClosing; it disposes the preview, both data sets,
		/// the grid, both file workers and the context menu, clears the handler and nulls fields so
		/// later null checks skip them.
		/// </summary>
		private void Dispose()
		{
			#region Clean up

			// Dispose and cleanup document viewer;
			if (this._documentBrowser != null)
			{
				// Nulling the field after disposal makes LoadBrowser build a fresh preview if the
				// form is used again.
				this._documentBrowser.Dispose();
				this._documentBrowser = null;
			}

			// Release main doc set
			if (this._dataSetSiteMap != null)
			{
				this._dataSetSiteMap.Dispose();
			}

			//release sitemap document
			if (this._urlDataSet != null)
			{
				this._urlDataSet.Dispose();
			}

			// Release datagrid
			if (this.dataGridViewMain != null)
			{
				this.dataGridViewMain.Dispose();
			}

			// Stop / cancel workers
			if (this.backWorkerMain != null)
			{
				if ((!this.backWorkerMain.IsBusy) && (!this.backWorkerMain.CancellationPending))
				{
					this.backWorkerMain.CancelAsync();
				}
				this.backWorkerMain.Dispose();
			}

			if (this.backWorkFile != null)
			{
				if ((!this.backWorkFile.IsBusy) && (!this.backWorkFile.CancellationPending))
				{
					this.backWorkFile.CancelAsync();
				}
				this.backWorkFile.Dispose();
			}

			// Cleanup some of the forms menus.
			if (this.contextMenuMain != null)
			{
				this.contextMenuMain.Dispose();
			}

			// Cleanup some of the memory used.
			if (this._searchHelp != null)
			{
				this._searchHelp = null;
			}

			if (this._handler != null)
			{
				this._handler.ClearCurrent();
			}
			// Fields are nulled after their objects were disposed above, so code that tests them
			// for null skips the released instances.
			this._handler = null;
			this._urlDataSet = null;
			this.toolStripMain.Dispose();
			this._dataSetSiteMap = null;
			// Hands the rest of the form's teardown to the Form implementation with disposing set
			// to true.
			base.Dispose(true);
			#endregion
		}

		/// <summary>
		/// Framework disposal path: releases both data sets, and the designer container only when
		/// disposing is true, before the base Form cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (this._dataSetSiteMap != null)
			{
				this._dataSetSiteMap.Dispose();
			}

			if (this._urlDataSet != null)
			{
				this._urlDataSet.Dispose();
			}

			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Button Click Events

		/// <summary>
		/// Empties the editor: unbinds the grid first so it no longer reads the old data, clears
		/// and disposes both data sets, then binds a fresh urlset through InitiateBinding, which
		/// leaves _usingUrlDataSet true.
		/// </summary>
		internal void ButtonClear()
		{
			if (this.dataGridViewMain.DataSource != null)
			{
				this.dataGridViewMain.DataSource = null;
			}

			if (this._dataSetSiteMap != null)
			{
				this._dataSetSiteMap.Clear();
				this._dataSetSiteMap.Dispose();
			}

			if (this._urlDataSet != null)
			{
				this._urlDataSet.Clear();
				this._urlDataSet.Dispose();
			}
			// After this call the grid shows an empty new sitemap, so a Clear always ends in
			// urlset mode.
			this.InitiateBinding(DataSetToUse.Sitemap);

			if (this.dataGridViewMain.Columns.Count > 0)
			{
				this.dataGridViewMain.Columns[0].Width = 300;
			}

			this.dataGridViewMain.Refresh();

			// Hides any earlier status so it does not describe data that is gone.
			if (this._labelUpdateStatus.Visible)
			{
				this._labelUpdateStatus.Visible = false;
			}

			// Empties the table list from the last XML load and its displayed text.
			if (this.comboPages.Items.Count > 0)
			{
				this.comboPages.Items.Clear();
				this.comboPages.Text = string.Empty;
			}
		}

		/// <summary>
		/// Entry point for the parent window's save command.
		/// </summary>
		internal void ButtonSave()
		{
			this.SaveDocument();
		}

		/// <summary>
		/// Entry point for the parent window's comma export.
		/// </summary>
		internal void ButtonSaveCsv()
		{
			this.CreateCommaDocument();
		}

		/// <summary>
		/// Any exception from the dialog or the load becomes a generic failure status plus a
		/// progress reset, so nothing escapes to the parent window.
		/// </summary>
		internal void ButtonOpen()
		{
			try
			{
				this.OpenDocument();
			}
			catch
			{
				this.StatusMessage(true, Resources.XmlFileUnknownFail);
				this.ProgressHandler(true);
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Save flow: needs grid rows and at least one data set, asks for a file name, writes
		/// ".txt" at once through SaveAsText and hands any other extension to backWorkerMain as
		/// XML.
		/// </summary>
		private void SaveDocument()
		{
			if (this.dataGridViewMain == null)
			{
				return;
			}

			if (this.dataGridViewMain.RowCount > 0)
			{
				if ((this._dataSetSiteMap != null) || (this._urlDataSet != null))
				{
					// When only the urlset exists and its url table has no rows, returns without a
					// dialog or a status message.
					if ((this._dataSetSiteMap == null) && (this._urlDataSet.url.Rows.Count == 0))
					{
						return;
					}

					SaveFileDialog sd = new SaveFileDialog();
					sd.Title = Resources.SaveSitemapDialogTitle;
					sd.Filter = Resources.OpenFileTypes;
					sd.RestoreDirectory = true;
					sd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
					sd.FileName = Resources.SaveSitemapDefaultFileName;

					DialogResult dr = sd.ShowDialog();
					if (dr == DialogResult.OK)
					{
						// The ".txt" tests below are case sensitive, so "map.TXT" is saved as XML
						// by the worker.
						string ext = Path.GetExtension(sd.FileName);
						if (!this._usingUrlDataSet)
						{
							if (this._dataSetSiteMap != null)
							{
								if (ext.Equals(".txt"))
								{
									this.SaveAsText(sd.FileName);
									return;
								}

								// Prefix "0" targets _dataSetSiteMap and "1" targets _urlDataSet;
								// "0^sitemap.xml" makes BackWorkerMain_DoWork write the data set
								// to sitemap.xml.
								this.backWorkerMain.RunWorkerAsync(String.Format("{0}{1}{2}", "0", "^", sd.FileName));
							}
						}
						else if (this._usingUrlDataSet)
						{
							if (this._urlDataSet != null)
							{
								if (ext.Equals(".txt"))
								{
									this.SaveAsText(sd.FileName);
									return;
								}

								this.backWorkerMain.RunWorkerAsync(String.Format("{0}{1}{2}", "1", "^", sd.FileName));
							}
						}
						else if (this._dataSetSiteMap != null)
						{
							this.backWorkerMain.RunWorkerAsync(String.Format("{0}{1}{2}", "0", "^", sd.FileName));
						}

						// An empty message shows SitemapUpdateSuccessful while the XML write is
						// still running; BackWorkerMain_RunWorkerCompleted later replaces the
						// label text with the outcome.
						this.StatusMessage(true, string.Empty);
					}
					// The dialog is disposed on both OK and cancel; the ".txt" paths return before
					// this line.
					sd.Dispose();
					sd = null;
				}
				else
				{
					// Neither data set exists, so only the empty-message status is shown.
					this.StatusMessage(true, string.Empty);
					return;
				}
			}
			else
			{
				// An empty grid gets the NoDataToUpdate status and no dialog.
				this.StatusMessage(true, Resources.NoDataToUpdate);
			}
		}

		/// <summary>
		/// Comma export of _dataSetSiteMap only; the urlset of a new sitemap is never exported
		/// here, and an empty result reports FileSaveFail without writing.
		/// </summary>
		private void CreateCommaDocument()
		{
			if (this._dataSetSiteMap == null)
			{
				this.StatusMessage(true, Resources.NoDataToUpdate);
				return;
			}

			if (this._dataSetSiteMap.Tables == null)
			{
				this.StatusMessage(true, Resources.NoDataToUpdate);
				return;
			}

			SaveFileDialog fd = new SaveFileDialog();
			fd.Filter = Resources.FileTypeCsvText;
			fd.RestoreDirectory = false;
			fd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
			fd.Title = Resources.CreateCommaPrompt;
			DialogResult result = fd.ShowDialog();

			if (result == DialogResult.OK)
			{
				try
				{
					string document = this.CreateCommaSeparate();
					if (!string.IsNullOrEmpty(document))
					{
						// Encoding.ASCII writes every non-ASCII character as '?', so accented text
						// does not survive the export.
						File.WriteAllText(fd.FileName, document, Encoding.ASCII);
						this.StatusMessage(true, Resources.FileSaved);
					}
					else
					{
						this.StatusMessage(true, Resources.FileSaveFail);
					}
				}
				finally
				{
					// The beep and collection in this finally block run whether or not
					// WriteAllText succeeded; an exception still propagates to the caller.
					if (Settings.Default.PlaySoundOnUpdate)
					{
						SystemSounds.Beep.Play();
					}

					GC.Collect(3, GCCollectionMode.Optimized);
				}
			}
			fd.Dispose();
			fd = null;
		}

		/// <summary>
		/// Shows the open dialog and, on OK, clears the editor and passes the chosen path to
		/// OpenLoad.
		/// </summary>
		private void OpenDocument()
		{
			using (OpenFileDialog fd = new OpenFileDialog())
			{
				fd.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
				fd.Title = Resources.OpenFileDialogTitle;
				fd.Filter = Resources.OpenFilterXmlAll;
				fd.CheckPathExists = true;
				fd.CheckFileExists = true;
				fd.RestoreDirectory = false;

				// Filter index from the previous extension: ".xml" gives 1, ".txt" 2, ".csv" 3 and
				// anything else 1; the match is case sensitive, so ".CSV" falls back to 1.
				if (!string.IsNullOrEmpty(this._previousOpenExt))
				{
					if (this._previousOpenExt.Equals(".xml"))
					{
						fd.FilterIndex = 1;
					}
					else if (this._previousOpenExt.Equals(".txt"))
					{
						fd.FilterIndex = 2;
					}
					else if (this._previousOpenExt.Equals(".csv"))
					{
						fd.FilterIndex = 3;
					}
					else
					{
						fd.FilterIndex = 1;
					}
				}

				DialogResult dr = fd.ShowDialog();
				// user has selected a file and clicked ok, so handle it,
				if (dr == DialogResult.OK)
				{
					// ButtonClear runs before the load, so the old data is released and an empty
					// sitemap shows until the new file is bound.
					this.ProgressHandler(false);
					this._defaultSitemapPath = fd.FileName;
					this.ButtonClear();

					// The file is loaded only when ParentForm is not null; without it the clear
					// above is the whole effect.
					if (this.ParentForm != null)
					{
						this.ProgressHandler(false);
						if (string.IsNullOrEmpty(fd.FileName))
						{
							return;
						}

						// Remembered for the filter choice of the next dialog.
						this._previousOpenExt = Path.GetExtension(fd.FileName);
						this.OpenLoad(fd.FileName);
					}
				}
			}
		}

		/// <summary>
		/// Main load path, also used by file drops: XML is parsed here on the UI thread, .csv, .txt
		/// and other readable files go to backWorkFile, and the listed exceptions are rewrapped as
		/// XmlEditException with a resource message.
		/// </summary>
		internal void OpenLoad(string name)
		{
			// An empty name or a missing file returns silently; the finally block does not run
			// because the try has not started.
			if (string.IsNullOrEmpty(name))
			{
				return;
			}

			if (!File.Exists(name))
			{
				return;
			}

			// Cleared only where a file is declined or blocked, so every other exit, errors
			// included, still opens the preview.
			bool loadPreview = true;
			// Obtain file info, and open the file.
			FileInfo fi = null;
			try
			{
				fi = new FileInfo(name);

				if (fi != null)
				{
					if (fi.Length > 0)
					{
						// For example 25,400,000 bytes gives 25, which passes the 10 limit and
						// asks before loading, showing "25 MB".
						long size = fi.Length / ONE_MEGABYTE;
						// notify if file is large, most applications will be slow and computer
						// will halt and cease responding to other requests during loading.
						if (size > 10)
						{
							DialogResult dr = MessageBox.Show(
								Resources.OpenLargeFilePrompt + "\n\n" +
								Resources.FileSizeEstimated + size + " MB",
								Application.ProductName,
								MessageBoxButtons.YesNo,
								MessageBoxIcon.Question,
								MessageBoxDefaultButton.Button1);

							if (dr == DialogResult.No)
							{
								// Clearing loadPreview stops the finally block from loading the
								// preview for a file the user declined.
								loadPreview = false;
								return;
							}
						}
					}
					else if (fi.Length <= 0)
					{
						this.StatusMessage(true, Resources.XmlFileUnknownFail + " File is empty.");
						this.ProgressHandler(true);
						return;
					}
				}

				// Extension lower-cased for comparison; when FileInfo yields none,
				// Path.GetExtension is used instead.
				string fileExtension = (!string.IsNullOrEmpty(fi.Extension)) ?
					fi.Extension.ToLowerInvariant() : Path.GetExtension(name);

				// The file name without extension becomes the table name and the title suffix, so
				// "links.csv" shows as "<caption> - links".
				string tableName = Path.GetFileNameWithoutExtension(name);

				if (this._handler == null)
				{
					this._handler = new DocumentHandler();
				}

				// Reset before the new path and name are stored, so content from a previous file
				// cannot reach the new load.
				this._handler.ClearCurrent();
				this._handler.Location = fi.FullName;
				this._handler.TableName = tableName;
				this.Text = this._windowName + " - " + tableName;
				this.ProgressHandler(false);
				// Cleared before any branch so saving and text export target _dataSetSiteMap for
				// whatever this file becomes.
				this._usingUrlDataSet = false;

				// Do the reading part of work.
				if (String.Compare(fileExtension, ".xml", true, Application.CurrentCulture) == 0)
				{
					this.ProgressHandler(false);
					// A new data set with invariant locale is created every time, disposing the
					// old one first, so tables from an earlier file never mix in.
					if (this._dataSetSiteMap == null)
					{
						this._dataSetSiteMap = new DataSet(Resources.XmlEditorNoSpaceData);
						this._dataSetSiteMap.Locale = CultureInfo.InvariantCulture;
					}
					else
					{
						this._dataSetSiteMap.Dispose();
						this._dataSetSiteMap = new DataSet(Resources.XmlEditorNoSpaceData);
						this._dataSetSiteMap.Locale = CultureInfo.InvariantCulture;
						if (this._dataSetSiteMap.Relations != null)
						{
							this._dataSetSiteMap.Relations.Clear();
						}
						this._dataSetSiteMap.Clear();
						this._dataSetSiteMap.Reset();
					}
					this.ProgressHandler(false);
					// Init mode is entered before the schema and data are read; EndInit follows
					// below once tables exist.
					this._dataSetSiteMap.BeginInit();

					string xsd = string.Empty;
					if (String.Compare(fileExtension, ".xml", true, Application.CurrentCulture) == 0)
					{
						// For "report.xml" this looks for "report.xsd" in the same folder.
						xsd = Path.ChangeExtension(name, ".xsd");
					}

					// With the schema loaded first, ReadXml in Auto mode reads against it instead
					// of inferring tables and columns from the data.
					if (File.Exists(xsd))
					{
						this._dataSetSiteMap.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
						this._dataSetSiteMap.ReadXmlSchema(xsd);
					}

					this._dataSetSiteMap.ReadXml(fi.FullName, XmlReadMode.Auto);

					this.ProgressHandler(false);
					// When the file yields no tables, the grid keeps the empty sitemap ButtonClear
					// bound.
					if (this._dataSetSiteMap.Tables.Count > 0)
					{
						this.ProgressHandler(false);
						this._currentTableIndex = 0;
						this._maxTables = this._dataSetSiteMap.Tables.Count;
						// Setup our combo pages names box.
						if (this.comboPages.Items.Count > 0)
						{
							this.comboPages.Items.Clear();
						}

						// One list entry per table in table order, so a list index equals a table
						// index; a table without a name shows as "Table 2" for index 2.
						if ((this._maxTables > 0) && (this._maxTables > this._currentTableIndex))
						{
							for (int i = 0; i < this._maxTables; i++)
							{
								if (!string.IsNullOrEmpty(this._dataSetSiteMap.Tables[i].TableName))
								{
									this.comboPages.Items.Add(this._dataSetSiteMap.Tables[i].TableName.Trim());
								}
								else
								{
									this.comboPages.Items.Add("Table " + i);
								}
							}
						}

						if (this._dataSetSiteMap.Tables[_currentTableIndex] != null)
						{
							this.ProgressHandler(false);
							// Setting DataSource to null first forces the grid to rebind even if
							// the same object was bound before.
							this.dataGridViewMain.DataSource = null;
							this.dataGridViewMain.DataSource = this._dataSetSiteMap;
							// DataMember selects the first table by name among the data set's
							// tables.
							this.dataGridViewMain.DataMember = this._dataSetSiteMap.Tables[_currentTableIndex].TableName;
							this.dataGridViewMain.Refresh();
							this.ProgressHandler(false);
						}

						if (this.comboPages.Items.Count > 0)
						{
							// Moving the selection from -1 to 0 raises SelectedIndexChanged, so
							// ChangeTable_Click binds table 0 once more.
							this.comboPages.SelectedIndex = 0;
						}

						this.ProgressHandler(false);
						this._dataSetSiteMap.EndInit();
					}
				}
				else if (String.Compare(fileExtension, ".csv", true, Application.CurrentCulture) == 0)
				{
					this.ProgressHandler(false);
					this.StatusMessage(true, Resources.FileReadMessage);
					this.ProgressHandler(false);
					if ((!this.backWorkFile.CancellationPending) && (this.backWorkFile.IsBusy))
					{
						this.backWorkFile.CancelAsync();
					}
					// RunWorkerAsync throws InvalidOperationException while the worker is still
					// busy, and the catch below turns that into XmlEditException with
					// XmlParseError.
					this.backWorkFile.RunWorkerAsync(this._handler);
					this.ProgressHandler(false);
				}
				else if (String.Compare(fileExtension, ".txt", true, Application.CurrentCulture) == 0)
				{
					this.ProgressHandler(false);
					this.StatusMessage(true, Resources.FileReadMessage);
					this.ProgressHandler(false);
					if ((!this.backWorkFile.CancellationPending) && (this.backWorkFile.IsBusy))
					{
						this.backWorkFile.CancelAsync();
					}
					this.backWorkFile.RunWorkerAsync(this._handler);
					this.ProgressHandler(false);
				}
				else
				{
					this.ProgressHandler(true);
					// probably an .exe or something so block it.
					if ((String.Compare(fileExtension, ".exe", true, Application.CurrentCulture) == 0) ||
						(String.Compare(fileExtension, ".lnk", true, Application.CurrentCulture) == 0) ||
						(String.Compare(fileExtension, ".xps", true, Application.CurrentCulture) == 0))
					{

						// Executable, shortcut and XPS files are refused without a preview.
						loadPreview = false;
						this.StatusMessage(true, Resources.XmlFileUnknownFail);
						return;
					}

					if ((fi.Attributes != FileAttributes.Compressed) &&
						(fi.Attributes != FileAttributes.Device) &&
						(fi.Attributes != FileAttributes.Encrypted) &&
						(fi.Attributes != FileAttributes.System) &&
						(fi.Attributes != FileAttributes.SparseFile))
					{
						// do the raw reading for unknown files.
						this.ProgressHandler(false);
						this.StatusMessage(true, Resources.FileReadMessage);
						this.ProgressHandler(false);
						if ((!this.backWorkFile.CancellationPending) && (this.backWorkFile.IsBusy))
						{
							this.backWorkFile.CancelAsync();
						}

						// Files not excluded by the attribute tests are read as lines and parsed
						// by LoadFromCsv like a comma file.
						this.backWorkFile.RunWorkerAsync(this._handler);
						this.ProgressHandler(false);
					}
				}
			}
			catch (XmlException)
			{
				throw new XmlEditException(Resources.XmlParseError);
			}
			catch (DataException)
			{
				throw new XmlEditException(Resources.XmlParseError);
			}
			catch (UnauthorizedAccessException)
			{
				throw new XmlEditException(Resources.XmlPermissionFail);
			}
			catch (SecurityException)
			{
				throw new XmlEditException(Resources.XmlPermissionFail);
			}
			catch (InvalidOperationException)
			{
				throw new XmlEditException(Resources.XmlParseError);
			}
			catch (PathTooLongException)
			{
				throw new XmlEditException(Resources.XmlFileOpenFail);
			}
			catch (NotSupportedException)
			{
				throw new XmlEditException(Resources.XmlFileOpenFail);
			}
			catch (ArgumentException)
			{
				throw new XmlEditException(Resources.XmlFileOpenFail);
			}
			finally
			{
				// Runs on every exit after the size checks, including exceptions, so a file that
				// failed to parse can still appear in the preview.
				if (Settings.Default.ShowPreviewDocument && loadPreview)
				{
					this.LoadBrowser(name);
				}

				// The progress bar is reset here even when a worker was just started; that
				// worker's completion handler advances it again.
				this.ProgressHandler(true);

				if (fi != null)
				{
					fi = null;
				}
			}
		}

		/// <summary>
		/// Shows the file in the preview: the first call creates a DocumentBrowser for the path,
		/// later calls navigate the existing one.
		/// </summary>
		private void LoadBrowser(string name)
		{
			if (!Settings.Default.ShowPreviewDocument)
			{
				return;
			}

			if (string.IsNullOrEmpty(name))
			{
				return;
			}

			if (!File.Exists(name))
			{
				return;
			}

			try
			{
				// A preview closed by the user is disposed, so a new one is built instead of
				// navigating a dead window.
				if ((this._documentBrowser == null) || (this._documentBrowser.IsDisposed))
				{
					this._documentBrowser = new DocumentBrowser(name);
					this._documentBrowser.Dock = DockStyle.Fill;
					this._documentBrowser.FormBorderStyle = FormBorderStyle.None;
					// A Form must stop being top-level before it can be added to another control's
					// Controls collection, which Windows Forms rejects otherwise.
					this._documentBrowser.TopLevel = false;
					// When the preview is disposed, DocumentBrowser_Disposed hides the undock
					// button.
					this._documentBrowser.Disposed += new EventHandler(this.DocumentBrowser_Disposed);
				}
				else
				{
					this._documentBrowser.Navigate(name);
				}

				// An undocked preview is left floating and only navigated; a docked one is added
				// to Panel2 once and brought above the header panel.
				if (!this._documentBrowser.IsUndocked &&
					this.splitMainView.Panel2.Controls != null)
				{
					if (!this.splitMainView.Panel2.Controls.Contains(this._documentBrowser))
					{
						this.splitMainView.Panel2.Controls.Add(this._documentBrowser);
					}
					this._documentBrowser.BringToFront();
				}

				this._documentBrowser.ShowToolbar = false;

				if (!this._documentBrowser.Visible)
				{
					this._documentBrowser.Show();
				}
			}
			catch (ArgumentException)
			{
				// Argument errors from the preview are passed on unchanged to OpenLoad's finally
				// block and its callers.
				throw;
			}
		}

		/// <summary>
		/// Status line writer usable from any thread: off the label's thread it re-invokes itself
		/// through Invoke and returns.
		/// </summary>
		private void StatusMessage(bool isSuccessful, string message)
		{
			if (this._labelUpdateStatus.InvokeRequired)
			{
				SetText del = this.StatusMessage;
				this._labelUpdateStatus.Invoke(del, isSuccessful, message);
				return;
			}

			this._labelUpdateStatus.Visible = true;

			// Text rule: an empty message shows SitemapUpdateSuccessful whatever isSuccessful is,
			// a failure with text shows SitemapUpdateFail and drops the text, otherwise the text
			// is shown.
			if (string.IsNullOrEmpty(message))
			{
				this._labelUpdateStatus.Text = Resources.SitemapUpdateSuccessful;
			}
			else if (!isSuccessful)
			{
				this._labelUpdateStatus.Text = Resources.SitemapUpdateFail;
			}
			else
			{
				this._labelUpdateStatus.Text = message;
			}

			// Successful messages use the color from settings, failures red.
			if (isSuccessful)
			{
				this._labelUpdateStatus.ForeColor = Settings.Default.UpdateStatusLabelColor;
			}
			else
			{
				this._labelUpdateStatus.ForeColor = Color.Red;
			}

			if (Settings.Default.PlaySoundOnUpdate)
			{
				SystemSounds.Beep.Play();
			}
		}

		/// <summary>
		/// Binds the grid to one of four sources; the mode is recorded in _dataBeingUsed and
		/// _usingComma cleared only when no branch returns early.
		/// </summary>
		public void InitiateBinding(DataSetToUse dataSetToUse)
		{
			#region OPEN SITE MAP
			// Rereads _defaultSitemapPath into a new data set, first table shown; an unset path
			// returns before anything is recorded.
			if (dataSetToUse == DataSetToUse.SitemapOpen)
			{
				if (this._dataSetSiteMap != null)
				{
					this._dataSetSiteMap.Clear();
					this._dataSetSiteMap.Dispose();
				}

				//Create the XmlReader object.
				XmlReader xmlReader = null;

				if (!string.IsNullOrEmpty(this._defaultSitemapPath))
				{
					// The reader is only closed in the finally block; ReadXml below opens the file
					// again by its path.
					xmlReader = XmlReader.Create(this._defaultSitemapPath);
				}

				if (xmlReader == null)
				{
					return;
				}
				this._usingUrlDataSet = false;

				try
				{
					this._dataSetSiteMap = new DataSet(Resources.UrlSetText);
					this._dataSetSiteMap.Locale = CultureInfo.InvariantCulture;
					this._dataSetSiteMap.BeginInit();
					this._dataSetSiteMap.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
					// Auto mode infers tables from the document because this new data set holds no
					// schema yet.
					this._dataSetSiteMap.ReadXml(this._defaultSitemapPath, XmlReadMode.Auto);
					this.dataGridViewMain.DataSource = this._dataSetSiteMap;
					if (this._dataSetSiteMap.Tables.Count > 0)
					{
						this.dataGridViewMain.DataMember = this._dataSetSiteMap.Tables[0].TableName;
					}
					this._dataSetSiteMap.EndInit();
				}
				catch (XmlException)
				{
					// hide dataset from app.
					if (this._dataSetSiteMap != null)
					{
						// Reset drops the tables and schema read before the failure, and the
						// method returns before the grid is rebound.
						this._dataSetSiteMap.Reset();
					}
					return;
				}
				catch (DataException)
				{
					// hide dataset from app.
					if (this._dataSetSiteMap != null)
					{
						this._dataSetSiteMap.Reset();
					}
					return;
				}
				finally
				{
					if (xmlReader != null)
					{
						xmlReader.Close();
					}
				}
			}
			#endregion

			#region STARTING NEW SITE MAP
			// Starts an empty sitemap: any old urlset is disposed, a new one is bound with
			// invariant locale and the form enters urlset mode.
			if (dataSetToUse == DataSetToUse.Sitemap)
			{
				if (this._urlDataSet != null)
				{
					this._urlDataSet.Clear();
					this._urlDataSet.Dispose();
				}

				this._urlDataSet = new urlset();
				this._urlDataSet.Locale = CultureInfo.InvariantCulture;
				this._urlDataSet.BeginInit();
				this.dataGridViewMain.DataSource = this._urlDataSet;
				this._urlDataSet.EndInit();
				this._usingUrlDataSet = true;
			}
			#endregion

			#region REVERT BACK
			// Reloads _defaultSitemapPath; it returns when there is neither a data set nor a path.
			if (dataSetToUse == DataSetToUse.External)
			{
				if ((this._dataSetSiteMap == null) && string.IsNullOrEmpty(this._defaultSitemapPath))
				{
					return;
				}

				if (this._dataSetSiteMap != null)
				{
					// Existing rows are cleared before the file is checked, so if the check fails
					// the old data set stays bound but empty.
					this._dataSetSiteMap.Clear();
				}

				//Create the XmlReader object.
				XmlReader xmlReader = null;

				if (!string.IsNullOrEmpty(this._defaultSitemapPath))
				{
					xmlReader = XmlReader.Create(this._defaultSitemapPath);
				}

				if (xmlReader == null)
				{
					return;
				}

				this._usingUrlDataSet = false;
				try
				{
					// Reading to the end makes malformed XML throw XmlException before any data
					// set is replaced.
					while (xmlReader.Read())
					{
					}

					this._dataSetSiteMap = new DataSet(Resources.UrlSetText);
					this._dataSetSiteMap.Locale = CultureInfo.InvariantCulture;
					this._dataSetSiteMap.ReadXml(this._defaultSitemapPath);
					this._dataSetSiteMap.BeginInit();
					this.dataGridViewMain.DataSource = this._dataSetSiteMap;
					if (this._dataSetSiteMap.Tables.Count > 0)
					{
						this.dataGridViewMain.DataMember = this._dataSetSiteMap.Tables[0].TableName;
					}
					this._dataSetSiteMap.EndInit();
				}
				catch (XmlException)
				{
					return;
				}
				finally
				{
					xmlReader.Close();
				}
			}
			#endregion

			#region LINKS
			// Rebinds the existing _dataSetSiteMap to the grid with its first table, without
			// reading any file.
			if (dataSetToUse == DataSetToUse.Links)
			{
				if (this._dataSetSiteMap == null)
				{
					return;
				}

				this._dataSetSiteMap.BeginInit();
				this.dataGridViewMain.DataSource = this._dataSetSiteMap;
				if (this._dataSetSiteMap.Tables.Count > 0)
				{
					this.dataGridViewMain.DataMember = this._dataSetSiteMap.Tables[0].TableName;
				}
				this._dataSetSiteMap.EndInit();
				this._usingUrlDataSet = false;
			}
			#endregion

			// Reached only after no branch returned early.
			this._dataBeingUsed = dataSetToUse;
			this._usingComma = false;
		}

		#region -------- Settings Change Events ---------
		/// <summary>
		/// Pulls delimiters from settings into the text boxes and fields, places the table list on
		/// the tool strip and shows or hides the preview area.
		/// </summary>
		private void InitializeFields()
		{
			// Make sure there are no errors with the row term
			if (!string.IsNullOrEmpty(Settings.Default.NewFieldDelimiter))
			{
				this.textFieldTerm.Text = Settings.Default.NewFieldDelimiter;
			}

			if (!string.IsNullOrEmpty(Settings.Default.NewLineDelimiter))
			{
				this.textRowTerm.Text = Settings.Default.NewLineDelimiter;
			}

			// GetSelectedChar knows only a few spellings, so a settings value of ";" yields null
			// and the field terminator falls back to ','; "\t" written as backslash and t yields a
			// tab.
			this._fieldTerminator = GetSelectedChar(Settings.Default.NewFieldDelimiter) ?? ',';
			this._rowTerminator = GetSelectedChar(Settings.Default.NewLineDelimiter) ?? '\n';
			this._commentChar = Settings.Default.CommentChar >= '\0' ? Settings.Default.CommentChar : '#';

			// Boxes show the characters actually in use, not the raw settings text.
			this.textCommentChar.Text = this._commentChar.ToString();
			this._encapsulation = Settings.Default.EncapChar >= '\0' ? Settings.Default.EncapChar : '"';
			this.textEncapsulation.Text = this._encapsulation.ToString();

			// Add the combo box to the main ToolStrip
			ToolStripControlHost host = new ToolStripControlHost(comboPages);
			// Inserted right after toolLabelComplexNames so the table list sits beside its label.
			this.toolStripMain.Items.Insert(toolStripMain.Items.IndexOf(this.toolLabelComplexNames) + 1, host);
			this.toolStripMain.Refresh();

			this.buttonSplitter.ForeColor = Color.Blue;
			// With preview turned off in settings, undocking is disabled and the preview pane
			// starts collapsed.
			this.buttonUnDock.Enabled = Settings.Default.ShowPreviewDocument;
			this.splitMainView.Panel2Collapsed = !this.buttonUnDock.Enabled;
		}
		#endregion

		/// <summary>
		/// Text export: every row of every table becomes one line, fields joined with
		/// _fieldTerminator, written as ASCII by WriteAllLines.
		/// </summary>
		private void SaveAsText(string fileName)
		{
			if (string.IsNullOrEmpty(fileName))
			{
				return;
			}

			// A new sitemap is saved from its urlset, any other document from its data set.
			DataSet data = this._usingUrlDataSet ? this._urlDataSet : this._dataSetSiteMap;
			if (data == null)
			{
				return;
			}

			if (data.Tables == null)
			{
				return;
			}

			if (data.Tables.Count <= 0)
			{
				return;
			}

			StringBuilder sb = new StringBuilder();
			char rowTerminator = this._rowTerminator;

			try
			{
				foreach (DataTable table in data.Tables)
				{
					foreach (DataRow row in table.Rows)
					{
						foreach (object objItem in row.ItemArray)
						{
							// Null cells append nothing, and DBNull appends an empty string, so
							// empty cells still keep their terminator.
							sb.Append(objItem).Append(this._fieldTerminator);
						}

						// Drops the field terminator after the row's last value, turning "a,b,"
						// into "a,b".
						sb.Remove(sb.Length - 1, 1);

						if (rowTerminator.Equals('\n'))
						{
							sb.Append('\n');
						}
						else if (rowTerminator.Equals('\t'))
						{
							sb.Append('\t');
						}
						else
						{
							sb.Append(this._rowTerminator);
						}
					}
				}

				// Final cleanup, making sure there arent trailing whitespaces.
				if (sb.Length > 0)
				{
					string line = sb.ToString();
					// TrimEnd with an empty array trims white space, so the final row terminator
					// and trailing spaces go and no empty last line is written.
					line = line.TrimEnd(new char[0]);
					char newLine = '\n';
					if (rowTerminator.Equals('\n'))
					{
						newLine = '\n';
					}
					else if (rowTerminator.Equals('\t'))
					{
						newLine = '\t';
					}
					else
					{
						newLine = this._rowTerminator;
					}

					// Splitting on the row terminator and writing with WriteAllLines ends every
					// row with Environment.NewLine; with '|' as row terminator, "a,b|c,d" still
					// becomes two lines.
					string[] lines = line.Split(newLine);
					File.WriteAllLines(fileName, lines, new ASCIIEncoding());
					sb.Length = 0;
					sb = null;
				}
			}
			finally
			{
				// Sound, FileSaved status and collection run whether or not the write succeeded;
				// an exception still reaches the caller.
				if (Settings.Default.PlaySoundOnUpdate)
				{
					SystemSounds.Beep.Play();
				}

				this.StatusMessage(true, Resources.FileSaved);
				GC.Collect(GC.MaxGeneration, GCCollectionMode.Optimized);
			}
		}

		/// <summary>
		/// Turns handler.Content lines into a single DataTable in a new _dataSetSiteMap, binds it
		/// to the grid and switches the form to comma mode; it runs on the UI thread and is called
		/// by the file worker, paste and search results.
		/// </summary>
		private void LoadFromCsv(DocumentHandler handler)
		{
			if (handler == null)
			{
				return;
			}

			// An empty line array returns before the existing data set is touched.
			if (handler.Content.Length <= 0)
			{
				return;
			}

			if (this._dataSetSiteMap != null)
			{
				this._dataSetSiteMap.Clear();
				this._dataSetSiteMap.Dispose();
			}

			this._dataSetSiteMap = new DataSet(Resources.XmlEditorNoSpaceData);
			this._dataSetSiteMap.BeginInit();
			this._dataSetSiteMap.Clear();
			this._dataSetSiteMap.Locale = CultureInfo.InvariantCulture;

			// If the check box is true, index 0 will be column names otherwise use Column 'n'
			// where n is a number if the index.
			bool isFirstHeader = this.checkBoxIsTopHeader.Checked;
			// Fields are split on the one terminator character, without regard to encapsulation
			// characters.
			char[] splitter = { this._fieldTerminator };

			// Missing names fall back to XmlEditorNoSpace; periods are then removed, so
			// "site.map.csv" gives table "sitemap".
			if (string.IsNullOrEmpty(handler.TableName))
			{
				handler.TableName = Resources.XmlEditorNoSpace;
			}

			// Get rid of all periods.
			if (handler.TableName.Contains("."))
			{
				handler.TableName = handler.TableName.Replace(".", string.Empty);
			}

			using (DataTable tableData = new DataTable(handler.TableName))
			{
				tableData.Locale = CultureInfo.InvariantCulture;
				tableData.BeginInit();
				DataColumn column = null;

				foreach (string line in handler.Content)
				{
					if (string.IsNullOrEmpty(line))
					{
						continue;
					}

					// Pumps messages between lines because the whole parse runs on the UI thread.
					Application.DoEvents();
					// A line counts as a comment only when the comment character is its very first
					// character; a leading space makes it data.
					if (line.StartsWith(this._commentChar.ToString(), StringComparison.CurrentCultureIgnoreCase))
					{
						continue;
					}

					// A quoted value that contains the field terminator is split into separate
					// fields here.
					string[] fields = line.Split(splitter);

					// The first non-blank, non-comment line fixes the column count for the whole
					// table.
					if (tableData.Columns.Count <= 0)
					{
						for (int i = 0; i < fields.Length; i++)
						{
							column = new DataColumn();
							if (isFirstHeader)
							{
								// One opening and one closing quote or encapsulation character are
								// removed before trimming, so "\" Name \"" becomes "Name".
								if (fields[i].StartsWith("\"", StringComparison.CurrentCultureIgnoreCase) ||
									fields[i].StartsWith(this._encapsulation.ToString(), StringComparison.CurrentCultureIgnoreCase))
								{
									fields[i] = fields[i].Remove(0, 1);
								}

								if (fields[i].EndsWith("\"", StringComparison.CurrentCultureIgnoreCase) ||
									fields[i].EndsWith(this._encapsulation.ToString(), StringComparison.CurrentCultureIgnoreCase))
								{
									fields[i] = fields[i].Remove(fields[i].Length - 1, 1);
								}

								fields[i] = fields[i].Trim();
								column.ColumnName = fields[i];
							}
							else
							{
								// Without a header, columns are named with the Column resource
								// followed by their index 0, 1, 2 and so on.
								column.ColumnName = Resources.Column + i;
							}

							try
							{
								// A repeated header name is skipped, so the header "id,id,name"
								// gives two columns, and later three-field rows are cut to two
								// values.
								if (tableData.Columns.Count > 0)
								{
									if (!tableData.Columns.Contains(column.ColumnName))
									{
										tableData.Columns.Add(column);
									}
								}
								else
								{
									tableData.Columns.Add(column);
								}

								// A table with no name takes its first column's name.
								if (string.IsNullOrEmpty(tableData.TableName))
								{
									tableData.TableName = column.ColumnName;
								}
							}
							catch (DuplicateNameException) { continue; }
							catch (ArgumentNullException) { continue; }
							catch (InvalidExpressionException) { continue; }
						}

						// The header line only defines columns and is not added as a row.
						if (isFirstHeader)
						{
							continue;
						}
					}

					// Create Rows and put data into it.
					DataRow dr = tableData.NewRow();

					// Rows with at least as many fields as columns keep the first Columns.Count
					// values; extra fields are dropped.
					if (fields.Length >= tableData.Columns.Count)
					{
						string[] newFields = new string[tableData.Columns.Count];
						for (int i = 0; i < tableData.Columns.Count; i++)
						{
							string item = fields[i];
							// Encapsulation, single quote, double quote and space are all stripped
							// from both ends, so " 'x' " becomes "x".
							item = item.TrimStart(new char[] { this._encapsulation, '\'', '"', ' ' });
							item = item.TrimEnd(new char[] { this._encapsulation, '\'', '"', ' ' });
							newFields[i] = item;
						}
						dr.ItemArray = newFields;
						tableData.Rows.Add(dr);
						fields = null;
					}
					else
					{
						for (int i = 0; i < fields.Length; i++)
						{
							string item = fields[i];
							item = item.TrimStart(new char[] { this._encapsulation, '\'', '"', ' ' });
							item = item.TrimEnd(new char[] { this._encapsulation, '\'', '"', ' ' });
							fields[i] = item;
						}
						// A shorter ItemArray fills only the leading columns, leaving the rest at
						// their default value.
						dr.ItemArray = fields;
						tableData.Rows.Add(dr);
					}
				}

				tableData.EndInit();
				this._dataSetSiteMap.Tables.Add(tableData);
			}

			// Unbinds the old source and hides the old status before the new table is shown.
			if (this.dataGridViewMain.DataSource != null)
			{
				this.dataGridViewMain.DataSource = null;
				if (this._labelUpdateStatus.Visible)
				{
					this._labelUpdateStatus.Visible = false;
				}
			}

			// The urlset is cleared and disposed because the grid now shows parsed data instead.
			if (this._urlDataSet != null)
			{
				this._urlDataSet.Clear();
				this._urlDataSet.Dispose();
			}

			this._dataSetSiteMap.EndInit();
			this.dataGridViewMain.DataSource = this._dataSetSiteMap;

			if (this._dataSetSiteMap.Tables.Count > 0)
			{
				try
				{
					// A failure to select the table by name is ignored, leaving the grid bound to
					// the data set without a member.
					this.dataGridViewMain.DataMember = this._dataSetSiteMap.Tables[0].TableName;
				}
				catch { }
			}

			// Parsed tables can be edited freely, including adding and deleting rows.
			this.dataGridViewMain.AllowUserToDeleteRows = true;
			this.dataGridViewMain.AllowUserToAddRows = true;
			this.dataGridViewMain.Refresh();
			this._usingUrlDataSet = false;
			this._usingComma = true;
			// The total is the number of input lines, so a file of one header and 100 data lines
			// reports 101.
			string message = Resources.FileOpenSuccess + Resources.TotalRows + handler.Content.Length;
			this.StatusMessage(true, message);
			this.ProgressHandler(true);
		}

		/// <summary>
		/// Binds an empty urlset without disposing _dataSetSiteMap; reuses the existing urlset when
		/// present and leaves _usingComma unchanged, so cell checks stay off after a comma load.
		/// </summary>
		private void SetDefaultUrlDataSet()
		{
			// Clear all Combo Pages names, not used
			if (this.comboPages.Items != null)
			{
				this.comboPages.Items.Clear();
			}
			if (this._urlDataSet == null)
			{
				this._urlDataSet = new urlset();
			}
			this._urlDataSet.Clear();
			this.dataGridViewMain.DataSource = this._urlDataSet;
			// Binds the urlset's first table by name, which requires the urlset to define at least
			// one table.
			this.dataGridViewMain.DataMember = this._urlDataSet.Tables[0].TableName;
			this._usingUrlDataSet = true;
		}

		/// <summary>
		/// Builds the comma text for CreateCommaDocument: every table's rows, values joined by ','
		/// and rows by Environment.NewLine, with no quoting of values.
		/// </summary>
		private string CreateCommaSeparate()
		{
			if (this._dataSetSiteMap == null)
			{
				return (string.Empty);
			}

			if (this._dataSetSiteMap.Tables == null)
			{
				return (string.Empty);
			}

			StringBuilder builder;
			string convertedCsv = string.Empty;
			try
			{
				builder = new StringBuilder();
				foreach (DataTable table in this._dataSetSiteMap.Tables)
				{
					if (table.Columns == null)
					{
						continue;
					}

					foreach (DataRow row in table.Rows)
					{
						foreach (object objItem in row.ItemArray)
						{
							if (objItem != null)
							{
								// DBNull is not null, so empty cells still add an empty field; a
								// row of "a", DBNull and "c" gives "a,,c".
								builder.Append(objItem).Append(COMMA);
							}
						}

						// remove the last comma in the line
						builder = builder.Remove(builder.Length - 1, 1);

						//hit return on row
						builder.Append(System.Environment.NewLine);
					}
				}

				if (builder.Length > 0)
				{
					string line = builder.ToString();
					// remove the last newline at file end
					line = line.Remove(line.Length - System.Environment.NewLine.Length);
					convertedCsv = line;
				}
				else
				{
					convertedCsv = string.Empty;
				}
			}
			catch (ArgumentOutOfRangeException)
			{
				return (string.Empty);
			}
			catch (IndexOutOfRangeException)
			{
				return (string.Empty);
			}

			return (convertedCsv);
		}

		/// <summary>
		/// Progress indicator for load steps: reset hides and zeroes the bar, any other call shows
		/// it and steps it once, wrapping at 100.
		/// </summary>
		private void ProgressHandler(bool reset)
		{
			if (reset)
			{
				this.progressMain.Value = 0;
				this.progressMain.Visible = false;
				return;
			}

			if (!this.progressMain.Visible) { this.progressMain.Visible = true; }
			// Wrapping at 100 lets many step calls in a long load cycle the bar instead of staying
			// full.
			if (this.progressMain.Value >= 100) { this.progressMain.Value = 0; }
			this.progressMain.PerformStep();
		}

		/// <summary>
		/// Returns the terminator based on the documents terminator assignment.
		/// </summary>
		private static Nullable<char> GetSelectedChar(string value)
		{
			// Only two-character escapes "\n" and "\t", the three-character "' '" for space and
			// single '|', ',', '"' and '\'' are known; anything else returns null and callers fall
			// back.
			Nullable<char> c = null;
			switch (value)
			{
				case "\\n":
					c = '\n';
					break;
				case "\\t":
					c = '\t';
					break;

				case "' '":
					c = ' ';
					break;

				case "|":
					c = '|';
					break;

				case ",":
					c = ',';
					break;

				case "\"":
					c = '"';
					break;

				case "'":
					c = '\'';
					break;
			}
			return (c);
		}

		/// <summary>
		/// Read from the grid's own thread when Search needs the count through Invoke.
		/// </summary>
		private int AsyncRowCount()
		{
			if (this.dataGridViewMain.Rows == null)
			{
				return (0);
			}
			return (this.dataGridViewMain.Rows.Count);
		}

		/// <summary>
		/// The backSearch worker invokes this on the grid's thread; the row count is fetched
		/// through Invoke if it is ever called from another thread.
		/// </summary>
		private SearchCache Search(string term)
		{
			// An empty term returns null, which BackSearch_Complete replaces with an empty cache.
			if (string.IsNullOrEmpty(term))
			{
				return (null);
			}

			SearchCache cache = new SearchCache();
			cache.SearchTerm = term;

			if (this.dataGridViewMain.Rows != null)
			{
				// Clears the visible selection before the grid is searched.
				this.dataGridViewMain.ClearSelection();
				string value = string.Empty;
				SearchCacheItem item = null;
				cache.SearchCacheItemList.Clear();
				DataGridViewRow[] rowsToSearch = null;
				int count = 0;

				// BackSearch_Work already invokes Search on the UI thread, so the else branch is
				// the usual path.
				if (this.dataGridViewMain.InvokeRequired)
				{
					RowCount rowCount = this.AsyncRowCount;
					object obj = this.dataGridViewMain.Invoke(rowCount);
					if (obj == null)
					{
						return (cache);
					}

					count = Convert.ToInt32(obj);
					rowsToSearch = new DataGridViewRow[count];
					this.dataGridViewMain.Rows.CopyTo(rowsToSearch, 0);
				}
				else
				{
					rowsToSearch = new DataGridViewRow[this.dataGridViewMain.Rows.Count];
					this.dataGridViewMain.Rows.CopyTo(rowsToSearch, 0);
				}

				if (rowsToSearch == null)
				{
					return (cache);
				}

				foreach (DataGridViewRow row in rowsToSearch)
				{
					foreach (DataGridViewCell cell in row.Cells)
					{
						// Header cells have negative indexes and are skipped along with empty
						// cells.
						if ((cell.RowIndex >= 0) && (cell.ColumnIndex >= 0) && (cell.Value != null))
						{
							value = cell.Value.ToString();
							// A cell matches when it contains the term with exact case, or equals
							// it ignoring case: "Map" matches "Sitemap" and "map" but not
							// "sitemap".
							if (value.Contains(term) ||
								value.Equals(term, StringComparison.CurrentCultureIgnoreCase))
							{
								if (cache != null)
								{
									item = new SearchCacheItem();
									item.RowIndex = cell.RowIndex;
									item.ColumnIndex = cell.ColumnIndex;
									item.Value = cell.Value;

									if (!cache.SearchCacheItemList.Contains(item))
									{
										cache.SearchCacheItemList.Add(item);
									}
								}
							}

						}
					}
					// Messages are pumped after each row because the search runs on the UI thread.
					Application.DoEvents();
				}
			}
			return (cache);
		}

		/// <summary>
		/// Starts a background search for the term; results open in a new editor window through
		/// BackSearch_Complete.
		/// </summary>
		internal void SearchFormParent(string term)
		{
			if (string.IsNullOrEmpty(term))
			{
				return;
			}

			try
			{
				if ((!this.backSearch.CancellationPending) || (backSearch.IsBusy))
				{
					this.backSearch.CancelAsync();
				}
				this.backSearch.RunWorkerAsync(term);
			}
			catch (InvalidOperationException)
			{
				// A worker that is still busy makes RunWorkerAsync throw
				// InvalidOperationException, and the new search is then silently dropped.
				return;
			}
			finally
			{
				term = null;
			}
		}

		/// <summary>
		/// Sets the bar to a reported percentage: negative values become 0, a bar already at 100 or
		/// more restarts at 0, and the bar is visible only above 0.
		/// </summary>
		private void ProgressAsync(int val)
		{
			if (val <= 0)
			{
				val = 0;
			}

			if (this.progressMain.Value >= 100)
			{
				val = 0;
			}
			this.progressMain.Value = val;
			this.progressMain.Visible = this.progressMain.Value > 0;
		}

		/// <summary>
		/// A closed preview cannot be undocked again, so its button is hidden.
		/// </summary>
		private void DocumentBrowser_Disposed(object sender, EventArgs e)
		{
			this.buttonUnDock.Visible = false;
		}
		#endregion------

		#region Events-Data Grid
		/// <summary>
		/// Applies only to a new sitemap. Column 1 "lastmod" is rewritten as year-month-day with
		/// zero padding, so month 3 and day 5 give "-03-05". A value that cannot be parsed becomes
		/// today.
		/// </summary>
		private void DataGridViewMain_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			// Only a new sitemap that was not replaced by comma data gets the lastmod and loc
			// fixes, and only when the grid has more than two columns.
			if (this._usingUrlDataSet && !this._usingComma)
			{
				// date checking
				if (dataGridViewMain.Columns.Count > 2)
				{
					if (dataGridViewMain.Columns[1].Name.Equals("lastmod"))
					{
						object value = this.dataGridViewMain[1, e.RowIndex].Value;

						if (value != null)
						{
							DateTime modified = DateTime.Today;
							// TryParse uses the current culture, so the same text can parse as
							// different dates on different machines; unparsable text becomes
							// today.
							if (!DateTime.TryParse(value.ToString(), out modified))
							{
								modified = DateTime.Today;
							}

							value = string.Format("{0}-{1:00}-{2:00}", modified.Date.Year, modified.Date.Month, modified.Date.Day);
							this.dataGridViewMain[1, e.RowIndex].Value = value;
						}
					}

					// check for leading http:// and add it if not there.
					if (dataGridViewMain.Columns[0].Name.Equals("loc"))
					{
						object value = this.dataGridViewMain[0, e.RowIndex].Value;
						if (value != null)
						{
							// An empty value gets the HyperProtocolDefault resource as prefix; the
							// check below sees the same unchanged value and sets the identical
							// result.
							if (string.IsNullOrEmpty(value.ToString()))
							{
								this.dataGridViewMain[0, e.RowIndex].Value = value.ToString().Insert(0, Resources.HyperProtocolDefault);
							}

							// The resource is searched anywhere in the text, so a value already
							// containing it elsewhere is left unchanged.
							if (!value.ToString().Contains(Resources.HyperProtocolDefault))
							{
								this.dataGridViewMain[0, e.RowIndex].Value = value.ToString().Insert(0, Resources.HyperProtocolDefault);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Applies the same lastmod and loc normalisation when a cell is left, writing only when
		/// the text differs to avoid extra edits.
		/// </summary>
		private void DataGridViewMain_CellLeave(object sender, DataGridViewCellEventArgs e)
		{
			if (this._usingUrlDataSet && !this._usingComma)
			{
				// date checking
				if (dataGridViewMain.Columns.Count > 2)
				{
					// date checking
					if (dataGridViewMain.Columns[1].Name.Equals("lastmod"))
					{
						object value = this.dataGridViewMain[1, e.RowIndex].Value;
						if (value != null)
						{
							DateTime modified = DateTime.Today;
							if (!DateTime.TryParse(value.ToString(), out modified))
							{
								modified = DateTime.Today;
							}

							string date = string.Format("{0}-{1:00}-{2:00}", modified.Date.Year, modified.Date.Month, modified.Date.Day);
							// A value already in year-month-day form equals the formatted date and
							// is not rewritten.
							if (!date.Equals(value.ToString()))
							{
								this.dataGridViewMain[1, e.RowIndex].Value = date;
							}
						}
					}

					// check for leading http:// and add it if not there.
					if (dataGridViewMain.Columns[0].Name.Equals("loc"))
					{
						object value = this.dataGridViewMain[0, e.RowIndex].Value;
						if (value != null)
						{
							if (!value.ToString().Contains(Resources.HyperProtocolDefault))
							{
								this.dataGridViewMain[0, e.RowIndex].Value = value.ToString().Insert(0, Resources.HyperProtocolDefault);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Handling this event keeps the grid from showing its default error dialog; only a
		/// FormatException leaves a visible mark, as the cell's ErrorText.
		/// </summary>
		private void DataGridViewMain_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			e.Cancel = false;
			if (e.Exception.GetType() == typeof(System.FormatException))
			{
				dataGridViewMain[e.ColumnIndex, e.RowIndex].ErrorText = Resources.FormatErrorCell;
			}
		}
		#endregion

		#region Events-Menus in Form
		/// <summary>
		/// Shared by the grid and the form: only file drops get the Copy effect, other data keeps
		/// None and the drop is refused.
		/// </summary>
		private void DataGrid_DragEnter(object sender, DragEventArgs e)
		{
			if (e == null)
			{
				return;
			}

			// don't bother dragging if it isnt a file.
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				e.Effect = DragDropEffects.Copy;
			}
		}

		/// <summary>
		/// Opens only the first dropped file; the remaining paths are ignored.
		/// </summary>
		private void DataGrid_DragDrop(object sender, DragEventArgs e)
		{
			if (e == null)
			{
				return;
			}

			string path = null;
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				object obj = e.Data.GetData(DataFormats.FileDrop);
				if (obj == null)
				{
					return;
				}

				if (obj.GetType() == typeof(System.String[]))
				{
					try
					{
						string[] files = (string[])obj;
						if (files.Length > 0)
						{
							path = files[0];
						}
					}
					catch (InvalidCastException)
					{
						return;
					}
				}
			}

			if (!string.IsNullOrEmpty(path))
			{
				try
				{
					// OpenLoad can throw XmlEditException, and its message is shown in the status
					// line.
					this.OpenLoad(path);
				}
				catch (XmlEditException ex)
				{
					// No handler sits above a drop, so the reason is shown here.
					this.StatusMessage(true, ex.Message);
				}
			}
		}

		/// <summary>
		/// Handles the table list's selection change by binding the grid to the table at the
		/// selected index.
		/// </summary>
		private void ChangeTable_Click(object sender, EventArgs e)
		{
			if (this._dataSetSiteMap == null)
			{
				return;
			}

			if (this._dataSetSiteMap.Tables == null)
			{
				return;
			}

			if (sender == null)
			{
				return;
			}

			// Only the ComboBox that raises this event is accepted as sender.
			if (sender.GetType() != typeof(ComboBox))
			{
				return;
			}

			// _maxTables is 0 until an XML load, so selection changes before then do nothing.
			if ((this._maxTables > 0) && (this._maxTables > this._currentTableIndex))
			{
				ComboBox group = (ComboBox)sender;
				if (group.SelectedIndex < 0)
				{
					return;
				}

				if (group.SelectedIndex > this._dataSetSiteMap.Tables.Count)
				{
					return;
				}

				try
				{
					// Clearing DataSource first makes the grid drop the old table's columns before
					// the new member is set.
					this.dataGridViewMain.DataSource = null;
					this.dataGridViewMain.DataSource = this._dataSetSiteMap;

					this.dataGridViewMain.DataMember = this._dataSetSiteMap.Tables[group.SelectedIndex].TableName;
				}
				catch (ArgumentException)
				{
					return;
				}
				catch (IndexOutOfRangeException)
				{
					throw new XmlEditException();
				}
				finally
				{
					this.dataGridViewMain.Refresh();
				}
			}
		}
		#endregion

		#region Context Menus Clicks

		/// <summary>
		/// Rebuilds delimited text from a copied SearchCache and loads it as a table; items keep
		/// their copied terminators, and the last item's terminators become this form's.
		/// </summary>
		private void PasteContext_Click(object sender, EventArgs e)
		{
			DocumentHandler handler = null;
			try
			{
				SearchCache cache = null;
				IDataObject dataFromClipBoard = Clipboard.GetDataObject();
				// The format name is the type name, matching what CopyContext_Click stores.
				string format = typeof(SearchCache).Name;
				if (dataFromClipBoard.GetDataPresent(format))
				{
					cache = (SearchCache)dataFromClipBoard.GetData(format, false);
					cache.SortCacheByRows();
					IEnumerator<SearchCacheItem> em = cache.GetCacheEnumerated();
					StringBuilder sb = new StringBuilder();
					int lastRow = -1;
					while (em.MoveNext())
					{
						if (em.Current.Value != null)
						{
							// Cells of one row are joined with the field terminator; on a new row
							// the trailing terminator is swapped for the row terminator, so a,b in
							// row 0 and c in row 1 give "a,b\nc," before trimming.
							if ((lastRow == -1) || (lastRow == em.Current.RowIndex))
							{
								lastRow = em.Current.RowIndex;
								sb.Append(em.Current.Value).Append(em.Current.FieldTerminator);
							}
							else
							{
								sb = sb.Remove(sb.Length - 1, 1);
								sb.Append(em.Current.RowTerminator).Append(em.Current.Value).Append(em.Current.FieldTerminator);
							}

							lastRow = em.Current.RowIndex;
							this._rowTerminator = em.Current.RowTerminator;
							this._fieldTerminator = em.Current.FieldTerminator;
						}
					}

					// create a document handler
					handler = new DocumentHandler();
					handler.TableName = Resources.XmlEditorNoSpace;
					// Clearing after the name is set leaves TableName null, so LoadFromCsv falls
					// back to the XmlEditorNoSpace name.
					handler.ClearCurrent();
					string document = sb.ToString();

					if (!string.IsNullOrEmpty(document))
					{
						// Trimming the final field terminator turns "a,b\nc," into "a,b\nc", which
						// splits into the lines "a,b" and "c".
						document = document.TrimEnd(this._fieldTerminator);
						// Existing non-sitemap data is replaced only after a Yes answer; No is the
						// default button.
						if (this.dataGridViewMain.RowCount > 0 && !this._usingUrlDataSet)
						{
							DialogResult dr = MessageBox.Show(Selteto.Xml.Properties.Resources.ClipboardClearTable,
								Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

							if (dr == System.Windows.Forms.DialogResult.Yes)
							{
								string[] sections = document.Split(this._rowTerminator);
								handler.Content = sections;
								this.LoadFromCsv(handler);
							}
						}
						else
						{
							string[] sections = document.Split(this._rowTerminator);
							handler.Content = sections;
							this.LoadFromCsv(handler);
						}
					}
				}

				/*	NOTE: Clipboard.Contains(typeEquvlient) may not work, use contains
				 * specifier in a GetDataObject instead when opening a clipboard containing
				 * cust dataset types.
				*/
			}
			catch (ExternalException)
			{
				throw;
			}
			catch (ThreadStateException)
			{
				throw;
			}
			catch (InvalidEnumArgumentException)
			{
				throw;
			}
			catch (ArgumentNullException)
			{
				throw;
			}
			finally
			{
				if (handler != null)
				{
					handler.ClearCurrent();
				}
				handler = null;
				// Runs after every paste attempt, so the clipboard is emptied even when it held no
				// SearchCache.
				Clipboard.Clear();
			}
		}

		/// <summary>
		/// Copies the selected cells with non-null values, their positions and the current
		/// terminators into a SearchCache on the clipboard for PasteContext_Click.
		/// </summary>
		private void CopyContext_Click(object sender, EventArgs e)
		{
			// There's data in the table to copy and it has been selected.
			if (this.dataGridViewMain.Rows.Count > 0 &&
				this.dataGridViewMain.SelectedCells != null)
			{
				SearchCache cache = new SearchCache();
				SearchCacheItem item = null;
				object val = null;
				foreach (DataGridViewCell cell in this.dataGridViewMain.SelectedCells)
				{
					val = null;

					try
					{
						val = dataGridViewMain[cell.ColumnIndex, cell.RowIndex].Value;
					}
					catch (IndexOutOfRangeException)
					{
						val = null;
					}

					if (val != null)
					{
						item = new SearchCacheItem();
						item.FieldTerminator = this._fieldTerminator;
						item.RowTerminator = this._rowTerminator;
						item.Value = val;
						item.RowIndex = cell.RowIndex;
						item.ColumnIndex = cell.ColumnIndex;

						if (!cache.SearchCacheItemList.Contains(item))
						{
							cache.SearchCacheItemList.Add(item);
						}
					}

				}

				/*	NOTE: Clipboard.Contains(typeEquvlient) may not work, use contains
				 * specifier in a GetDataObject instead when opening a clipboard containing
				 * cust dataset types.
				*/
				// Encode the item so it can be copied.
				try
				{
					IDataObject encodedData = new DataObject(typeof(SearchCache).Name, cache);
					// Passing false keeps the data only while this application runs.
					Clipboard.SetDataObject(encodedData, false);
				}
				catch (ExternalException)
				{
					throw new XmlEditException();
				}
				catch (ThreadStateException)
				{
					throw new XmlEditException();
				}
				catch (ArgumentNullException)
				{
					throw new XmlEditException();
				}
			}
		}

		/// <summary>
		/// Paste is enabled only while the clipboard holds data under the SearchCache format name.
		/// </summary>
		private void ContextMain_Opening(object sender, CancelEventArgs e)
		{
			try
			{
				this.pasteContextMenuItem.Enabled =
					Clipboard.GetDataObject().GetDataPresent(typeof(SearchCache).Name);
			}
			catch (ExternalException)
			{
				// Paste Enabled == false
				this.pasteContextMenuItem.Enabled = false;
			}
			catch (ThreadStateException)
			{
				// Paste Enabled == false
				this.pasteContextMenuItem.Enabled = false;
			}
		}

		#endregion

		#region Button Events in Form Actions
		/// <summary>
		/// Toggles the preview pane between its minimum and its earlier height by moving the
		/// splitter.
		/// </summary>
		private void PreviewTitle_Click(object sender, EventArgs e)
		{
			if (this.Height > 0)
			{
				// With a 500-pixel container and the 33-pixel minimum, containerHeight is 467.
				int containerHeight = Math.Abs(this.splitMainView.Height - this.splitMainView.Panel2MinSize);
				int adjustedDistance = Math.Abs(this.splitMainView.SplitterDistance - 150);
				if (this.splitMainView.Panel2.Height > this.splitMainView.Panel2MinSize)
				{
					// Stores the current height so the next click can restore it.
					this._panel2PreviousHeight = this.splitMainView.Panel2.Height;
					this.splitMainView.SplitterDistance = containerHeight;
				}
				else
				{
					if (this._panel2PreviousHeight > this.splitMainView.Panel2.Height)
					{
						// For example a splitter at 467 and a stored height of 150 move the
						// splitter to 317.
						this.splitMainView.SplitterDistance = Math.Abs(this.splitMainView.SplitterDistance - _panel2PreviousHeight);
					}
					else
					{
						this.splitMainView.SplitterDistance = adjustedDistance;
					}
				}
			}
		}

		/// <summary>
		/// Applies the four text boxes: an empty box leaves its character unchanged, one character
		/// is used as typed, and two characters go through GetSelectedChar.
		/// </summary>
		private void ApplyTerminators_LinkClick(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (e != null)
			{
				// For someone using the app with a different color scheme.
				e.Link.Visited = !e.Link.Visited;
			}
			// Collects any unknown or failed entry so a single status reports the outcome of all
			// four boxes.
			bool anyErrors = false;

			/////////////////////////FIELD TERMINATOR///////////////
			if (!string.IsNullOrEmpty(this.textFieldTerm.Text))
			{
				/* ^XML Reader doesnt allow splitting on something like '\n', '\t'
				 * but instead allows the actual char to be the spliter, while a file
				 * terminator can be something like '#'.
				 **/
				try
				{
					if (this.textFieldTerm.Text.Length >= 2)
					{
						// An unknown two-character entry such as ";;" keeps the previous
						// terminator and marks an error, while "\t" typed as two characters
						// becomes a tab.
						object obj = GetSelectedChar(this.textFieldTerm.Text);
						if (obj == null)
						{
							anyErrors = true;
							obj = this._fieldTerminator;
						}

						this._fieldTerminator = Convert.ToChar(obj);
					}
					else
					{
						this._fieldTerminator = Convert.ToChar(this.textFieldTerm.Text);
					}
				}
				catch (InvalidCastException)
				{
					anyErrors = true;
					// Conversion failures fall back to the settings delimiter, or ',' when
					// settings give no known value.
					this._fieldTerminator = GetSelectedChar(Settings.Default.NewFieldDelimiter) ?? ',';
					this.StatusMessage(true, Resources.TerminatorSetFail);
				}
				catch (FormatException)
				{
					anyErrors = true;
					this._fieldTerminator = GetSelectedChar(Settings.Default.NewFieldDelimiter) ?? ',';
					this.StatusMessage(true, Resources.TerminatorSetFail);
				}
				catch (ArgumentNullException)
				{
					anyErrors = true;
					this._fieldTerminator = GetSelectedChar(Settings.Default.NewFieldDelimiter) ?? ',';
					this.StatusMessage(true, Resources.TerminatorSetFail);
				}
			}

			/////////////////////////// ROW TERMINATOR ///////////////////////////
			if (!string.IsNullOrEmpty(this.textRowTerm.Text))
			{
				/* ^XML Reader doesnt allow splitting on something like '\n', '\t'
				 * but instead allows the actual char to be the spliter, while a file
				 * terminator can be something like '#'.
				 **/
				try
				{
					if (this.textRowTerm.Text.Length >= 2)
					{
						object obj = GetSelectedChar(this.textRowTerm.Text);
						if (obj == null)
						{
							anyErrors = true;
							obj = this._rowTerminator;
						}

						this._rowTerminator = Convert.ToChar(obj);
					}
					else
					{
						this._rowTerminator = Convert.ToChar(this.textRowTerm.Text);
					}
				}
				catch (InvalidCastException)
				{
					anyErrors = true;
					// Conversion failures fall back to the settings row delimiter, or '\n' when
					// settings give no known value.
					this._rowTerminator = GetSelectedChar(Settings.Default.NewLineDelimiter) ?? '\n';
					this.StatusMessage(true, Resources.TerminatorSetFail);
				}
				catch (FormatException)
				{
					anyErrors = true;
					this._rowTerminator = GetSelectedChar(Settings.Default.NewLineDelimiter) ?? '\n';
					this.StatusMessage(true, Resources.TerminatorSetFail);
				}
				catch (ArgumentNullException)
				{
					anyErrors = true;
					this._rowTerminator = GetSelectedChar(Settings.Default.NewLineDelimiter) ?? '\n';
					this.StatusMessage(true, Resources.TerminatorSetFail);
				}
			}

			// Comment Char
			if (!string.IsNullOrEmpty(this.textCommentChar.Text))
			{
				try
				{
					if (this.textCommentChar.Text.Length >= 2)
					{
						object obj = GetSelectedChar(this.textCommentChar.Text);
						if (obj == null)
						{
							anyErrors = true;
							obj = this._commentChar;
						}

						this._commentChar = Convert.ToChar(obj);
					}
					else
					{
						this._commentChar = Convert.ToChar(this.textCommentChar.Text);
					}
				}
				catch (InvalidCastException)
				{
					anyErrors = true;
					// A failed comment entry resets to '#'.
					this._commentChar = '#';
					this.StatusMessage(true, Resources.TerminatorSetFail);
				}
				catch (FormatException)
				{
					anyErrors = true;
					this._commentChar = '#';
					this.StatusMessage(true, Resources.TerminatorSetFail);
				}
				catch (ArgumentNullException)
				{
					anyErrors = true;
					this._commentChar = '#';
					this.StatusMessage(true, Resources.TerminatorSetFail);
				}
			}

			// Encapsulation Char
			if (!string.IsNullOrEmpty(this.textEncapsulation.Text))
			{
				try
				{
					if (this.textEncapsulation.Text.Length >= 2)
					{
						object obj = GetSelectedChar(this.textEncapsulation.Text);
						if (obj == null)
						{
							anyErrors = true;
							obj = this._encapsulation;
						}

						this._encapsulation = Convert.ToChar(obj);
					}
					else
					{
						this._encapsulation = Convert.ToChar(this.textEncapsulation.Text);
					}
				}
				catch (InvalidCastException)
				{
					anyErrors = true;
					// A failed encapsulation entry resets to '"'.
					this._encapsulation = '"';
					this.StatusMessage(true, Resources.TerminatorSetFail);
				}
				catch (FormatException)
				{
					anyErrors = true;
					this._encapsulation = '"';
					this.StatusMessage(true, Resources.TerminatorSetFail);
				}
				catch (ArgumentNullException)
				{
					anyErrors = true;
					this._encapsulation = '"';
					this.StatusMessage(true, Resources.TerminatorSetFail);
				}
			}

			// No new apply anything?
			if (!anyErrors)
			{
				this.StatusMessage(true, Resources.TerminatorSetSuccess);
			}
			else
			{
				this.StatusMessage(true, Resources.TerminatorSetFail);
			}

			if (Settings.Default.PlaySoundOnUpdate)
			{
				SystemSounds.Beep.Play();
			}
		}

		/// <summary>
		/// Toolbar open button; any exception from the dialog or the load becomes a generic failure
		/// status and a progress reset.
		/// </summary>
		private void OpenFile_Click(object sender, EventArgs e)
		{
			try
			{
				this.OpenDocument();
			}
			catch
			{
				this.StatusMessage(true, Resources.XmlFileUnknownFail);
				this.ProgressHandler(true);
			}
		}

		/// <summary>
		/// Moves an existing preview between Panel2 and a floating window that is an MDI child of
		/// the parent form, updating the button text.
		/// </summary>
		private void UnDock_Click(object sender, EventArgs e)
		{
			if ((this._documentBrowser != null) && (!this._documentBrowser.IsDisposed))
			{
				if (!this._documentBrowser.IsUndocked)
				{
					try
					{
						if (this.splitMainView.Panel2.Controls != null &&
						this.splitMainView.Panel2.Controls.Contains(this._documentBrowser))
						{
							this.splitMainView.Panel2.Controls.Remove(this._documentBrowser);
						}
					}
					finally
					{
						// Runs even if removing the control throws, so the preview always ends up
						// as a sized, floating window with Panel2 collapsed.
						this.splitMainView.Panel2Collapsed = true;
						this._documentBrowser.Dock = DockStyle.None;
						this._documentBrowser.FormBorderStyle = FormBorderStyle.Sizable;
						this._documentBrowser.Text = this._windowName + Resources.DocumentPreviewUndockTitle;
						this._documentBrowser.TopLevel = true;
						this._documentBrowser.ShowInTaskbar = false;
						this._documentBrowser.MdiParent = this.ParentForm;
						this._documentBrowser.Size = new Size(500, 550);
						this._documentBrowser.StartPosition = FormStartPosition.CenterParent;

						if (!this._documentBrowser.Visible)
						{
							this._documentBrowser.Show();
						}

						this._documentBrowser.Refresh();
						this.buttonUnDock.Text = "Re-Dock";
					}
				}
				else
				{
					// Re-docking only happens when the preview is not already inside Panel2.
					if (!this.splitMainView.Panel2.Controls.Contains(this._documentBrowser))
					{
						// MdiParent is cleared and TopLevel set false before the add, since a
						// top-level form cannot be placed in a panel.
						this._documentBrowser.MdiParent = null;
						this._documentBrowser.Dock = DockStyle.Fill;
						this._documentBrowser.FormBorderStyle = FormBorderStyle.None;
						this._documentBrowser.TopLevel = false;
						this._documentBrowser.ShowInTaskbar = false;
						this.splitMainView.Panel2.Controls.Add(this._documentBrowser);
						this._documentBrowser.BringToFront();

						if (!this._documentBrowser.Visible)
						{
							this._documentBrowser.Show();
						}

						this.splitMainView.Panel2.Refresh();
						this.splitMainView.Panel2Collapsed = false;
						this.buttonUnDock.Text = "Un-Dock";
					}
				}
			}
		}

		/// <summary>
		/// Shows or hides the import settings panel, restoring its 210-pixel width when shown.
		/// </summary>
		private void ButtonSplitter_Click(object sender, EventArgs e)
		{
			if (!this.panelSubTop.Visible)
			{
				this.panelSubTop.Width = 210;
				this.panelSubTop.Visible = true;
			}
			else
			{
				this.panelSubTop.Visible = false;
			}
		}

		/// <summary>
		/// Starts a new sitemap, asking first when the current data has unsaved changes; No is the
		/// default answer.
		/// </summary>
		private void ButtonNew_Click(object sender, EventArgs e)
		{
			#region New Site Map Action
			// A non-null _dataSetSiteMap decides the check, so in that case changes to the urlset
			// are not looked at.
			if (this._dataSetSiteMap != null)
			{
				if (this._dataSetSiteMap.HasChanges())
				{
					DialogResult confirmOverwrite = MessageBox.Show(Resources.ConfirmOverwrite,
						Resources.Question,
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Question,
						MessageBoxDefaultButton.Button2);

					if (confirmOverwrite == System.Windows.Forms.DialogResult.Yes)
					{
						if (this._dataSetSiteMap != null)
						{
							this._dataSetSiteMap.Clear();
							this._dataSetSiteMap.Dispose();
						}

						this.SetDefaultUrlDataSet();
					}
				}
				else
				{
					this.SetDefaultUrlDataSet();
				}
			}
			else
			{
				if (this._urlDataSet != null)
				{
					if (this._urlDataSet.HasChanges())
					{
						DialogResult confirmOverwrite = MessageBox.Show(Resources.ConfirmOverwrite,
							Resources.Question,
							MessageBoxButtons.YesNo,
							MessageBoxIcon.Question,
							MessageBoxDefaultButton.Button2);

						if (confirmOverwrite == System.Windows.Forms.DialogResult.Yes)
						{
							if (this._urlDataSet != null)
							{
								this._urlDataSet.Clear();
								this._urlDataSet.Dispose();
							}

							this.SetDefaultUrlDataSet();
						}
					}
					else
					{
						this.SetDefaultUrlDataSet();
					}
				}
				else
				{
					this.SetDefaultUrlDataSet();
				}
			}
			#endregion
		}
		#endregion

		#region BACK GROUND WORKER Region

		/// <summary>
		/// Worker-thread XML writer: the argument is split into target and path, and WriteXml runs
		/// on the chosen data set.
		/// </summary>
		private void BackWorkerMain_DoWork(object sender, DoWorkEventArgs e)
		{
			if (e.Argument != null && !e.Cancel)
			{
				string path = e.Argument.ToString();
				// Only the first '^' separates the target from the path, so a path may contain '^'.
				string[] saveInfo = path.Split(new[] { '^' }, 2);
				try
				{
					if (saveInfo.Length == 2)
					{
						// "1^maps^v2.xml" splits into target "1" and path "maps^v2.xml"; an
						// unknown target writes nothing but still completes normally.
						switch (saveInfo[0])
						{
							// normal data set
							case "0":
								if (this._dataSetSiteMap != null)
								{
									this._dataSetSiteMap.WriteXml(saveInfo[1]);
								}
								break;

							case "1":
								if (this._urlDataSet != null)
								{
									this._urlDataSet.WriteXml(saveInfo[1]);
								}
								break;
						}
					}
				}
				catch (SecurityException) { }
			}
		}

		/// <summary>
		/// Reports the save outcome on the label; text changes only, since SaveDocument already
		/// made the label visible.
		/// </summary>
		private void BackWorkerMain_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Cancelled)
			{
				this._labelUpdateStatus.Text = Resources.ProcessCancelled;
			}
			else if (e.Error != null)
			{
				this._labelUpdateStatus.Text = Resources.ErrorSaveXml;
			}
			else
			{
				this._labelUpdateStatus.Text = Resources.FileSaved;
			}

			if (Settings.Default.PlaySoundOnUpdate)
			{
				SystemSounds.Beep.Play();
			}
		}

		/// <summary>
		/// Worker-thread reader: fills the handler's Content from its Location and returns that
		/// same handler as the result.
		/// </summary>
		private void BackWorkFile_DoWork(object sender, DoWorkEventArgs e)
		{
			if (e == null)
			{
				return;
			}

			if (e.Argument != null)
			{
				try
				{
					if (e.Argument.GetType() == typeof(DocumentHandler))
					{
						DocumentHandler handler = e.Argument as DocumentHandler;
						string[] content = null;

						if (!string.IsNullOrEmpty(handler.Location))
						{
							// Reads the whole file into memory, one array entry per line.
							content = File.ReadAllLines(handler.Location, handler.EncodedOriginal);
						}

						Application.DoEvents();

						if (content != null)
						{
							if (content.Length > 0)
							{
								handler.Content = content;
							}
							else
							{
								// An empty file leaves Content null in the returned handler.
								handler.Content = null;
							}
							e.Result = handler;
						}
						else // No data, return handler as it is so we can parse out File options.
						{
							e.Result = handler;

						}
					}
					else
					{
						e.Result = null;
					}
				}
				catch
				{
					// Any read failure yields a null result, which BackWorkFile_Complete reports
					// as FileOpenFail.
					e.Result = null;
				}
			}
		}

		/// <summary>
		/// UI-thread completion of the file read: failures become red status messages, and a
		/// handler result is parsed by LoadFromCsv.
		/// </summary>
		private void BackWorkFile_Complete(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e == null)
			{
				return;
			}

			if (e.Cancelled)
			{
				this.StatusMessage(false, Resources.ProcessCancelled);
				return;
			}

			if (e.Error != null)
			{
				this.StatusMessage(false, Resources.ErrorSaveXml);
				return;
			}

			if (e.Result == null)
			{
				this.ProgressHandler(true);
				if (Settings.Default.PlaySoundOnUpdate)
				{
					SystemSounds.Beep.Play();
				}
				
				this.StatusMessage(false, Resources.FileOpenFail);
				return;
			}
			else
			{
				if (e.Result.GetType() != typeof(DocumentHandler))
				{
					return;
				}

				// Steps the progress bar once before parsing starts.
				DocumentHandler handler = e.Result as DocumentHandler;
				this.ProgressHandler(false);
				this.LoadFromCsv(handler);
			}
		}

		/// <summary>
		/// Forwards search progress to the bar, marshaling through _searchHelp when called off the
		/// bar's thread.
		/// </summary>
		private void BackSearch_Progress(object sender, ProgressChangedEventArgs e)
		{
			if (e == null)
			{
				return;
			}

			if (this.progressMain.InvokeRequired)
			{
				if (this._searchHelp == null)
				{
					this._searchHelp = new ProgressAsyncHelp(this.ProgressAsync);
				}

				this.progressMain.Invoke(this._searchHelp, e.ProgressPercentage);
				return;
			}
			else
			{
				if (this.progressMain.Value >= 100)
				{
					this.progressMain.Value = 0;
				}

				this.progressMain.Value = e.ProgressPercentage;
				this.progressMain.Visible = this.progressMain.Value > 0;
			}
		}

		/// <summary>
		/// Turns search hits into delimited text and opens it in a new editor window beside this
		/// one; an error or cancellation raises XmlEditException here.
		/// </summary>
		private void BackSearch_Complete(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e == null)
			{
				this.ProgressHandler(true);
			}

			this.ProgressHandler(true);
			if (e.Error != null || e.Cancelled)
			{
				throw new XmlEditException();
			}

			SearchCache cache = null;
			if (e.Result != null &&
				e.Result.GetType() == typeof(SearchCache))
			{
				cache = (SearchCache)e.Result;
			}

			if (cache == null)
			{
				cache = new SearchCache();
			}

			// Create a document handler
			try
			{
				// Sorting by row lets the loop below start a new line each time the row index
				// changes.
				cache.SortCacheByRows();
				IEnumerator<SearchCacheItem> em =
					cache.GetCacheEnumerated();
				StringBuilder sb = new StringBuilder();
				int lastRow = -1;

				// Start with this form's terminators so an empty result still splits on a defined
				// character.
				char rowTerm = this._rowTerminator;
				char fieldTerm = this._fieldTerminator;
				while (em.MoveNext())
				{
					if (em.Current.Value != null)
					{
						if ((lastRow == -1) || (lastRow == em.Current.RowIndex))
						{
							lastRow = em.Current.RowIndex;
							sb.Append(em.Current.Value).Append(em.Current.FieldTerminator);
						}
						else
						{
							sb = sb.Remove(sb.Length - 1, 1);
							sb.Append(em.Current.RowTerminator).Append(em.Current.Value).Append(em.Current.FieldTerminator);
						}

						lastRow = em.Current.RowIndex;
						rowTerm = em.Current.RowTerminator;
						fieldTerm = em.Current.FieldTerminator;
					}
				}

				DocumentHandler handler = new DocumentHandler();
				handler.ClearCurrent();
				string document = sb.ToString();
				// The field terminator after the last value is trimmed, as for paste. Rows are split
				// on the row terminator of the last item seen, or on this form's terminator when
				// there were no hits.
				handler.Content = document.TrimEnd(fieldTerm).Split(rowTerm);

				sb.Length = 0;

				// The new window's LoadFromCsv splits fields with its own terminator, which
				// InitializeFields took from settings.
				XmlEditorForm formDisplay = new XmlEditorForm();
				formDisplay.MdiParent = this.ParentForm;
				formDisplay.ShowInTaskbar = false;
				formDisplay.FormBorderStyle = FormBorderStyle.Sizable;
				formDisplay.StartPosition = FormStartPosition.CenterScreen;
				formDisplay.Text = "Search Results For - " + cache.SearchTerm;
				// Data is loaded before Show, so the window first appears with the results already
				// bound.
				formDisplay.LoadFromCsv(handler);
				formDisplay.Show();
			}
			catch (ArgumentException)
			{
				if (cache != null)
				{
					cache.Dispose();
				}
			}
			finally
			{
				if (cache != null)
				{
					cache.Dispose();
				}
			}

			// Signals completion once the results window is up or the attempt has ended.
			if (Settings.Default.PlaySoundOnUpdate)
			{
				SystemSounds.Beep.Play();
			}
		}

		/// <summary>
		/// Worker body for backSearch: Search itself runs on the UI thread through Invoke, and the
		/// worker thread waits for its SearchCache.
		/// </summary>
		private void BackSearch_Work(object sender, DoWorkEventArgs e)
		{
			if (e == null)
			{
				return;
			}

			if (e.Argument != null)
			{
				string value = e.Argument.ToString();
				// The search reads the grid, so it runs on the grid's thread.
				e.Result = this.Invoke(new Func<string, SearchCache>(this.Search), value);
			}
		}
		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Designer container; Dispose(bool) disposes it when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label _labelUpdateStatus;
		private System.Windows.Forms.DataGridView dataGridViewMain;
		private System.Windows.Forms.Panel _panelBottom;
		private System.Windows.Forms.ProgressBar progressMain;
		private System.ComponentModel.BackgroundWorker backWorkerMain;
		private System.Windows.Forms.ContextMenuStrip contextMenuMain;
		private System.Windows.Forms.ToolStripMenuItem copyContextMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem pasteContextMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem clearContextMenuItem;
		private System.Windows.Forms.ComboBox comboPages;
		private System.Windows.Forms.Panel panelSubTop;
		private System.ComponentModel.BackgroundWorker backWorkFile;
		private System.Windows.Forms.TextBox textFieldTerm;
		private System.Windows.Forms.TextBox textRowTerm;
		private System.Windows.Forms.LinkLabel linkSaveNewTerms;
		private System.Windows.Forms.Label labelRowTermTitle;
		private System.Windows.Forms.Label labelFieldTitle;
		private System.Windows.Forms.CheckBox checkBoxIsTopHeader;
		private System.ComponentModel.BackgroundWorker backSearch;
		private System.Windows.Forms.SplitContainer splitMainView;
		private System.Windows.Forms.Label labelBrowserTitle;
		private System.Windows.Forms.ToolTip toolTipEditor;
		private System.Windows.Forms.Button buttonUnDock;
		private System.Windows.Forms.Label labelCommentLineTitle;
		private System.Windows.Forms.TextBox textCommentChar;
		private System.Windows.Forms.Panel panelHeaderPanel2;
		private System.Windows.Forms.Label labelEncapsulation;
		private System.Windows.Forms.TextBox textEncapsulation;
		private Selteto.Xml.Controls.ElementSplitter buttonSplitter;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ToolStrip toolStripMain;
		private System.Windows.Forms.ToolStripButton toolButtonNewSitemap;
		private System.Windows.Forms.ToolStripSeparator separatorNew;
		private System.Windows.Forms.ToolStripButton toolButtonOpenFile;
		private System.Windows.Forms.ToolStripSeparator separatorOpen;
		private System.Windows.Forms.ToolStripLabel toolLabelComplexNames;
		private System.Windows.Forms.Label labelPreviewTitle;

		/// <summary>
		/// Builds controls and wires events: comboPages' selection calls ChangeTable_Click, the
		/// three workers get their handlers, the header check box is two-way bound to the
		/// FirstRowHeader setting, and each delimiter box takes at most two characters, so "' '"
		/// can only come from settings.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XmlEditorForm));
			this.dataGridViewMain = new System.Windows.Forms.DataGridView();
			this.contextMenuMain = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.copyContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.pasteContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.clearContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this._labelUpdateStatus = new System.Windows.Forms.Label();
			this._panelBottom = new System.Windows.Forms.Panel();
			this.progressMain = new System.Windows.Forms.ProgressBar();
			this.backWorkerMain = new System.ComponentModel.BackgroundWorker();
			this.comboPages = new System.Windows.Forms.ComboBox();
			this.panelSubTop = new System.Windows.Forms.Panel();
			this.labelPreviewTitle = new System.Windows.Forms.Label();
			this.labelEncapsulation = new System.Windows.Forms.Label();
			this.buttonUnDock = new System.Windows.Forms.Button();
			this.textEncapsulation = new System.Windows.Forms.TextBox();
			this.labelCommentLineTitle = new System.Windows.Forms.Label();
			this.textCommentChar = new System.Windows.Forms.TextBox();
			this.checkBoxIsTopHeader = new System.Windows.Forms.CheckBox();
			this.labelRowTermTitle = new System.Windows.Forms.Label();
			this.labelFieldTitle = new System.Windows.Forms.Label();
			this.textRowTerm = new System.Windows.Forms.TextBox();
			this.linkSaveNewTerms = new System.Windows.Forms.LinkLabel();
			this.textFieldTerm = new System.Windows.Forms.TextBox();
			this.backWorkFile = new System.ComponentModel.BackgroundWorker();
			this.backSearch = new System.ComponentModel.BackgroundWorker();
			this.splitMainView = new System.Windows.Forms.SplitContainer();
			this.panelHeaderPanel2 = new System.Windows.Forms.Panel();
			this.labelBrowserTitle = new System.Windows.Forms.Label();
			this.toolTipEditor = new System.Windows.Forms.ToolTip(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			this.toolStripMain = new System.Windows.Forms.ToolStrip();
			this.toolLabelComplexNames = new System.Windows.Forms.ToolStripLabel();
			this.separatorNew = new System.Windows.Forms.ToolStripSeparator();
			this.toolButtonOpenFile = new System.Windows.Forms.ToolStripButton();
			this.separatorOpen = new System.Windows.Forms.ToolStripSeparator();
			this.toolButtonNewSitemap = new System.Windows.Forms.ToolStripButton();
			this.buttonSplitter = new Selteto.Xml.Controls.ElementSplitter();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewMain)).BeginInit();
			this.contextMenuMain.SuspendLayout();
			this._panelBottom.SuspendLayout();
			this.panelSubTop.SuspendLayout();
			this.splitMainView.Panel1.SuspendLayout();
			this.splitMainView.Panel2.SuspendLayout();
			this.splitMainView.SuspendLayout();
			this.panelHeaderPanel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.toolStripMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// dataGridViewMain
			// 
			this.dataGridViewMain.AccessibleDescription = "The table data display area.";
			this.dataGridViewMain.AccessibleName = "Table data display";
			this.dataGridViewMain.AllowDrop = true;
			this.dataGridViewMain.AllowUserToOrderColumns = true;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(1);
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightBlue;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
			this.dataGridViewMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridViewMain.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
			this.dataGridViewMain.BackgroundColor = System.Drawing.Color.White;
			this.dataGridViewMain.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
			this.dataGridViewMain.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.dataGridViewMain.ContextMenuStrip = this.contextMenuMain;
			this.dataGridViewMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridViewMain.Location = new System.Drawing.Point(1, 1);
			this.dataGridViewMain.Name = "dataGridViewMain";
			this.dataGridViewMain.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewMain.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridViewMain.RowHeadersWidth = 17;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightGray;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
			this.dataGridViewMain.RowsDefaultCellStyle = dataGridViewCellStyle3;
			this.dataGridViewMain.RowTemplate.Height = 23;
			this.dataGridViewMain.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dataGridViewMain.Size = new System.Drawing.Size(696, 356);
			this.dataGridViewMain.TabIndex = 0;
			this.dataGridViewMain.VirtualMode = true;
			this.dataGridViewMain.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewMain_CellLeave);
			this.dataGridViewMain.DragEnter += new System.Windows.Forms.DragEventHandler(this.DataGrid_DragEnter);
			this.dataGridViewMain.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataGridViewMain_DataError);
			this.dataGridViewMain.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewMain_CellEnter);
			this.dataGridViewMain.DragDrop += new System.Windows.Forms.DragEventHandler(this.DataGrid_DragDrop);
			// 
			// contextMenuMain
			// 
			this.contextMenuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.copyContextMenuItem,
				this.toolStripMenuItem1,
				this.pasteContextMenuItem,
				this.toolStripMenuItem2,
				this.clearContextMenuItem});
			this.contextMenuMain.Name = "contextMenuMain";
			this.contextMenuMain.Size = new System.Drawing.Size(103, 82);
			this.contextMenuMain.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMain_Opening);
			// 
			// copyContextMenuItem
			// 
			this.copyContextMenuItem.Name = "copyContextMenuItem";
			this.copyContextMenuItem.Size = new System.Drawing.Size(102, 22);
			this.copyContextMenuItem.Text = "&Copy";
			this.copyContextMenuItem.Click += new System.EventHandler(this.CopyContext_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(99, 6);
			// 
			// pasteContextMenuItem
			// 
			this.pasteContextMenuItem.Name = "pasteContextMenuItem";
			this.pasteContextMenuItem.Size = new System.Drawing.Size(102, 22);
			this.pasteContextMenuItem.Text = "Pa&ste";
			this.pasteContextMenuItem.Click += new System.EventHandler(this.PasteContext_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(99, 6);
			// 
			// clearContextMenuItem
			// 
			this.clearContextMenuItem.Name = "clearContextMenuItem";
			this.clearContextMenuItem.Size = new System.Drawing.Size(102, 22);
			this.clearContextMenuItem.Text = "Clea&r";
			// 
			// _labelUpdateStatus
			// 
			this._labelUpdateStatus.AutoSize = true;
			this._labelUpdateStatus.BackColor = System.Drawing.Color.Transparent;
			this._labelUpdateStatus.Dock = System.Windows.Forms.DockStyle.Left;
			this._labelUpdateStatus.Font = new System.Drawing.Font("Segoe UI", 10F);
			this._labelUpdateStatus.Location = new System.Drawing.Point(0, 0);
			this._labelUpdateStatus.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this._labelUpdateStatus.Name = "_labelUpdateStatus";
			this._labelUpdateStatus.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
			this._labelUpdateStatus.Size = new System.Drawing.Size(100, 21);
			this._labelUpdateStatus.TabIndex = 0;
			this._labelUpdateStatus.Text = "[UpdateStatus]";
			this._labelUpdateStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._labelUpdateStatus.Visible = false;
			// 
			// _panelBottom
			// 
			this._panelBottom.BackColor = System.Drawing.Color.White;
			this._panelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._panelBottom.Controls.Add(this.progressMain);
			this._panelBottom.Controls.Add(this._labelUpdateStatus);
			this._panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._panelBottom.Location = new System.Drawing.Point(1, 536);
			this._panelBottom.Name = "_panelBottom";
			this._panelBottom.Size = new System.Drawing.Size(933, 25);
			this._panelBottom.TabIndex = 5;
			// 
			// progressMain
			// 
			this.progressMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.progressMain.Location = new System.Drawing.Point(825, 6);
			this.progressMain.Margin = new System.Windows.Forms.Padding(3, 3, 7, 3);
			this.progressMain.Name = "progressMain";
			this.progressMain.Size = new System.Drawing.Size(100, 10);
			this.progressMain.TabIndex = 1;
			this.progressMain.Visible = false;
			// 
			// backWorkerMain
			// 
			this.backWorkerMain.WorkerSupportsCancellation = true;
			this.backWorkerMain.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackWorkerMain_DoWork);
			this.backWorkerMain.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackWorkerMain_RunWorkerCompleted);
			// 
			// comboPages
			// 
			this.comboPages.AccessibleDescription = "Complex x m l table names list.";
			this.comboPages.AccessibleName = "Complex x m l name list.";
			this.comboPages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboPages.FormattingEnabled = true;
			this.comboPages.Location = new System.Drawing.Point(402, 6);
			this.comboPages.Name = "comboPages";
			this.comboPages.Size = new System.Drawing.Size(236, 25);
			this.comboPages.TabIndex = 1;
			this.comboPages.SelectedIndexChanged += new System.EventHandler(this.ChangeTable_Click);
			// 
			// panelSubTop
			// 
			this.panelSubTop.BackColor = System.Drawing.Color.White;
			this.panelSubTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelSubTop.Controls.Add(this.labelPreviewTitle);
			this.panelSubTop.Controls.Add(this.labelEncapsulation);
			this.panelSubTop.Controls.Add(this.buttonUnDock);
			this.panelSubTop.Controls.Add(this.textEncapsulation);
			this.panelSubTop.Controls.Add(this.labelCommentLineTitle);
			this.panelSubTop.Controls.Add(this.textCommentChar);
			this.panelSubTop.Controls.Add(this.checkBoxIsTopHeader);
			this.panelSubTop.Controls.Add(this.labelRowTermTitle);
			this.panelSubTop.Controls.Add(this.labelFieldTitle);
			this.panelSubTop.Controls.Add(this.textRowTerm);
			this.panelSubTop.Controls.Add(this.linkSaveNewTerms);
			this.panelSubTop.Controls.Add(this.textFieldTerm);
			this.panelSubTop.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelSubTop.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panelSubTop.Location = new System.Drawing.Point(1, 36);
			this.panelSubTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 7);
			this.panelSubTop.MaximumSize = new System.Drawing.Size(215, 0);
			this.panelSubTop.Name = "panelSubTop";
			this.panelSubTop.Padding = new System.Windows.Forms.Padding(3);
			this.panelSubTop.Size = new System.Drawing.Size(210, 500);
			this.panelSubTop.TabIndex = 2;
			this.panelSubTop.Visible = false;
			// 
			// labelPreviewTitle
			// 
			this.labelPreviewTitle.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.labelPreviewTitle.ForeColor = System.Drawing.Color.MidnightBlue;
			this.labelPreviewTitle.Location = new System.Drawing.Point(3, 446);
			this.labelPreviewTitle.Name = "labelPreviewTitle";
			this.labelPreviewTitle.Size = new System.Drawing.Size(202, 19);
			this.labelPreviewTitle.TabIndex = 10;
			this.labelPreviewTitle.Text = "&Document Preview";
			this.labelPreviewTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// labelEncapsulation
			// 
			this.labelEncapsulation.AutoSize = true;
			this.labelEncapsulation.ForeColor = System.Drawing.Color.MidnightBlue;
			this.labelEncapsulation.Location = new System.Drawing.Point(6, 125);
			this.labelEncapsulation.Name = "labelEncapsulation";
			this.labelEncapsulation.Size = new System.Drawing.Size(125, 19);
			this.labelEncapsulation.TabIndex = 4;
			this.labelEncapsulation.Text = "&Item Encapsulation";
			// 
			// buttonUnDock
			// 
			this.buttonUnDock.AccessibleDescription = "Click to view opened document in new window.";
			this.buttonUnDock.AccessibleName = "Un-dock button";
			this.buttonUnDock.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.buttonUnDock.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonUnDock.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.buttonUnDock.FlatAppearance.BorderSize = 0;
			this.buttonUnDock.Location = new System.Drawing.Point(3, 465);
			this.buttonUnDock.Name = "buttonUnDock";
			this.buttonUnDock.Size = new System.Drawing.Size(202, 30);
			this.buttonUnDock.TabIndex = 11;
			this.buttonUnDock.Text = "Un-Dock";
			this.toolTipEditor.SetToolTip(this.buttonUnDock, "Click to un-dock in new window");
			this.buttonUnDock.UseVisualStyleBackColor = true;
			this.buttonUnDock.Click += new System.EventHandler(this.UnDock_Click);
			// 
			// textEncapsulation
			// 
			this.textEncapsulation.AccessibleDescription = "An items surrounding character.";
			this.textEncapsulation.AccessibleName = "Encapsulation character";
			this.textEncapsulation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.textEncapsulation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.textEncapsulation.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textEncapsulation.Location = new System.Drawing.Point(10, 151);
			this.textEncapsulation.MaxLength = 2;
			this.textEncapsulation.Name = "textEncapsulation";
			this.textEncapsulation.Size = new System.Drawing.Size(64, 25);
			this.textEncapsulation.TabIndex = 5;
			this.textEncapsulation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelCommentLineTitle
			// 
			this.labelCommentLineTitle.AutoSize = true;
			this.labelCommentLineTitle.ForeColor = System.Drawing.Color.MidnightBlue;
			this.labelCommentLineTitle.Location = new System.Drawing.Point(6, 183);
			this.labelCommentLineTitle.Name = "labelCommentLineTitle";
			this.labelCommentLineTitle.Size = new System.Drawing.Size(158, 19);
			this.labelCommentLineTitle.TabIndex = 6;
			this.labelCommentLineTitle.Text = "&Comment Line Delimiter";
			// 
			// textCommentChar
			// 
			this.textCommentChar.AccessibleDescription = "For comment fields within a document.";
			this.textCommentChar.AccessibleName = "Comment line indicator";
			this.textCommentChar.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.textCommentChar.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.textCommentChar.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textCommentChar.Location = new System.Drawing.Point(10, 209);
			this.textCommentChar.MaxLength = 2;
			this.textCommentChar.Name = "textCommentChar";
			this.textCommentChar.Size = new System.Drawing.Size(66, 25);
			this.textCommentChar.TabIndex = 7;
			this.textCommentChar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// checkBoxIsTopHeader
			// 
			this.checkBoxIsTopHeader.AccessibleDescription = "Check this box to set a documents\' first row as a header.";
			this.checkBoxIsTopHeader.AccessibleName = "Checkbox first row header";
			this.checkBoxIsTopHeader.AutoSize = true;
			this.checkBoxIsTopHeader.Checked = Selteto.Xml.Properties.Settings.Default.FirstRowHeader;
			this.checkBoxIsTopHeader.DataBindings.Add(new System.Windows.Forms.Binding("Checked", Selteto.Xml.Properties.Settings.Default, "FirstRowHeader", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.checkBoxIsTopHeader.ForeColor = System.Drawing.Color.MidnightBlue;
			this.checkBoxIsTopHeader.Location = new System.Drawing.Point(10, 251);
			this.checkBoxIsTopHeader.Name = "checkBoxIsTopHeader";
			this.checkBoxIsTopHeader.Size = new System.Drawing.Size(151, 23);
			this.checkBoxIsTopHeader.TabIndex = 8;
			this.checkBoxIsTopHeader.Text = "First Ro&w As Header";
			this.checkBoxIsTopHeader.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.checkBoxIsTopHeader.UseVisualStyleBackColor = true;
			// 
			// labelRowTermTitle
			// 
			this.labelRowTermTitle.AutoSize = true;
			this.labelRowTermTitle.ForeColor = System.Drawing.Color.MidnightBlue;
			this.labelRowTermTitle.Location = new System.Drawing.Point(6, 67);
			this.labelRowTermTitle.Name = "labelRowTermTitle";
			this.labelRowTermTitle.Size = new System.Drawing.Size(94, 19);
			this.labelRowTermTitle.TabIndex = 2;
			this.labelRowTermTitle.Text = "&Row Delimiter";
			// 
			// labelFieldTitle
			// 
			this.labelFieldTitle.AutoSize = true;
			this.labelFieldTitle.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelFieldTitle.ForeColor = System.Drawing.Color.MidnightBlue;
			this.labelFieldTitle.Location = new System.Drawing.Point(6, 9);
			this.labelFieldTitle.Name = "labelFieldTitle";
			this.labelFieldTitle.Size = new System.Drawing.Size(107, 19);
			this.labelFieldTitle.TabIndex = 0;
			this.labelFieldTitle.Text = "&Field Delimiter";
			// 
			// textRowTerm
			// 
			this.textRowTerm.AccessibleDescription = "For seperated lines and rows, this value will be used.";
			this.textRowTerm.AccessibleName = "New line or row field";
			this.textRowTerm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.textRowTerm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.textRowTerm.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textRowTerm.Location = new System.Drawing.Point(10, 93);
			this.textRowTerm.MaxLength = 2;
			this.textRowTerm.Name = "textRowTerm";
			this.textRowTerm.Size = new System.Drawing.Size(64, 25);
			this.textRowTerm.TabIndex = 3;
			this.textRowTerm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// linkSaveNewTerms
			// 
			this.linkSaveNewTerms.AccessibleDescription = "Applies the new, if any, field and row terminators.";
			this.linkSaveNewTerms.AccessibleName = "Apply terminator settings";
			this.linkSaveNewTerms.AutoSize = true;
			this.linkSaveNewTerms.Location = new System.Drawing.Point(6, 290);
			this.linkSaveNewTerms.Name = "linkSaveNewTerms";
			this.linkSaveNewTerms.Size = new System.Drawing.Size(156, 19);
			this.linkSaveNewTerms.TabIndex = 9;
			this.linkSaveNewTerms.TabStop = true;
			this.linkSaveNewTerms.Text = "A&pply Delimiter Settings";
			this.linkSaveNewTerms.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ApplyTerminators_LinkClick);
			// 
			// textFieldTerm
			// 
			this.textFieldTerm.AccessibleDescription = "For seperated fields, this value will be used.";
			this.textFieldTerm.AccessibleName = "Field seperator, terminator.";
			this.textFieldTerm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.textFieldTerm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.textFieldTerm.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textFieldTerm.Location = new System.Drawing.Point(10, 35);
			this.textFieldTerm.MaxLength = 2;
			this.textFieldTerm.Name = "textFieldTerm";
			this.textFieldTerm.Size = new System.Drawing.Size(66, 25);
			this.textFieldTerm.TabIndex = 1;
			this.textFieldTerm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// backWorkFile
			// 
			this.backWorkFile.WorkerSupportsCancellation = true;
			this.backWorkFile.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackWorkFile_DoWork);
			this.backWorkFile.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackWorkFile_Complete);
			// 
			// backSearch
			// 
			this.backSearch.WorkerReportsProgress = true;
			this.backSearch.WorkerSupportsCancellation = true;
			this.backSearch.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackSearch_Work);
			this.backSearch.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackSearch_Complete);
			this.backSearch.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BackSearch_Progress);
			// 
			// splitMainView
			// 
			this.splitMainView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitMainView.Location = new System.Drawing.Point(0, 0);
			this.splitMainView.Name = "splitMainView";
			this.splitMainView.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitMainView.Panel1
			// 
			this.splitMainView.Panel1.AutoScroll = true;
			this.splitMainView.Panel1.BackColor = System.Drawing.Color.Transparent;
			this.splitMainView.Panel1.Controls.Add(this.dataGridViewMain);
			this.splitMainView.Panel1.Padding = new System.Windows.Forms.Padding(1);
			// 
			// splitMainView.Panel2
			// 
			this.splitMainView.Panel2.AccessibleDescription = "Opened document preview window.";
			this.splitMainView.Panel2.AccessibleName = "Document Preview";
			this.splitMainView.Panel2.AutoScroll = true;
			this.splitMainView.Panel2.BackColor = System.Drawing.Color.WhiteSmoke;
			this.splitMainView.Panel2.Controls.Add(this.panelHeaderPanel2);
			this.splitMainView.Panel2.Padding = new System.Windows.Forms.Padding(1);
			this.splitMainView.Panel2MinSize = 33;
			this.splitMainView.Size = new System.Drawing.Size(698, 500);
			this.splitMainView.SplitterDistance = 358;
			this.splitMainView.SplitterWidth = 6;
			this.splitMainView.TabIndex = 0;
			// 
			// panelHeaderPanel2
			// 
			this.panelHeaderPanel2.Controls.Add(this.labelBrowserTitle);
			this.panelHeaderPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelHeaderPanel2.Location = new System.Drawing.Point(1, 1);
			this.panelHeaderPanel2.Name = "panelHeaderPanel2";
			this.panelHeaderPanel2.Size = new System.Drawing.Size(696, 30);
			this.panelHeaderPanel2.TabIndex = 0;
			// 
			// labelBrowserTitle
			// 
			this.labelBrowserTitle.AccessibleDescription = "Document preview title.";
			this.labelBrowserTitle.AccessibleName = "Document Preview";
			this.labelBrowserTitle.BackColor = System.Drawing.Color.White;
			this.labelBrowserTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelBrowserTitle.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelBrowserTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelBrowserTitle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelBrowserTitle.ForeColor = System.Drawing.Color.MediumBlue;
			this.labelBrowserTitle.Location = new System.Drawing.Point(0, 0);
			this.labelBrowserTitle.Margin = new System.Windows.Forms.Padding(0);
			this.labelBrowserTitle.Name = "labelBrowserTitle";
			this.labelBrowserTitle.Padding = new System.Windows.Forms.Padding(1);
			this.labelBrowserTitle.Size = new System.Drawing.Size(696, 30);
			this.labelBrowserTitle.TabIndex = 0;
			this.labelBrowserTitle.Text = "Document Previe&w";
			this.labelBrowserTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTipEditor.SetToolTip(this.labelBrowserTitle, "Click to minimize view");
			this.labelBrowserTitle.Click += new System.EventHandler(this.PreviewTitle_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.splitMainView);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(236, 36);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(698, 500);
			this.panel1.TabIndex = 5;
			// 
			// toolStripMain
			// 
			this.toolStripMain.AutoSize = false;
			this.toolStripMain.BackgroundImage = Selteto.Xml.Properties.Resources.Bar;
			this.toolStripMain.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.toolStripMain.GripMargin = new System.Windows.Forms.Padding(0);
			this.toolStripMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolLabelComplexNames,
				this.separatorNew,
				this.toolButtonOpenFile,
				this.separatorOpen,
				this.toolButtonNewSitemap});
			this.toolStripMain.Location = new System.Drawing.Point(1, 1);
			this.toolStripMain.Name = "toolStripMain";
			this.toolStripMain.Size = new System.Drawing.Size(933, 35);
			this.toolStripMain.Stretch = true;
			this.toolStripMain.TabIndex = 0;
			// 
			// toolLabelComplexNames
			// 
			this.toolLabelComplexNames.ForeColor = System.Drawing.Color.White;
			this.toolLabelComplexNames.Name = "toolLabelComplexNames";
			this.toolLabelComplexNames.Size = new System.Drawing.Size(117, 32);
			this.toolLabelComplexNames.Text = "&Xml Table Names:";
			// 
			// separatorNew
			// 
			this.separatorNew.Name = "separatorNew";
			this.separatorNew.Size = new System.Drawing.Size(6, 35);
			// 
			// toolButtonOpenFile
			// 
			this.toolButtonOpenFile.AccessibleDescription = "Opens a new file for editing.";
			this.toolButtonOpenFile.AccessibleName = "Open File";
			this.toolButtonOpenFile.ForeColor = System.Drawing.Color.White;
			this.toolButtonOpenFile.Image = Selteto.Xml.Properties.Resources.VSFolder_open;
			this.toolButtonOpenFile.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolButtonOpenFile.Name = "toolButtonOpenFile";
			this.toolButtonOpenFile.Size = new System.Drawing.Size(87, 32);
			this.toolButtonOpenFile.Text = "&Open File";
			this.toolButtonOpenFile.Click += new System.EventHandler(this.OpenFile_Click);
			// 
			// separatorOpen
			// 
			this.separatorOpen.Name = "separatorOpen";
			this.separatorOpen.Size = new System.Drawing.Size(6, 35);
			// 
			// toolButtonNewSitemap
			// 
			this.toolButtonNewSitemap.AccessibleDescription = "Start a new website sitemap table.";
			this.toolButtonNewSitemap.AccessibleName = "New Sitemap";
			this.toolButtonNewSitemap.ForeColor = System.Drawing.Color.White;
			this.toolButtonNewSitemap.Image = Selteto.Xml.Properties.Resources.Webcontrol_Xmldatasrc;
			this.toolButtonNewSitemap.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolButtonNewSitemap.Name = "toolButtonNewSitemap";
			this.toolButtonNewSitemap.Size = new System.Drawing.Size(162, 32);
			this.toolButtonNewSitemap.Text = "&New Website Sitemap";
			this.toolButtonNewSitemap.Click += new System.EventHandler(this.ButtonNew_Click);
			// 
			// buttonSplitter
			// 
			this.buttonSplitter.AccessibleDescription = "Opens a side view of document import settings.";
			this.buttonSplitter.AccessibleName = "Import Document Settings";
			this.buttonSplitter.BackColor = System.Drawing.Color.White;
			this.buttonSplitter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonSplitter.BackgroundImage")));
			this.buttonSplitter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.buttonSplitter.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonSplitter.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonSplitter.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
			this.buttonSplitter.ForeColor = System.Drawing.Color.Blue;
			this.buttonSplitter.Location = new System.Drawing.Point(211, 36);
			this.buttonSplitter.Name = "buttonSplitter";
			this.buttonSplitter.Padding = new System.Windows.Forms.Padding(2);
			this.buttonSplitter.Size = new System.Drawing.Size(25, 500);
			this.buttonSplitter.TabIndex = 3;
			this.buttonSplitter.Text = "Settings - Import Document";
			this.buttonSplitter.Click += new System.EventHandler(this.ButtonSplitter_Click);
			// 
			// XmlEditorForm
			// 
			this.AllowDrop = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(935, 562);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.buttonSplitter);
			this.Controls.Add(this.comboPages);
			this.Controls.Add(this.panelSubTop);
			this.Controls.Add(this._panelBottom);
			this.Controls.Add(this.toolStripMain);
			this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "XmlEditorForm";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.ShowInTaskbar = false;
			this.Text = "Sitemap Table Editor";
			this.Load += new System.EventHandler(this.XmlEditorForm_Load);
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.DataGrid_DragDrop);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.DataGrid_DragEnter);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XmlEditor_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewMain)).EndInit();
			this.contextMenuMain.ResumeLayout(false);
			this._panelBottom.ResumeLayout(false);
			this._panelBottom.PerformLayout();
			this.panelSubTop.ResumeLayout(false);
			this.panelSubTop.PerformLayout();
			this.splitMainView.Panel1.ResumeLayout(false);
			this.splitMainView.Panel2.ResumeLayout(false);
			this.splitMainView.ResumeLayout(false);
			this.panelHeaderPanel2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.toolStripMain.ResumeLayout(false);
			this.toolStripMain.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
