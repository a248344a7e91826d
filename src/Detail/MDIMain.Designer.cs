namespace Selteto.Xml.Detail {
    partial class MDIMain {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStripCommands;
        private System.Windows.Forms.ToolStripButton toolButtonOpen;
        private System.Windows.Forms.ToolStripButton toolButtonSave;
        private System.Windows.Forms.ToolStripButton toolButtonSaveCsv;
        private System.Windows.Forms.ToolStripButton toolButtonClear;
        private System.Windows.Forms.ToolStripButton toolButtonRevert;
        private System.Windows.Forms.Panel panelButtons;
        private Selteto.Xml.Controls.ElementButton buttonEditor;
        private Selteto.Xml.Controls.ElementButton buttonAdvertisers;
        private Selteto.Xml.Controls.ElementButton buttonOptions;
        private System.Windows.Forms.TextBox textSearch;
        private Selteto.Xml.Controls.ElementButton buttonSearch;

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.toolStripCommands = new System.Windows.Forms.ToolStrip();
            this.toolButtonOpen = new System.Windows.Forms.ToolStripButton();
            this.toolButtonSave = new System.Windows.Forms.ToolStripButton();
            this.toolButtonSaveCsv = new System.Windows.Forms.ToolStripButton();
            this.toolButtonClear = new System.Windows.Forms.ToolStripButton();
            this.toolButtonRevert = new System.Windows.Forms.ToolStripButton();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.buttonEditor = new Selteto.Xml.Controls.ElementButton();
            this.buttonAdvertisers = new Selteto.Xml.Controls.ElementButton();
            this.buttonOptions = new Selteto.Xml.Controls.ElementButton();
            this.textSearch = new System.Windows.Forms.TextBox();
            this.buttonSearch = new Selteto.Xml.Controls.ElementButton();
            this.toolStripCommands.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripCommands
            // 
            this.toolStripCommands.AutoSize = false;
            this.toolStripCommands.BackgroundImage = global::Selteto.Xml.Properties.Resources.Bar;
            this.toolStripCommands.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripCommands.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripCommands.ForeColor = System.Drawing.Color.White;
            this.toolStripCommands.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripCommands.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolButtonOpen,
            this.toolButtonSave,
            this.toolButtonSaveCsv,
            this.toolButtonClear,
            this.toolButtonRevert});
            this.toolStripCommands.Name = "toolStripCommands";
            this.toolStripCommands.Size = new System.Drawing.Size(1024, 35);
            this.toolStripCommands.TabIndex = 0;
            // 
            // toolButtonOpen
            // 
            this.toolButtonOpen.Image = global::Selteto.Xml.Properties.Resources.VSFolder_open;
            this.toolButtonOpen.Name = "toolButtonOpen";
            this.toolButtonOpen.Text = "&Open";
            this.toolButtonOpen.Click += new System.EventHandler(this.ToolButtonOpen_Click);
            // 
            // toolButtonSave
            // 
            this.toolButtonSave.Name = "toolButtonSave";
            this.toolButtonSave.Text = "&Save";
            this.toolButtonSave.Click += new System.EventHandler(this.ToolButtonSave_Click);
            // 
            // toolButtonSaveCsv
            // 
            this.toolButtonSaveCsv.Name = "toolButtonSaveCsv";
            this.toolButtonSaveCsv.Text = "Save as &CSV";
            this.toolButtonSaveCsv.Click += new System.EventHandler(this.ToolButtonSaveCsv_Click);
            // 
            // toolButtonClear
            // 
            this.toolButtonClear.Name = "toolButtonClear";
            this.toolButtonClear.Text = "C&lear";
            this.toolButtonClear.Click += new System.EventHandler(this.ToolButtonClear_Click);
            // 
            // toolButtonRevert
            // 
            this.toolButtonRevert.Image = global::Selteto.Xml.Properties.Resources.RefreshDocView;
            this.toolButtonRevert.Name = "toolButtonRevert";
            this.toolButtonRevert.Text = "&Revert";
            this.toolButtonRevert.ToolTipText = "Reload the file from disk.";
            this.toolButtonRevert.Click += new System.EventHandler(this.ToolButtonRevert_Click);
            // 
            // panelButtons
            // 
            this.panelButtons.BackColor = System.Drawing.Color.DimGray;
            this.panelButtons.Controls.Add(this.buttonSearch);
            this.panelButtons.Controls.Add(this.textSearch);
            this.panelButtons.Controls.Add(this.buttonOptions);
            this.panelButtons.Controls.Add(this.buttonAdvertisers);
            this.panelButtons.Controls.Add(this.buttonEditor);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Padding = new System.Windows.Forms.Padding(5);
            this.panelButtons.Size = new System.Drawing.Size(185, 665);
            this.panelButtons.TabIndex = 1;
            // 
            // buttonEditor
            // 
            this.buttonEditor.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonEditor.Name = "buttonEditor";
            this.buttonEditor.TabIndex = 0;
            this.buttonEditor.Text = "&Table Editor";
            this.buttonEditor.Click += new System.EventHandler(this.ButtonEditor_Click);
            // 
            // buttonAdvertisers
            // 
            this.buttonAdvertisers.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonAdvertisers.Name = "buttonAdvertisers";
            this.buttonAdvertisers.TabIndex = 1;
            this.buttonAdvertisers.Text = "&Advertisers";
            this.buttonAdvertisers.Click += new System.EventHandler(this.ButtonAdvertisers_Click);
            // 
            // buttonOptions
            // 
            this.buttonOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonOptions.Name = "buttonOptions";
            this.buttonOptions.TabIndex = 2;
            this.buttonOptions.Text = "O&ptions";
            this.buttonOptions.Click += new System.EventHandler(this.ButtonOptions_Click);
            // 
            // textSearch
            // 
            this.textSearch.AccessibleName = "Search term";
            this.textSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.textSearch.Name = "textSearch";
            this.textSearch.TabIndex = 3;
            // 
            // buttonSearch
            // 
            this.buttonSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.TabIndex = 4;
            this.buttonSearch.Text = "&Search";
            this.buttonSearch.Click += new System.EventHandler(this.ButtonSearch_Click);
            // 
            // MDIMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.toolStripCommands);
            this.IsMdiContainer = true;
            this.Name = "MDIMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Xml Editor";
            this.Load += new System.EventHandler(this.MDIMain_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MDIMain_FormClosed);
            this.toolStripCommands.ResumeLayout(false);
            this.toolStripCommands.PerformLayout();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
