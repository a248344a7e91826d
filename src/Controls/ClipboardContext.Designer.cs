namespace Selteto.Xml.Controls {
  partial class ClipboardContext {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.menuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
      this.menuItemPaste = new System.Windows.Forms.ToolStripMenuItem();
      this.separator1 = new System.Windows.Forms.ToolStripSeparator();
      this.SuspendLayout();
      // 
      // menuItemCopy
      // 
      this.menuItemCopy.MergeAction = System.Windows.Forms.MergeAction.Replace;
      this.menuItemCopy.Name = "menuItemCopy";
      this.menuItemCopy.Size = new System.Drawing.Size(102, 22);
      this.menuItemCopy.Text = "&Copy";
      // 
      // menuItemPaste
      // 
      this.menuItemPaste.MergeAction = System.Windows.Forms.MergeAction.Replace;
      this.menuItemPaste.Name = "menuItemPaste";
      this.menuItemPaste.Size = new System.Drawing.Size(102, 22);
      this.menuItemPaste.Text = "&Paste";
      // 
      // separator1
      // 
      this.separator1.Name = "separator1";
      this.separator1.Size = new System.Drawing.Size(6, 6);
      // 
      // ClipboardContext
      // 
      this.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemCopy,
            this.separator1,
            this.menuItemPaste});
      this.Size = new System.Drawing.Size(103, 48);
      this.ResumeLayout(false);

    }
    #endregion

    private System.Windows.Forms.ToolStripMenuItem menuItemCopy;
    private System.Windows.Forms.ToolStripMenuItem menuItemPaste;
    private System.Windows.Forms.ToolStripSeparator separator1;
  }
}
