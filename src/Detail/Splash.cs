/*
 * Shows a borderless, slightly transparent logo window while it makes sure the per-user
 * application data folders and XML data file exist, expands the |DataDirectory| token in the saved
 * XmlAccess setting, and builds a hidden MDIMain. A one-second timer then polls the main form's
 * HasLoaded flag; once it is true, the splash hides itself and shows the main form. If no main
 * form exists when the timer ticks, the timer builds one with no arguments and shows it at once.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Selteto.Xml.Detail
{
  /// <summary>
  /// The welcome screen for this application - also prepares the data folder and loads the main form
  /// </summary>
  internal sealed class Splash : Form
  {
    #region Fields

    /// <summary>
    /// Set in the finally block of LoadMainForm and read by the timer, which shows it.
    /// </summary>
    private MDIMain _mainForm = null;

    #endregion

    #region Constructors and Destructors

    public Splash()
    {
      this.InitializeComponent();

      this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
      this.BackColor = Color.Transparent;

      // The Windows Forms timer ticks through the message loop, so no tick runs before this
      // constructor returns.
      this.timerMain.Start();

      this.LoadMainForm(null);
    }

    public Splash(string[] args)
    {
      this.InitializeComponent();

      this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
      this.BackColor = Color.Transparent;

      this.timerMain.Start();

      this.LoadMainForm(args);
    }
    #endregion

    #region privates
    /// <summary>
    /// Loads the Main form.
    /// </summary>
    private void LoadMainForm(string[] args)
    {
      // Only null counts as no arguments; an empty array still takes the MDIMain(args) path.
      bool hasArgs = false;
      if (args == null)
      {
        hasArgs = false;
      }
      else
      {
        hasArgs = true;
      }

      // Paths are joined by plain string concatenation, so each resource segment must supply its
      // own leading separator.
      string rootAppData =
        Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
      try
      {
        if (Directory.Exists(rootAppData + Properties.Resources.RootAppData) == false)
        {
          Directory.CreateDirectory(rootAppData + Properties.Resources.RootAppData);
        }

        string appdata = rootAppData + Properties.Resources.RootAppData + Properties.Resources.RootDataAppData;
        if (Directory.Exists(appdata) == false)
        {
          Directory.CreateDirectory(appdata);
        }

        appdata +=
          Properties.Resources.XmlAccessPath;

        if (File.Exists(appdata) == false)
        {
          // Closing the new file releases its handle so WriteXml can open it.
          File.Create(appdata).Close();

          using (Data.Adverstisers adverstisers = new Data.Adverstisers())
          {
            try
            {
              adverstisers.WriteXml(appdata);
            }
            catch (System.Security.SecurityException)
            {
              // Leaves an empty data file and skips the settings update, but the finally block
              // still creates the main form.
              return;
            }
          }
        }

        string strFile = Properties.Settings.Default.XmlAccess;
        if (string.IsNullOrEmpty(strFile) == false)
        {
          if (strFile.Contains(@"|DataDirectory|"))
          {
            // appdata now holds the full file path, so the token becomes the file path, not its
            // folder; saving means later runs find no token.
            strFile = strFile.Replace(@"|DataDirectory|", appdata);
            Properties.Settings.Default.XmlAccess = strFile;
            Properties.Settings.Default.Save();
          }
        }
      }
      finally
      {
        // Runs even when folder or file creation throws, though that exception still leaves the
        // constructor afterwards.
        if (hasArgs == false)
        {
          this._mainForm = new MDIMain();
        }
        else
        {
          this._mainForm = new MDIMain(args);
        }
        this._mainForm.Visible = false;
      }
    }
    #endregion
    #region events

    /// <summary>
    /// Hides the <see cref="Splash" /> and shows the <see cref="MDIMain" />
    /// once it has loaded.
    /// </summary>
    private void TimerMain_Tick(object sender, EventArgs e)
    {
      if (this._mainForm != null)
      {
        if (this._mainForm.HasLoaded == true)
        {
          // Stopping and nulling the timer ends polling and makes Dispose skip it.
          this.timerMain.Stop();
          this.timerMain.Dispose(); this.timerMain = null;
          this.Hide();

          GC.SuppressFinalize(this);
          GC.SuppressFinalize(this._mainForm);
          GC.Collect();

          this._mainForm.Show();
        }
      }
      else
      {
        this.timerMain.Stop();
        this.timerMain.Dispose(); this.timerMain = null;
        this.Hide();

        this._mainForm = new MDIMain();

        GC.SuppressFinalize(this);
        GC.SuppressFinalize(this._mainForm);
        GC.Collect();

        this._mainForm.Show();
      }
    }

    #endregion

    #region public procedures
    /// <summary>
    /// Demolishes this instance.
    /// </summary>
    public new void Dispose()
    {
      // Hides Form.Dispose, so it runs only through a Splash-typed reference; it also disposes the
      // main form.
      if (this._mainForm != null)
      {
        this._mainForm.Dispose();
      }

      if (this.timerMain != null)
      {
        this.timerMain.Dispose();
      }

      this._mainForm = null;

      base.Dispose(true);
    }
    #endregion

    #region Windows Form Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Interval is 1000 ms, so the main form may appear up to a second after it finishes loading.
    /// </summary>
    private System.Windows.Forms.Timer timerMain;

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.timerMain = new System.Windows.Forms.Timer(this.components);
      this.SuspendLayout();
      //
      // timerMain
      //
      this.timerMain.Interval = 1000;
      this.timerMain.Tick += new System.EventHandler(this.TimerMain_Tick);
      //
      // Splash
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.DimGray;
      this.BackgroundImage = Properties.Resources.AsaLogoBmp;
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.ClientSize = new System.Drawing.Size(467, 260);
      this.ControlBox = false;
      this.DoubleBuffered = true;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "Splash";
      this.Opacity = 0.95D;
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Splash";
      this.ResumeLayout(false);
    }
    #endregion
  }
}
