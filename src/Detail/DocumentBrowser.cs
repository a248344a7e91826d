using System;
using System.ComponentModel;
using System.Windows.Forms;

using Selteto.Xml.Properties;

namespace Selteto.Xml.Detail
{
  /// <summary>
  /// Represents the document browser dialog that displays processed xml documents.
  /// </summary>
  /// <remarks>
  /// Can be used to display xml and other documents for review.
  /// </remarks>
  internal sealed partial class DocumentBrowser : Form
  {
    #region ..Declarations..
    #endregion

    #region ..Properties...
    /// <summary>
    /// Gets whether the form is docked or undocked.
    /// </summary>
    [DefaultValue(false)]
    [Browsable(false)]
    [Description("Gets whether the form is docked or undocked.")]
    internal bool IsUndocked
    {
      // True for any dock style other than Fill, including None.
      get { return(this.Dock != DockStyle.Fill); }
    }

    /// <summary>
    /// Get set whether to display the main toolbar 'Default = true'
    /// </summary>
    [Category("Appearance")]
    [DefaultValue(true)]
    [Description("Get set whether to display the main toolbar 'Default = true'")]
    [Browsable(true)]
    public bool ShowToolbar
    {
      get { return(this.toolStripBrowser.Visible); }
      set 
      {
        this.toolStripBrowser.Visible = value;
        this.Refresh();
      }
    }
    #endregion

    #region ..Constructors..
    /// <summary>
    /// Prevents a default instance of the <see cref="DocumentBrowser"/> class from being created.
    /// </summary>
    private DocumentBrowser()
    {
      this.InitializeComponent();

      this.InitializeForm();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DocumentBrowser"/> class from a file
    /// or a valid path.
    /// </summary>
    /// <param name="name">
    /// File path or file name to open
    /// </param>
    /// <exception cref="ArgumentException">
    /// Argument <paramref name="name"/> is null or zero-length.
    /// </exception>
    internal DocumentBrowser(string name)
    {
      // Checked before any controls are built, so a bad name leaves no half-made form.
      if(string.IsNullOrEmpty(name))
      {
        throw new ArgumentException();
      }
      this.InitializeComponent();

      this.InitializeForm();

      try
      {
        // Replaces the start page loaded by InitializeForm just above. false keeps the document in
        // this control instead of opening a new window.
        this.browserMain.Navigate(name, false);
      }
      catch(ObjectDisposedException)
      {
        // If the control can't navigate, fall back to the configured start page. Nothing loads if
        // that setting is empty.
        this.InitializeForm();
      }
      catch(InvalidOperationException)
      {
        this.InitializeForm();
      }
      finally
      {
        // Runs whether or not navigation succeeded, so the browser never keeps its own keyboard
        // shortcuts or shows script error dialogs.
        this.browserMain.WebBrowserShortcutsEnabled = false;

        this.browserMain.ScriptErrorsSuppressed = true;

        this.browserMain.Refresh();
      }
    }
    #endregion

    #region ..Methods..
    /// <summary>
    /// Sets some initial settings.
    /// </summary>
    private void InitializeForm()
    {
      if(!string.IsNullOrEmpty(Settings.Default.BrowserStartPage))
      {
        this.browserMain.Navigate(Settings.Default.BrowserStartPage.Trim());
      }
    }

    /// <summary>
    /// Opens a valid xml (and all other valid text files) in the browser view.
    /// </summary>
    /// <param name="sender">
    /// The sender of this event.
    /// </param>
    /// <param name="e">
    /// An <see cref="EventArgs"/> that contains the event data.
    /// </param>
    private void OpenDocument_Click(object sender, EventArgs e)
    {
      using(OpenFileDialog dlg = new OpenFileDialog())
      {
        dlg.Title = Resources.SelectFileOpen;

        dlg.Filter = Resources.OpenFilterXmlAll;

        dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        dlg.CheckFileExists = true;

        // Puts the process's current directory back after the dialog closes, so later relative
        // paths still resolve the same way.
        dlg.RestoreDirectory = true;

        DialogResult result = dlg.ShowDialog();

        if(result == DialogResult.OK)
        {
          // Goes through Navigate so a failed load falls back to the start page, as in the
          // constructor.
          this.Navigate(dlg.FileName);
        }
      }
    }

    /// <summary>
    /// Opens the SaveAs document dialog.
    /// </summary>
    /// <param name="sender">
    /// The sender of this event.
    /// </param>
    /// <param name="e">
    /// An <see cref="EventArgs"/> that contains the event data.
    /// </param>
    private void SaveAs_Click(object sender, EventArgs e)
    {
      // Document stays null until a page has loaded, so Save does nothing on a fresh view.
      if(this.browserMain.Document == null)
      {
        return;
      }

      this.browserMain.ShowSaveAsDialog();
    }

    /// <summary>
    /// Opens the print preview dialog.
    /// </summary>
    /// <param name="sender">The sender of this event.</param>
    /// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
    private void PrintPreview_Click(object sender, EventArgs e)
    {
      if(this.browserMain.Document == null)
      {
        return;
      }

      this.browserMain.ShowPrintPreviewDialog();
    }

    /// <summary>
    /// Clears the displayed document.
    /// </summary>
    /// <param name="sender">The sender of this event.</param>
    /// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
    private void ClearDocument_Click(object sender, EventArgs e)
    {
      // An already empty view is left as it is instead of being loaded again as a blank page.
      if(!string.IsNullOrEmpty(this.browserMain.DocumentText))
      {
        this.browserMain.DocumentText = string.Empty;
      }

      this.browserMain.Refresh();
    }

    /// <summary>
    /// Navigates the browser to the given file or address.
    /// </summary>
    /// <param name="name">
    /// File path or address to open.
    /// </param>
    internal void Navigate(string name)
    {
      if(string.IsNullOrEmpty(name))
      {
        throw new ArgumentException();
      }

      if(this.browserMain != null)
      {
        try
        {
          this.browserMain.Navigate(name, false);
        }
        catch(ObjectDisposedException)
        {
          // Same fallback as in the constructor: show the start page if one is configured.
          InitializeForm();
        }
        catch(InvalidOperationException)
        {
          InitializeForm();
        }
        finally
        {
          this.browserMain.Refresh();
        }
      }
    }
    #endregion

    #region ..Event Handlers..
    /// <summary>
    /// <see cref="Form.FormClosing"/> event handler.
    /// </summary>
    /// <param name="sender">The sender of this event.</param>
    /// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
    private void Document_FormClosing(object sender, FormClosingEventArgs e)
    {
      // The form is disposed on every close unless a handler has set Cancel. A null argument
      // counts as an uncancelled close.
      if(e == null)
      {
        base.Dispose(true);
      }
      else
      {
        if(e.Cancel == false)
        {
          base.Dispose(true);
        }
      }
    }
    #endregion
  }
}
