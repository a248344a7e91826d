/*
 * Drives the main MDI window, the options dialog, the program's error handlers and the AccessInfo
 * installer steps the way a user would. Buttons are clicked through the forms' own fields, which
 * the base class's Field helper reads. Modal dialogs block the calling code, so WhileOpen and
 * CloseDialogsDuring deal with them from a timer tick, which the dialog's own message loop runs.
 * All tests share Settings.Default and the Application state, which is why the assembly turns off
 * parallel test runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Selteto.Xml.Controls;
using Selteto.Xml.Detail;
using Selteto.Xml.Properties;
using System.Xml;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Selteto.Xml.Tests
{
	public class MainWindowTests : ProgramTest
	{
		[Fact]
		public void StartOpensTheGivenFilesAndClosingEndsTheProgram()
		{
			string csv = this.Write("people.csv", "pen,2\n");
			string xml = this.Write("shop.xml", "<shop><item><name>ink</name></item></shop>");
			// Three paths are given, the last of which does not exist; only two editors are
			// expected to open.
			Splash splash = new Splash(new[] { csv, xml, Path.Combine(this.Folder, "missing.txt") });
			// The splash owns the main window, so this test starts the whole program through
			// Application.Run(splash), as at a real start.
			MDIMain main = Field<MDIMain>(splash, "_mainForm");
			string[] first = null;
			Exception failure = null;
			// Checks happen in Shown because Application.Run blocks until the loop ends. The
			// editors fill their grids later, so PumpUntil waits until both have a DataMember.
			main.Shown += delegate
			{
				try
				{
					PumpUntil(() => main.MdiChildren.Length == 2 && main.MdiChildren.All(f => Grid((XmlEditorForm)f).DataMember != string.Empty));
					// The first cells are sorted because the test does not rely on the order in
					// which the two children open.
					first = main.MdiChildren.Select(f => (string)Shown((XmlEditorForm)f).Rows[0][0]).OrderBy(v => v).ToArray();
				}
				catch (Exception e)
				{
					// The failure is kept and asserted after the loop, so that main.Close below
					// still runs and Application.Run returns.
					failure = e;
				}
				main.Close();
			};
			bool stuck = false;
			// A guard timer of 30 seconds ends the loop itself and sets stuck if closing the main
			// window left the program running.
			using (Timer guard = new Timer { Interval = 30000 })
			{
				guard.Tick += delegate { stuck = true; Application.ExitThread(); };
				guard.Start();
				Application.Run(splash);
			}
			splash.Dispose();

			Assert.Null(failure);
			Assert.False(stuck, "closing the main window did not end the message loop");
			Assert.Equal(new[] { "ink", "pen" }, first);
		}

		[Fact]
		public void RevertReadsTheFileAgain()
		{
			string file = this.Write("shop.xml", "<shop><item><name>ink</name></item></shop>");
			MDIMain main = this.Show(new MDIMain(new[] { file }));
			XmlEditorForm editor = (XmlEditorForm)main.ActiveMdiChild;
			// The change is made in memory only; Revert must discard it and show "ink" again.
			Shown(editor).Rows[0]["name"] = "pen";

			Field<ToolStripButton>(main, "toolButtonRevert").PerformClick();
			Assert.Equal("ink", Shown(editor).Rows[0]["name"]);

			// The file is free again, so another program may change it.
			File.WriteAllText(file, "<shop><item><name>pad</name></item></shop>");
			Field<ToolStripButton>(main, "toolButtonRevert").PerformClick();
			Assert.Equal("pad", Shown(editor).Rows[0]["name"]);
		}

		[Fact]
		public void AppliesOptions()
		{
			MDIMain main = this.Show(new MDIMain());
			bool applyEnabled = false;
			// The button click opens the modal options dialog. The lambda runs from a timer tick
			// while the dialog is up, and WhileOpen closes the dialog afterwards.
			WhileOpen<OptionsForm>(
				options =>
				{
					Field<CheckBox>(options, "_checkPlaySound").Checked = true;
					Field<ComboBox>(options, "_comboBoxForeColor").Text = "Red";
					Field<ComboBox>(options, "comboField").Text = "|";
					Field<ComboBox>(options, "comboBoxItemEncap").Text = "'";
					Field<TextBox>(options, "_textBoxBrowserStart").Text = "about:blank";
					Button apply = Field<Button>(options, "_buttonApply");
					// Apply's state is taken after the edits and before the click, to show that
					// the edits enabled it.
					applyEnabled = apply.Enabled;
					apply.PerformClick();
				},
				() => Field<Button>(main, "buttonOptions").PerformClick());

			Assert.True(applyEnabled);
			Assert.True(Settings.Default.PlaySoundOnUpdate);
			Assert.Equal("Red", Settings.Default.UpdateStatusLabelColor.Name);
			Assert.Equal("|", Settings.Default.NewFieldDelimiter);
			// The one-character text "'" is stored as a char setting.
			Assert.Equal('\'', Settings.Default.EncapChar);
			Assert.Equal("about:blank", Settings.Default.BrowserStartPage);
		}

		[Fact]
		public void OptionsOkAndResetSaveWhatTheDialogShows()
		{
			MDIMain main = this.Show(new MDIMain());
			WhileOpen<OptionsForm>(
				dialog =>
				{
					CheckBox browser = Field<CheckBox>(dialog, "_checkBoxWebBrowser");
					// Checks that the web browser box lies inside its group box, so a user can
					// reach it.
					Assert.True(browser.Bottom <= Field<GroupBox>(dialog, "groupBoxUI").Height);
					browser.Checked = true;
					Field<ComboBox>(dialog, "_comboBoxForeColor").Text = "Red";
					Field<CheckBox>(dialog, "checkShowPreview").Checked = false;
					Field<Button>(dialog, "_buttonOk").PerformClick();
				},
				() => Field<Button>(main, "buttonOptions").PerformClick());
			Assert.True(Settings.Default.ShowWebBrowser);
			Assert.False(Settings.Default.ShowPreviewDocument);
			Assert.Equal("Red", Settings.Default.UpdateStatusLabelColor.Name);

			// This second dialog is shown without a modal loop, so its buttons can be clicked
			// directly.
			OptionsForm options = this.Show(new OptionsForm());
			// Restore asks for confirmation, and the answer is "Yes". Apply then saves the
			// restored values: Green, browser off, preview on.
			CloseDialogsDuring(() => Field<Button>(options, "_buttonRestore").PerformClick(), "Yes");
			Field<Button>(options, "_buttonApply").PerformClick();
			Assert.Equal("Green", Settings.Default.UpdateStatusLabelColor.Name);
			Assert.False(Settings.Default.ShowWebBrowser);
			Assert.True(Settings.Default.ShowPreviewDocument);
		}

		[Fact]
		public void DataLocationStaysWhenTheCopyFails()
		{
			// The folder dialog opens on the desktop folder; the store to copy does not exist yet.
			Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", this.Folder);
			string store = Settings.Default.XmlAccess;
			OptionsForm options = this.Show(new OptionsForm());
			LinkLabel link = Field<LinkLabel>(options, "linkChangeDataLocation");

			// The handler is called directly with a click on its first link. Every dialog it opens
			// is answered "OK", and two of them appear. Because the store has not been written
			// yet, the copy fails and XmlAccess keeps its old path.
			List<string> seen = CloseDialogsDuring(() => Call(options, "LinkChangeDataLocation_LinkClicked", link, new LinkLabelLinkClickedEventArgs(link.Links[0])), "OK");
			Assert.Equal(2, seen.Count);
			Assert.Equal(store, Settings.Default.XmlAccess);
		}

		[Fact]
		public void FileCommandsAskForTheirFiles()
		{
			// Save and Save as CSV act on the editor of a file given on the command line.
			MDIMain main = this.Show(new MDIMain(new[] { this.Write("shop.xml", "<shop><item><name>ink</name></item></shop>") }));
			// Clicks one tool button and collects the titles of the dialogs it opens. No answer is
			// given, so each dialog is closed as with Cancel and nothing is saved or opened.
			Func<string, List<string>> click = name => CloseDialogsDuring(() => Field<ToolStripButton>(main, name).PerformClick());

			Assert.Equal(new[] { Resources.SaveSitemapDialogTitle }, click("toolButtonSave"));
			Assert.Equal(new[] { Resources.CreateCommaPrompt }, click("toolButtonSaveCsv"));
			// Each command opens exactly one dialog, whose text names the command.
			Assert.Equal(new[] { Resources.OpenFileDialogTitle }, click("toolButtonOpen"));
		}

		[Fact]
		public void ErrorHandlersShowTheirMessageOrDropTheError()
		{
			// Both handlers are private static methods of Program, so they are found by name and
			// called with a null sender.
			Type program = typeof(MDIMain).Assembly.GetType("Selteto.Xml.Program");
			Func<Exception, List<string>> onThread = e => CloseDialogsDuring(() =>
				program.GetMethod("Application_ThreadException", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { null, new ThreadExceptionEventArgs(e) }));
			Func<Exception, List<string>> onDomain = e => CloseDialogsDuring(() =>
				program.GetMethod("CurrentDomain_UnhandledException", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { null, new UnhandledExceptionEventArgs(e, false) }));

			// Both handlers map exceptions the same way. XmlException shows XmlExceptionMessage
			// and XmlEditException shows ErrorDefault. Other types open no message box at all.
			foreach (Func<Exception, List<string>> handler in new[] { onThread, onDomain })
			{
				Assert.Equal(new[] { Resources.XmlExceptionMessage }, handler(new XmlException()));
				Assert.Equal(new[] { Resources.ErrorDefault }, handler(new XmlEditException()));
				Assert.Empty(handler(new NullReferenceException()));
				Assert.Empty(handler(new InvalidCastException()));
			}
		}

		[Fact]
		public void UninstallRemovesTheDataFolderAndRollbackTheRootFolder()
		{
			// The splash creates the data folder, as at the program's start.
			new Splash(new string[0]).Dispose();
			// The paths are joined from the resource strings without a separator, as the program
			// builds them. The base class's static constructor redirects ApplicationData into a
			// temporary folder.
			string root = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + Resources.RootAppData;
			string data = root + Resources.RootDataAppData;
			Assert.True(File.Exists(data + Resources.XmlAccessPath));

			// Uninstall removes only the data folder, leaving the root folder in place.
			new AccessInfo().Uninstall(new Hashtable());
			Assert.False(Directory.Exists(data));
			Assert.True(Directory.Exists(root));

			// Rollback then removes the root folder as well.
			new AccessInfo().Rollback(new Hashtable());
			Assert.False(Directory.Exists(root));
		}
	}
}
