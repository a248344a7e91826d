namespace Selteto.Xml.Detail
{
    partial class NewAdvertiserForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(
                    typeof(NewAdvertiserForm));
            _labelWebsiteName = new System.Windows.Forms.Label();
            _labelAdvertiseName = new System.Windows.Forms.Label();
            _textBoxWebsite = new System.Windows.Forms.TextBox();
            _textBoxAdvertiserName = new System.Windows.Forms.TextBox();
            _buttonAdd = new System.Windows.Forms.Button();
            _buttonClear = new System.Windows.Forms.Button();
            _labelUpdateStatus = new System.Windows.Forms.Label();
            _listViewWebAndAdd = new System.Windows.Forms.ListView();
            columnAdvertiserName = new System.Windows.Forms.ColumnHeader();
            columnWebsite = new System.Windows.Forms.ColumnHeader();
            contextMenuMain = new System.Windows.Forms.ContextMenuStrip(components);
            updateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            _labelCurrentList = new System.Windows.Forms.Label();
            buttonClose = new System.Windows.Forms.Button();
            buttonUpdate = new System.Windows.Forms.Button();
            helpProviderMain = new System.Windows.Forms.HelpProvider();
            contextMenuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // _labelWebsiteName
            // 
            _labelWebsiteName.AutoSize = true;
            _labelWebsiteName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            _labelWebsiteName.Location = new System.Drawing.Point(15, 11);
            _labelWebsiteName.Name = "_labelWebsiteName";
            _labelWebsiteName.Size = new System.Drawing.Size(191, 14);
            _labelWebsiteName.TabIndex = 0;
            _labelWebsiteName.Text = "&New or Current Website Name";
            // 
            // _labelAdvertiseName
            // 
            _labelAdvertiseName.AutoSize = true;
            _labelAdvertiseName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            _labelAdvertiseName.Location = new System.Drawing.Point(15, 82);
            _labelAdvertiseName.Name = "_labelAdvertiseName";
            _labelAdvertiseName.Size = new System.Drawing.Size(146, 14);
            _labelAdvertiseName.TabIndex = 2;
            _labelAdvertiseName.Text = "New &Advertiser\'s Name";
            // 
            // _textBoxWebsite
            // 
            helpProviderMain.SetHelpString(_textBoxWebsite, "Enter a web address.");
            _textBoxWebsite.Location = new System.Drawing.Point(15, 28);
            _textBoxWebsite.MaxLength = 50;
            _textBoxWebsite.Name = "_textBoxWebsite";
            helpProviderMain.SetShowHelp(_textBoxWebsite, true);
            _textBoxWebsite.Size = new System.Drawing.Size(311, 22);
            _textBoxWebsite.TabIndex = 1;
            // 
            // _textBoxAdvertiserName
            // 
            helpProviderMain.SetHelpString(_textBoxAdvertiserName, "Enter an advertiser name.");
            _textBoxAdvertiserName.Location = new System.Drawing.Point(15, 99);
            _textBoxAdvertiserName.MaxLength = 120;
            _textBoxAdvertiserName.Name = "_textBoxAdvertiserName";
            helpProviderMain.SetShowHelp(_textBoxAdvertiserName, true);
            _textBoxAdvertiserName.Size = new System.Drawing.Size(311, 22);
            _textBoxAdvertiserName.TabIndex = 3;
            // 
            // _buttonAdd
            // 
            helpProviderMain.SetHelpString(_buttonAdd, "Click to add new information.");
            _buttonAdd.Image = Selteto.Xml.Properties.Resources.add_16;
            _buttonAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            _buttonAdd.Location = new System.Drawing.Point(15, 127);
            _buttonAdd.Name = "_buttonAdd";
            helpProviderMain.SetShowHelp(_buttonAdd, true);
            _buttonAdd.Size = new System.Drawing.Size(113, 25);
            _buttonAdd.TabIndex = 5;
            _buttonAdd.Text = "Add Advertiser";
            _buttonAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            _buttonAdd.UseVisualStyleBackColor = true;
            _buttonAdd.Click += new System.EventHandler(ButtonAdd_Click);
            // 
            // _buttonClear
            // 
            helpProviderMain.SetHelpString(_buttonClear, "Clear fields.");
            _buttonClear.Location = new System.Drawing.Point(15, 269);
            _buttonClear.Name = "_buttonClear";
            helpProviderMain.SetShowHelp(_buttonClear, true);
            _buttonClear.Size = new System.Drawing.Size(113, 23);
            _buttonClear.TabIndex = 6;
            _buttonClear.Text = "Clear";
            _buttonClear.UseVisualStyleBackColor = true;
            _buttonClear.Click += new System.EventHandler(ButtonClear_Click);
            // 
            // _labelUpdateStatus
            // 
            _labelUpdateStatus.AutoSize = true;
            _labelUpdateStatus.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            _labelUpdateStatus.Location = new System.Drawing.Point(12, 165);
            _labelUpdateStatus.MaximumSize = new System.Drawing.Size(320, 0);
            _labelUpdateStatus.Name = "_labelUpdateStatus";
            _labelUpdateStatus.Size = new System.Drawing.Size(101, 17);
            _labelUpdateStatus.TabIndex = 4;
            _labelUpdateStatus.Text = "[UpdateStatus]";
            _labelUpdateStatus.Visible = false;
            // 
            // _listViewWebAndAdd
            // 
            _listViewWebAndAdd.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {columnAdvertiserName, columnWebsite});
            _listViewWebAndAdd.ContextMenuStrip = contextMenuMain;
            _listViewWebAndAdd.FullRowSelect = true;
            _listViewWebAndAdd.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            helpProviderMain.SetHelpString(_listViewWebAndAdd, "List of current items. To update an item right click.");
            _listViewWebAndAdd.Location = new System.Drawing.Point(387, 28);
            _listViewWebAndAdd.Name = "_listViewWebAndAdd";
            helpProviderMain.SetShowHelp(_listViewWebAndAdd, true);
            _listViewWebAndAdd.Size = new System.Drawing.Size(234, 264);
            _listViewWebAndAdd.TabIndex = 9;
            _listViewWebAndAdd.UseCompatibleStateImageBehavior = false;
            _listViewWebAndAdd.View = System.Windows.Forms.View.Details;
            // 
            // columnAdvertiserName
            // 
            columnAdvertiserName.Text = "Advertiser";
            columnAdvertiserName.Width = 125;
            // 
            // columnWebsite
            // 
            columnWebsite.Text = "Website";
            columnWebsite.Width = 100;
            // 
            // contextMenuMain
            // 
            contextMenuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {updateMenuItem});
            contextMenuMain.Name = "contextMenuMain";
            contextMenuMain.Size = new System.Drawing.Size(165, 26);
            // 
            // updateMenuItem
            // 
            updateMenuItem.Name = "updateMenuItem";
            updateMenuItem.Size = new System.Drawing.Size(164, 22);
            updateMenuItem.Text = "&Update / Change";
            updateMenuItem.Click += new System.EventHandler(UpdateMenuItem_Click);
            // 
            // _labelCurrentList
            // 
            _labelCurrentList.AutoSize = true;
            _labelCurrentList.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            _labelCurrentList.Location = new System.Drawing.Point(384, 11);
            _labelCurrentList.Name = "_labelCurrentList";
            _labelCurrentList.Size = new System.Drawing.Size(219, 14);
            _labelCurrentList.TabIndex = 8;
            _labelCurrentList.Text = "&Current Website\'s and Advertiser\'s";
            // 
            // buttonClose
            // 
            helpProviderMain.SetHelpString(buttonClose, "Close this window.");
            buttonClose.Location = new System.Drawing.Point(213, 269);
            buttonClose.Name = "buttonClose";
            helpProviderMain.SetShowHelp(buttonClose, true);
            buttonClose.Size = new System.Drawing.Size(113, 23);
            buttonClose.TabIndex = 7;
            buttonClose.Text = "&Close";
            buttonClose.UseVisualStyleBackColor = true;
            buttonClose.Click += new System.EventHandler(ButtonClose_Click);
            // 
            // buttonUpdate
            // 
            helpProviderMain.SetHelpString(buttonUpdate, "Click to update selected item.");
            buttonUpdate.Location = new System.Drawing.Point(213, 129);
            buttonUpdate.Name = "buttonUpdate";
            helpProviderMain.SetShowHelp(buttonUpdate, true);
            buttonUpdate.Size = new System.Drawing.Size(113, 23);
            buttonUpdate.TabIndex = 11;
            buttonUpdate.Text = "&Update Changes";
            buttonUpdate.UseVisualStyleBackColor = true;
            buttonUpdate.Visible = false;
            buttonUpdate.Click += new System.EventHandler(ButtonUpdate_Click);
            // 
            // NewAdvertiserForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(633, 306);
            this.Controls.Add(buttonUpdate);
            this.Controls.Add(_labelCurrentList);
            this.Controls.Add(buttonClose);
            this.Controls.Add(_listViewWebAndAdd);
            this.Controls.Add(_labelUpdateStatus);
            this.Controls.Add(_buttonClear);
            this.Controls.Add(_buttonAdd);
            this.Controls.Add(_textBoxAdvertiserName);
            this.Controls.Add(_textBoxWebsite);
            this.Controls.Add(_labelAdvertiseName);
            this.Controls.Add(_labelWebsiteName);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewAdvertiserForm";
            this.Padding = new System.Windows.Forms.Padding(12, 11, 12, 11);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New Advertiser Setup";
            contextMenuMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label _labelWebsiteName;
        private System.Windows.Forms.Label _labelAdvertiseName;
        private System.Windows.Forms.TextBox _textBoxWebsite;
        private System.Windows.Forms.TextBox _textBoxAdvertiserName;
        private System.Windows.Forms.Button _buttonAdd;
        private System.Windows.Forms.Button _buttonClear;
        private System.Windows.Forms.Label _labelUpdateStatus;
        private System.Windows.Forms.ListView _listViewWebAndAdd;
        private System.Windows.Forms.Label _labelCurrentList;
        private System.Windows.Forms.ColumnHeader columnAdvertiserName;
        private System.Windows.Forms.ColumnHeader columnWebsite;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.ContextMenuStrip contextMenuMain;
        private System.Windows.Forms.ToolStripMenuItem updateMenuItem;
        private System.Windows.Forms.Button buttonUpdate;
        private System.Windows.Forms.HelpProvider helpProviderMain;
    }
}
