/*
 * Drives XmlEditorForm the way a user would. It opens XML and CSV files, applies types from a
 * schema and reads CSV by the form's rules, and it uses the delimiter panel and the sitemap table
 * with its cell rules. It also saves as text and CSV, clears, searches, copies and pastes, opens a
 * dropped file and undocks the preview. Editors are opened through the main window's button. A CSV
 * load fills the grid later, so OpenCsv pumps messages until the grid shows a DataSet member,
 * while XML loads are checked right away.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Selteto.Xml.Detail;
using Selteto.Xml.Properties;
using Xunit;

namespace Selteto.Xml.Tests
{
	public class TableEditorTests : ProgramTest
	{
		/// <summary>
		/// Reads into two tables: "item", with the rows pen and ink, and "owner", with one row.
		/// </summary>
		private const string ShopXml =
			"<shop><item><name>pen</name><price>2</price></item><item><name>ink</name><price>5</price></item>" +
			"<owner><first>Joe</first></owner></shop>";

		/// <summary>
		/// The header box is set before OpenLoad because it decides whether the first line names
		/// the columns.
		/// </summary>
		private XmlEditorForm OpenCsv(string text, bool firstRowHeader)
		{
			XmlEditorForm editor = this.NewEditor();
			Field<CheckBox>(editor, "checkBoxIsTopHeader").Checked = firstRowHeader;
			editor.OpenLoad(this.Write("people.csv", text));
			PumpUntil(() => Grid(editor).DataSource is DataSet && Grid(editor).DataMember != string.Empty);
			return editor;
		}

		/// <summary>
		/// Turns DBNull into null, so that missing cells compare as null in the expected arrays.
		/// </summary>
		private static string[][] Rows(DataTable table)
		{
			return table.Rows.Cast<DataRow>().Select(r => r.ItemArray.Select(v => v == DBNull.Value ? null : (string)v).ToArray()).ToArray();
		}

		[Fact]
		public void OpensXmlFileAndSwitchesTables()
		{
			XmlEditorForm editor = this.NewEditor();
			editor.OpenLoad(this.Write("shop.xml", ShopXml));

			ComboBox tables = Field<ComboBox>(editor, "comboPages");
			// The table picker lists the XML's tables by name, in document order.
			Assert.Equal(new[] { "item", "owner" }, tables.Items.Cast<string>());
			Assert.Equal("pen", Shown(editor).Rows[0]["name"]);

			// Choosing the second entry switches the grid's DataMember to that table.
			tables.SelectedIndex = 1;
			Assert.Equal("owner", Grid(editor).DataMember);
			Assert.Equal("Joe", Shown(editor).Rows[0]["first"]);
		}

		[Fact]
		public void OpensCsvFile()
		{
			XmlEditorForm editor = this.OpenCsv("pen,2\nink,5\n", false);

			// Without a header row, the columns get generated names, counted from zero.
			Assert.Equal(new[] { "Column0", "Column1" }, Shown(editor).Columns.Cast<DataColumn>().Select(c => c.ColumnName));
			Assert.Equal(new[] { new[] { "pen", "2" }, new[] { "ink", "5" } }, Rows(Shown(editor)));
		}

		[Fact]
		public void XmlFileTakesColumnTypesFromSchemaBesideIt()
		{
			this.Write("shop.xsd",
				"<xs:schema id='shop' xmlns:xs='http://www.w3.org/2001/XMLSchema' xmlns:msdata='urn:schemas-microsoft-com:xml-msdata'>" +
				"<xs:element name='shop' msdata:IsDataSet='true'><xs:complexType><xs:choice maxOccurs='unbounded'>" +
				"<xs:element name='item'><xs:complexType><xs:sequence><xs:element name='name' type='xs:string'/>" +
				"<xs:element name='price' type='xs:int'/></xs:sequence></xs:complexType></xs:element>" +
				"</xs:choice></xs:complexType></xs:element></xs:schema>");
			// The schema beside the file is found in a folder whose name holds ".xml" as well.
			Directory.CreateDirectory(Path.Combine(this.Folder, "shop.xml.d"));
			// The schema is moved into a folder named "shop.xml.d", next to the XML file written
			// there below.
			File.Move(Path.Combine(this.Folder, "shop.xsd"), Path.Combine(this.Folder, "shop.xml.d", "shop.xsd"));
			XmlEditorForm editor = this.NewEditor();
			editor.OpenLoad(this.Write(Path.Combine("shop.xml.d", "shop.xml"), ShopXml));

			// With the schema, price is an int column. Without it, the column would hold the text
			// "5" rather than the number 5.
			Assert.Equal(typeof(int), Shown(editor).Columns["price"].DataType);
			Assert.Equal(5, Shown(editor).Rows[1]["price"]);
		}

		[Fact]
		public void CsvReaderRules()
		{
			// A header row names the columns, comment lines are skipped, quotes and spaces are
			// trimmed, extra fields are dropped and short lines fill their leading columns.
			XmlEditorForm editor = this.OpenCsv("name,\"city\",age\n# note\n\"Ann\", \"Oslo\",30\nBob,Rome,41,extra\nCid,Paris\n", true);

			Assert.Equal(new[] { "name", "city", "age" }, Shown(editor).Columns.Cast<DataColumn>().Select(c => c.ColumnName));
			// Tracing the lines: the quoted header names lose their quotes, "# note" is skipped,
			// and " \"Oslo\"" loses its space and quotes. "Bob,Rome,41,extra" drops the fourth
			// field, and "Cid,Paris" leaves age null.
			Assert.Equal(new[] { new[] { "Ann", "Oslo", "30" }, new[] { "Bob", "Rome", "41" }, new[] { "Cid", "Paris", null } }, Rows(Shown(editor)));
		}

		[Fact]
		public void CsvCommentLinesAreSkippedAfterTheStartSavedTheSettings()
		{
			// A home folder with no saved settings; the splash saves them at start, the next
			// start reads them back.
			Directory.Delete(Environment.GetEnvironmentVariable("XDG_DATA_HOME"), true);
			Settings.Default.Reload();
			new Splash(new string[0]).Dispose();
			Settings.Default.Reload();
			// The file is read only after the settings saved by the splash were read back, and the
			// "# note" line is still skipped.
			XmlEditorForm editor = this.OpenCsv("pen,2\n# note\nink,5\n", false);

			Assert.Equal(new[] { new[] { "pen", "2" }, new[] { "ink", "5" } }, Rows(Shown(editor)));
		}

		[Fact]
		public void ImportPanelApplyUsesTheNewFieldDelimiter()
		{
			XmlEditorForm editor = this.NewEditor();
			Field<TextBox>(editor, "textFieldTerm").Text = "|";
			LinkLabel apply = Field<LinkLabel>(editor, "linkSaveNewTerms");
			// The link's click handler is called directly, with a click on its first link.
			Call(editor, "ApplyTerminators_LinkClick", apply, new LinkLabelLinkClickedEventArgs(apply.Links[0]));
			Assert.Equal(Resources.TerminatorSetSuccess, Field<Label>(editor, "_labelUpdateStatus").Text);

			editor.OpenLoad(this.Write("pipes.txt", "a,1|b\n"));
			PumpUntil(() => Grid(editor).DataMember != string.Empty);
			// With "|" as the field delimiter, the comma becomes ordinary text. The line "a,1|b"
			// therefore gives the two cells "a,1" and "b".
			Assert.Equal(new[] { new[] { "a,1", "b" } }, Rows(Shown(editor)));
		}

		[Fact]
		public void ImportPanelApplyRejectsUnknownTwoCharacterName()
		{
			XmlEditorForm editor = this.NewEditor();
			// A field delimiter given as two characters must be a name the panel knows, and "xx"
			// is not one. The row text is the two characters backslash and t.
			Field<TextBox>(editor, "textFieldTerm").Text = "xx";
			Field<TextBox>(editor, "textRowTerm").Text = "\\t";
			LinkLabel apply = Field<LinkLabel>(editor, "linkSaveNewTerms");
			Call(editor, "ApplyTerminators_LinkClick", apply, new LinkLabelLinkClickedEventArgs(apply.Links[0]));

			Assert.Equal(Resources.TerminatorSetFail, Field<Label>(editor, "_labelUpdateStatus").Text);
			// After the failed apply, the field delimiter is still ',' and the row delimiter holds
			// a tab.
			Assert.Equal(',', Field<char>(editor, "_fieldTerminator"));
			Assert.Equal('\t', Field<char>(editor, "_rowTerminator"));
		}

		[Fact]
		public void NewSitemapSavesAsSitemapXml()
		{
			XmlEditorForm editor = this.NewEditor();
			Field<ToolStripButton>(editor, "toolButtonNewSitemap").PerformClick();
			DataTable url = Shown(editor);
			// A new sitemap gives a url table with these four columns, in this order.
			Assert.Equal(new[] { "loc", "lastmod", "changefreq", "priority" }, url.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
			url.Rows.Add("http://a.example/", "2024-1-2", "daily", "0.5");
			url.Rows.Add("http://b.example/", "2024-1-3", "weekly", "0.8");

			// Behind the save dialog: the worker writes the sitemap to the chosen file, whose
			// name may hold a caret; a .txt name writes the rows as text.
			Call(editor, "SaveAsText", Path.Combine(this.Folder, "sitemap.txt"));
			Assert.Equal(new[] { "http://a.example/,2024-1-2,daily,0.5", "http://b.example/,2024-1-3,weekly,0.8" }, File.ReadAllLines(Path.Combine(this.Folder, "sitemap.txt")));
			string file = Path.Combine(this.Folder, "site^map.xml");
			System.ComponentModel.BackgroundWorker worker = Field<System.ComponentModel.BackgroundWorker>(editor, "backWorkerMain");
			// The worker's argument joins a prefix and the target path with '^'. The file name
			// itself also holds a caret, and the test checks that the whole path is still used.
			worker.RunWorkerAsync("1^" + file);
			PumpUntil(() => !worker.IsBusy);

			XElement root = XElement.Load(file);
			XNamespace ns = "http://www.sitemaps.org/schemas/sitemap/0.9";
			// The root is urlset in the sitemap namespace, with one url element per row, in row
			// order.
			Assert.Equal(ns + "urlset", root.Name);
			Assert.Equal(new[] { "http://a.example/", "http://b.example/" }, root.Elements(ns + "url").Select(u => (string)u.Element(ns + "loc")));
		}

		[Fact]
		public void SitemapCellRules()
		{
			// Entering a row fills an empty loc with http:// and an empty lastmod with today;
			// leaving it writes lastmod as yyyy-MM-dd, an unreadable date as today, and puts
			// http:// before a loc that lacks it.
			XmlEditorForm editor = this.NewEditor();
			Field<ToolStripButton>(editor, "toolButtonNewSitemap").PerformClick();
			DataGridView grid = Grid(editor);
			DataTable url = Shown(editor);
			string today = DateTime.Today.ToString("yyyy-MM-dd");

			grid.CurrentCell = grid[0, 0];
			Assert.Equal(new object[] { "http://", today }, url.Rows[0].ItemArray.Take(2));
			grid[0, 0].Value = "a.example/";
			grid[1, 0].Value = "March 5, 2024";
			grid.CurrentCell = grid[0, 1];
			grid[0, 1].Value = "http://b.example/";
			grid[1, 1].Value = "soon";
			grid.CurrentCell = grid[0, 0];

			Assert.Equal(new object[] { "http://a.example/", "2024-03-05" }, url.Rows[0].ItemArray.Take(2));
			Assert.Equal(new object[] { "http://b.example/", today }, url.Rows[1].ItemArray.Take(2));
		}

		[Fact]
		public void SavesAsTextAndAsCsv()
		{
			// Each row holds one cell, "pen;2" or "ink;5", because the file was read with ','
			// between fields.
			XmlEditorForm editor = this.OpenCsv("pen;2\nink;5\n", false);
			// The document was read with ',' as field delimiter, so each line is one field; the
			// text file takes the panel's delimiters, the CSV always commas.
			Field<TextBox>(editor, "textFieldTerm").Text = ";";
			LinkLabel apply = Field<LinkLabel>(editor, "linkSaveNewTerms");
			Call(editor, "ApplyTerminators_LinkClick", apply, new LinkLabelLinkClickedEventArgs(apply.Links[0]));
			// The default is set only after Add, so the existing rows get no "x". Row 0 is given
			// "y" and row 1 stays empty.
			Shown(editor).Columns.Add("extra").DefaultValue = "x";
			Shown(editor).Rows[0]["extra"] = "y";

			string text = Path.Combine(this.Folder, "out.txt");
			Call(editor, "SaveAsText", text);
			// With ';' applied, the rows are written as "pen;2;y" and "ink;5;", where the empty
			// extra cell leaves a trailing delimiter.
			Assert.Equal(new[] { "pen;2;y", "ink;5;" }, File.ReadAllLines(text));
			// The CSV joins cells with commas whatever the panel's delimiter is, and rows with
			// Environment.NewLine, with no line break after the last row.
			Assert.Equal("pen;2,y\nink;5,".Replace("\n", Environment.NewLine), Call(editor, "CreateCommaSeparate"));
		}

		[Fact]
		public void ClearEmptiesTheTable()
		{
			MDIMain main = this.Show(new MDIMain());
			XmlEditorForm editor = this.NewEditor(main);
			editor.OpenLoad(this.Write("shop.xml", ShopXml));
			// The main window's Clear button acts on the editor inside it.
			Field<ToolStripButton>(main, "toolButtonClear").PerformClick();

			Assert.Empty(Field<ComboBox>(editor, "comboPages").Items);
			// After clearing, the grid is bound to an empty urlset and the table list is empty.
			Assert.IsType<Selteto.Xml.Data.urlset>(Grid(editor).DataSource);
			Assert.Equal(0, Grid(editor).RowCount);
		}

		[Fact]
		public void SearchShowsMatchesInNewEditor()
		{
			MDIMain main = this.Show(new MDIMain());
			XmlEditorForm editor = this.NewEditor(main);
			editor.OpenLoad(this.Write("shop.xml", ShopXml));
			Field<TextBox>(main, "textSearch").Text = "in";
			// The grid is read on its own thread only.
			Control.CheckForIllegalCrossThreadCalls = true;
			try
			{
				Field<Button>(main, "buttonSearch").PerformClick();
				// The search opens its results as a second MDI child.
				PumpUntil(() => main.MdiChildren.Length == 2);
			}
			finally
			{
				Control.CheckForIllegalCrossThreadCalls = false;
			}
			XmlEditorForm results = (XmlEditorForm)main.MdiChildren.Single(f => f != editor);
			Assert.Equal("Search Results For - in", results.Text);
			// Only "ink" holds "in", so the results table has a single row with a single cell.
			Assert.Equal(new[] { new[] { "ink" } }, Rows(Shown(results)));
		}

		[Fact]
		public void CopiesAndPastesCells()
		{
			MDIMain main = this.Show(new MDIMain());
			XmlEditorForm source = this.NewEditor(main);
			source.OpenLoad(this.Write("shop.xml", ShopXml));
			DataGridView grid = Grid(source);
			grid.ClearSelection();
			grid[0, 0].Selected = true;
			grid[1, 0].Selected = true;
			grid[0, 1].Selected = true;
			// The three selected cells are pen and 2 from row 0 and ink from row 1; the indexer
			// takes the column first.
			Field<ToolStripMenuItem>(source, "copyContextMenuItem").PerformClick();

			XmlEditorForm target = this.NewEditor(main);
			Field<ToolStripMenuItem>(target, "pasteContextMenuItem").PerformClick();
			// The paste keeps the cells' shape: two rows of two columns, with null where row 1's
			// second cell was not copied.
			Assert.Equal(new[] { new[] { "pen", "2" }, new[] { "ink", null } }, Rows(Shown(target)));
		}

		[Fact]
		public void DroppedFileOpens()
		{
			XmlEditorForm editor = this.NewEditor();
			DataObject data = new DataObject(DataFormats.FileDrop, new[] { this.Write("shop.xml", ShopXml) });
			// The handler is called directly with a file drop that holds one path.
			Call(editor, "DataGrid_DragDrop", editor, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
			Assert.Equal("pen", Shown(editor).Rows[0]["name"]);

			data = new DataObject(DataFormats.FileDrop, new[] { this.Write("broken.xml", "<shop><item>") });
			Call(editor, "DataGrid_DragDrop", editor, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
			// A broken XML file shows the parse error in the status label instead of throwing.
			Assert.Equal(Resources.XmlParseError, Field<Label>(editor, "_labelUpdateStatus").Text);
		}

		[Fact]
		public void PreviewUndocksIntoTheMainWindow()
		{
			MDIMain main = this.Show(new MDIMain());
			XmlEditorForm editor = this.NewEditor(main);
			editor.OpenLoad(this.Write("shop.xml", ShopXml));
			DocumentBrowser preview = Field<DocumentBrowser>(editor, "_documentBrowser");
			SplitContainer split = Field<SplitContainer>(editor, "splitMainView");
			// The preview starts inside the lower panel of the editor's split view.
			Assert.Contains(preview, split.Panel2.Controls.Cast<Control>());

			// The Un-Dock button sits on the import settings panel, which the splitter opens.
			Call(editor, "ButtonSplitter_Click", null, EventArgs.Empty);
			Field<Button>(editor, "buttonUnDock").PerformClick();
			// Once undocked, the preview becomes an MDI child of the main window and leaves the
			// split panel.
			Assert.True(preview.IsUndocked);
			Assert.Same(main, preview.MdiParent);
			Assert.DoesNotContain(preview, split.Panel2.Controls.Cast<Control>());
		}
	}
}
