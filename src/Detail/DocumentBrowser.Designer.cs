namespace Selteto.Xml.Detail
{
  internal sealed partial class DocumentBrowser
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.WebBrowser browserMain;
    private System.Windows.Forms.ToolStrip toolStripBrowser;
    private System.Windows.Forms.ToolStripButton toolSubButtonOpen;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    private System.Windows.Forms.ToolStripButton toolSubButtonSave;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
    private System.Windows.Forms.ToolStripButton toolSubButtonPrint;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
    private System.Windows.Forms.ToolStripButton toolSubButtonRefres;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if(disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentBrowser));
      this.browserMain = new System.Windows.Forms.WebBrowser();
      this.toolStripBrowser = new System.Windows.Forms.ToolStrip();
      this.toolSubButtonOpen = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
      this.toolSubButtonSave = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
      this.toolSubButtonPrint = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
      this.toolSubButtonRefres = new System.Windows.Forms.ToolStripButton();
      this.toolStripBrowser.SuspendLayout();
      this.SuspendLayout();
      // 
      // browserMain
      // 
      this.browserMain.AccessibleDescription = "View xml and other documents.";
      this.browserMain.AccessibleName = "Document viewer";
      this.browserMain.AllowWebBrowserDrop = false;
      this.browserMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.browserMain.Location = new System.Drawing.Point(0, 35);
      this.browserMain.MinimumSize = new System.Drawing.Size(20, 20);
      this.browserMain.Name = "browserMain";
      this.browserMain.Size = new System.Drawing.Size(484, 477);
      this.browserMain.TabIndex = 0;
      this.browserMain.WebBrowserShortcutsEnabled = false;
      // 
      // toolStripBrowser
      // 
      this.toolStripBrowser.AccessibleDescription = "Quick options for document view.";
      this.toolStripBrowser.AccessibleName = "Quick options.";
      this.toolStripBrowser.AutoSize = false;
      this.toolStripBrowser.BackColor = System.Drawing.Color.DimGray;
      this.toolStripBrowser.BackgroundImage = global::Selteto.Xml.Properties.Resources.Bar;
      this.toolStripBrowser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.toolStripBrowser.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.toolStripBrowser.GripMargin = new System.Windows.Forms.Padding(0);
      this.toolStripBrowser.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolStripBrowser.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSubButtonOpen,
            this.toolStripSeparator3,
            this.toolSubButtonSave,
            this.toolStripSeparator7,
            this.toolSubButtonPrint,
            this.toolStripSeparator8,
            this.toolSubButtonRefres});
      this.toolStripBrowser.Location = new System.Drawing.Point(0, 0);
      this.toolStripBrowser.Name = "toolStripBrowser";
      this.toolStripBrowser.Padding = new System.Windows.Forms.Padding(10, 0, 1, 0);
      this.toolStripBrowser.Size = new System.Drawing.Size(484, 35);
      this.toolStripBrowser.Stretch = true;
      this.toolStripBrowser.TabIndex = 3;
      this.toolStripBrowser.TabStop = true;
      this.toolStripBrowser.Text = "Quick Links";
      // 
      // toolSubButtonOpen
      // 
      this.toolSubButtonOpen.ForeColor = System.Drawing.Color.White;
      this.toolSubButtonOpen.Image = ((System.Drawing.Image)(resources.GetObject("toolSubButtonOpen.Image")));
      this.toolSubButtonOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolSubButtonOpen.Name = "toolSubButtonOpen";
      this.toolSubButtonOpen.Size = new System.Drawing.Size(63, 32);
      this.toolSubButtonOpen.Text = "&Open";
      this.toolSubButtonOpen.ToolTipText = "Open in browser view.";
      this.toolSubButtonOpen.Click += new System.EventHandler(this.OpenDocument_Click);
      // 
      // toolStripSeparator3
      // 
      this.toolStripSeparator3.Name = "toolStripSeparator3";
      this.toolStripSeparator3.Size = new System.Drawing.Size(6, 35);
      // 
      // toolSubButtonSave
      // 
      this.toolSubButtonSave.ForeColor = System.Drawing.Color.White;
      this.toolSubButtonSave.Image = ((System.Drawing.Image)(resources.GetObject("toolSubButtonSave.Image")));
      this.toolSubButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolSubButtonSave.Name = "toolSubButtonSave";
      this.toolSubButtonSave.Size = new System.Drawing.Size(57, 32);
      this.toolSubButtonSave.Text = "&Save";
      this.toolSubButtonSave.Click += new System.EventHandler(this.SaveAs_Click);
      // 
      // toolStripSeparator7
      // 
      this.toolStripSeparator7.Name = "toolStripSeparator7";
      this.toolStripSeparator7.Size = new System.Drawing.Size(6, 35);
      // 
      // toolSubButtonPrint
      // 
      this.toolSubButtonPrint.ForeColor = System.Drawing.Color.White;
      this.toolSubButtonPrint.Image = ((System.Drawing.Image)(resources.GetObject("toolSubButtonPrint.Image")));
      this.toolSubButtonPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolSubButtonPrint.Name = "toolSubButtonPrint";
      this.toolSubButtonPrint.Size = new System.Drawing.Size(58, 32);
      this.toolSubButtonPrint.Text = "&Print";
      this.toolSubButtonPrint.Click += new System.EventHandler(this.PrintPreview_Click);
      // 
      // toolStripSeparator8
      // 
      this.toolStripSeparator8.Name = "toolStripSeparator8";
      this.toolStripSeparator8.Size = new System.Drawing.Size(6, 35);
      // 
      // toolSubButtonRefres
      // 
      this.toolSubButtonRefres.Font = new System.Drawing.Font("Segoe UI", 9.75F);
      this.toolSubButtonRefres.ForeColor = System.Drawing.Color.White;
      this.toolSubButtonRefres.Image = global::Selteto.Xml.Properties.Resources.RefreshDocView;
      this.toolSubButtonRefres.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolSubButtonRefres.Name = "toolSubButtonRefres";
      this.toolSubButtonRefres.Size = new System.Drawing.Size(106, 32);
      this.toolSubButtonRefres.Text = "&Clear Preview";
      this.toolSubButtonRefres.Click += new System.EventHandler(this.ClearDocument_Click);
      // 
      // DocumentBrowser
      // 
      this.AccessibleDescription = "View xml and other documents.";
      this.AccessibleName = "Document viewer.";
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(484, 512);
      this.Controls.Add(this.browserMain);
      this.Controls.Add(this.toolStripBrowser);
      this.DoubleBuffered = true;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "DocumentBrowser";
      this.ShowInTaskbar = false;
      this.Text = "Document Viewer";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Document_FormClosing);
      this.toolStripBrowser.ResumeLayout(false);
      this.toolStripBrowser.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
