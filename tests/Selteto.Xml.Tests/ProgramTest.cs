using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Selteto.Xml.Detail;
using Selteto.Xml.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Selteto.Xml.Tests
{
	/// <summary>
	/// Base of the tests: the user folders point into a temporary folder, the link store is a
	/// new file there, and the forms a test opens are disposed after it.
	/// </summary>
	public abstract class ProgramTest : IDisposable
	{
		private readonly List<Form> _forms = new List<Form>();

		protected readonly string Folder;

		static ProgramTest()
		{
			// Mono takes ApplicationData and the settings folder from these, so the installer
			// tests and the settings saves stay away from the user's own folders.
			string root = Path.Combine(Path.GetTempPath(), "selteto-tests-" + Process.GetCurrentProcess().Id);
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(root, "config"));
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(root, "data"));
		}

		protected ProgramTest()
		{
			this.Folder = Path.Combine(Path.GetTempPath(), "selteto-test-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(this.Folder);
			Settings.Default.Reset();
			Settings.Default.XmlAccess = Path.Combine(this.Folder, "links.xml");
			Settings.Default.PlaySoundOnUpdate = false;
		}

		public void Dispose()
		{
			foreach (Form form in this._forms)
			{
				if (!form.IsDisposed)
				{
					form.Dispose();
				}
			}
			Application.DoEvents();
			Directory.Delete(this.Folder, true);
		}

		protected T Show<T>(T form) where T : Form
		{
			this._forms.Add(form);
			form.Show();
			Application.DoEvents();
			return form;
		}

		protected string Write(string name, string text)
		{
			string path = Path.Combine(this.Folder, name);
			File.WriteAllText(path, text);
			return path;
		}

		/// <summary>
		/// Opens a table editor through the main window's button, as a user does.
		/// </summary>
		private protected XmlEditorForm NewEditor(MDIMain main)
		{
			Field<Button>(main, "buttonEditor").PerformClick();
			Application.DoEvents();
			return (XmlEditorForm)main.ActiveMdiChild;
		}

		private protected XmlEditorForm NewEditor()
		{
			return this.NewEditor(this.Show(new MDIMain()));
		}

		private protected static DataGridView Grid(XmlEditorForm editor)
		{
			return Field<DataGridView>(editor, "dataGridViewMain");
		}

		/// <summary>
		/// The table the grid shows.
		/// </summary>
		private protected static DataTable Shown(XmlEditorForm editor)
		{
			DataGridView grid = Grid(editor);
			return ((DataSet)grid.DataSource).Tables[grid.DataMember];
		}

		protected static T Field<T>(object owner, string name)
		{
			for (Type type = owner.GetType(); type != null; type = type.BaseType)
			{
				FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				if (field != null)
				{
					return (T)field.GetValue(owner);
				}
			}
			throw new MissingFieldException(owner.GetType().Name, name);
		}

		protected static object Call(object owner, string name, params object[] args)
		{
			try
			{
				return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException;
			}
		}

		/// <summary>
		/// Runs the action; every message box or file dialog that it opens is answered with the
		/// button named answer, or else closed, as with Cancel. Returns their texts: a message
		/// box's message, a file dialog's title.
		/// </summary>
		protected static List<string> CloseDialogsDuring(Action action, string answer = null)
		{
			List<string> seen = new List<string>();
			using (Timer timer = new Timer { Interval = 100 })
			{
				timer.Tick += delegate
				{
					Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Assembly == typeof(Form).Assembly);
					if (dialog != null)
					{
						FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
						seen.Add(message != null ? (string)message.GetValue(dialog) : dialog.Text);
						Button button = dialog.Controls.OfType<Button>().FirstOrDefault(b => b.Text == answer);
						if (button != null)
						{
							button.PerformClick();
						}
						else
						{
							dialog.Close();
						}
					}
				};
				timer.Start();
				action();
			}
			return seen;
		}

		/// <summary>
		/// Runs the action, which opens a modal form of type T; once it is open, use gets it and
		/// then it is closed.
		/// </summary>
		private protected static void WhileOpen<T>(Action<T> use, Action action) where T : Form
		{
			Exception failure = null;
			using (Timer timer = new Timer { Interval = 100 })
			{
				timer.Tick += delegate
				{
					T form = Application.OpenForms.OfType<T>().FirstOrDefault();
					if (form != null)
					{
						timer.Stop();
						try
						{
							use(form);
						}
						catch (Exception e)
						{
							failure = e;
						}
						form.Close();
					}
				};
				timer.Start();
				action();
			}
			if (failure != null)
			{
				throw new InvalidOperationException("the dialog's part failed", failure);
			}
		}

		/// <summary>
		/// Pumps the message queue until the condition holds, as the program's own loop would.
		/// </summary>
		protected static void PumpUntil(Func<bool> condition)
		{
			Stopwatch watch = Stopwatch.StartNew();
			while (!condition())
			{
				Assert.True(watch.Elapsed < TimeSpan.FromSeconds(20), "timed out waiting for the form");
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
		}
	}
}
