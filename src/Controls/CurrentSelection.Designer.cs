namespace Selteto.Xml.Controls {
  partial class CurrentSelection {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.labelAdvertiser = new System.Windows.Forms.Label();
      this.labelWebsite = new System.Windows.Forms.Label();
      this.listViewPairs = new System.Windows.Forms.ListView();
      this.columnAdvertiser = new System.Windows.Forms.ColumnHeader();
      this.columnWebsite = new System.Windows.Forms.ColumnHeader();
      this.panelButtons = new System.Windows.Forms.Panel();
      this.buttonEdit = new System.Windows.Forms.Button();
      this.linkAdvertiserInformation = new System.Windows.Forms.LinkLabel();
      this.panelButtons.SuspendLayout();
      this.SuspendLayout();
      // 
      // labelAdvertiser
      // 
      this.labelAdvertiser.Dock = System.Windows.Forms.DockStyle.Top;
      this.labelAdvertiser.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
      this.labelAdvertiser.Name = "labelAdvertiser";
      this.labelAdvertiser.Size = new System.Drawing.Size(375, 24);
      this.labelAdvertiser.TabIndex = 0;
      // 
      // labelWebsite
      // 
      this.labelWebsite.Dock = System.Windows.Forms.DockStyle.Top;
      this.labelWebsite.ForeColor = System.Drawing.Color.SteelBlue;
      this.labelWebsite.Name = "labelWebsite";
      this.labelWebsite.Size = new System.Drawing.Size(375, 20);
      this.labelWebsite.TabIndex = 1;
      // 
      // listViewPairs
      // 
      this.listViewPairs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnAdvertiser,
            this.columnWebsite});
      this.listViewPairs.Dock = System.Windows.Forms.DockStyle.Fill;
      this.listViewPairs.FullRowSelect = true;
      this.listViewPairs.HideSelection = false;
      this.listViewPairs.MultiSelect = false;
      this.listViewPairs.Name = "listViewPairs";
      this.listViewPairs.TabIndex = 2;
      this.listViewPairs.UseCompatibleStateImageBehavior = false;
      this.listViewPairs.View = System.Windows.Forms.View.Details;
      this.listViewPairs.SelectedIndexChanged += new System.EventHandler(this.ListViewPairs_SelectedIndexChanged);
      // 
      // columnAdvertiser
      // 
      this.columnAdvertiser.Text = "Advertiser";
      this.columnAdvertiser.Width = 170;
      // 
      // columnWebsite
      // 
      this.columnWebsite.Text = "Website";
      this.columnWebsite.Width = 170;
      // 
      // panelButtons
      // 
      this.panelButtons.Controls.Add(this.buttonEdit);
      this.panelButtons.Controls.Add(this.linkAdvertiserInformation);
      this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panelButtons.Name = "panelButtons";
      this.panelButtons.Size = new System.Drawing.Size(375, 35);
      this.panelButtons.TabIndex = 3;
      // 
      // buttonEdit
      // 
      this.buttonEdit.Location = new System.Drawing.Point(5, 5);
      this.buttonEdit.Name = "buttonEdit";
      this.buttonEdit.Size = new System.Drawing.Size(80, 28);
      this.buttonEdit.TabIndex = 0;
      this.buttonEdit.Text = "&Edit";
      this.buttonEdit.UseVisualStyleBackColor = true;
      this.buttonEdit.Click += new System.EventHandler(this.ButtonEdit_Click);
      // 
      // linkAdvertiserInformation
      // 
      this.linkAdvertiserInformation.AutoSize = true;
      this.linkAdvertiserInformation.Location = new System.Drawing.Point(100, 10);
      this.linkAdvertiserInformation.Name = "linkAdvertiserInformation";
      this.linkAdvertiserInformation.TabIndex = 1;
      this.linkAdvertiserInformation.TabStop = true;
      this.linkAdvertiserInformation.Text = "Add or rename advertisers";
      this.linkAdvertiserInformation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkAdvertiserInformation_LinkClicked);
      // 
      // CurrentSelection
      // 
      this.Controls.Add(this.listViewPairs);
      this.Controls.Add(this.labelWebsite);
      this.Controls.Add(this.labelAdvertiser);
      this.Controls.Add(this.panelButtons);
      this.Name = "CurrentSelection";
      this.Size = new System.Drawing.Size(375, 468);
      this.panelButtons.ResumeLayout(false);
      this.panelButtons.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion

    private System.Windows.Forms.Label labelAdvertiser;
    private System.Windows.Forms.Label labelWebsite;
    private System.Windows.Forms.ListView listViewPairs;
    private System.Windows.Forms.ColumnHeader columnAdvertiser;
    private System.Windows.Forms.ColumnHeader columnWebsite;
    private System.Windows.Forms.Panel panelButtons;
    private System.Windows.Forms.Button buttonEdit;
    private System.Windows.Forms.LinkLabel linkAdvertiserInformation;
  }
}
