using System;
using System.IO;
using System.Windows.Forms;

namespace Selteto.Xml.Detail {
    /// <summary>
    /// The main window: hosts the table editors and the advertiser manager as MDI children,
    /// opens the options dialog and runs the file and search commands of the active editor.
    /// </summary>
    internal sealed partial class MDIMain : Form {
        #region Fields
        private bool _hasLoaded = false;
        private readonly string[] _files;
        #endregion

        #region Constructor
        /// <summary>
        /// Creates the main window with no files to open.
        /// </summary>
        public MDIMain()
            : this(null) {
        }

        /// <summary>
        /// Creates the main window; each argument that names an existing file opens in a table
        /// editor once the window loads.
        /// </summary>
        /// <param name="args">The command-line arguments.</param>
        public MDIMain(string[] args) {
            this.InitializeComponent();
            this._files = args ?? new string[0];
            // done loading
            this._hasLoaded = true;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets a value indicating whether construction has finished and the window can be shown.
        /// </summary>
        public bool HasLoaded {
            get { return this._hasLoaded; }
        }

        /// <summary>
        /// Gets the active table editor, or null when the active child is not one.
        /// </summary>
        private XmlEditorForm ActiveEditor {
            get { return this.ActiveMdiChild as XmlEditorForm; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Opens a new, empty table editor as a child of this window.
        /// </summary>
        private XmlEditorForm NewEditor() {
            XmlEditorForm editor = new XmlEditorForm();
            editor.MdiParent = this;
            editor.Show();
            return editor;
        }
        #endregion

        #region Events
        private void MDIMain_Load(object sender, EventArgs e) {
            foreach (string name in this._files) {
                if (File.Exists(name)) {
                    XmlEditorForm editor = this.NewEditor();
                    // The path is kept as the editor's file, so Revert reads it again.
                    editor.SiteMapDefaultPath = name;
                    editor.OpenLoad(name);
                }
            }
        }

        private void MDIMain_FormClosed(object sender, FormClosedEventArgs e) {
            // Application.Run runs the hidden splash, so its message loop is ended here.
            Application.Exit();
        }

        private void ButtonEditor_Click(object sender, EventArgs e) {
            this.NewEditor();
        }

        private void ButtonAdvertisers_Click(object sender, EventArgs e) {
            MainForm manager = new MainForm();
            manager.MdiParent = this;
            manager.Show();
        }

        private void ButtonOptions_Click(object sender, EventArgs e) {
            using (OptionsForm options = new OptionsForm()) {
                options.ShowDialog(this);
            }
        }

        private void ToolButtonOpen_Click(object sender, EventArgs e) {
            (this.ActiveEditor ?? this.NewEditor()).ButtonOpen();
        }

        private void ToolButtonSave_Click(object sender, EventArgs e) {
            if (this.ActiveEditor != null) {
                this.ActiveEditor.ButtonSave();
            }
        }

        private void ToolButtonSaveCsv_Click(object sender, EventArgs e) {
            if (this.ActiveEditor != null) {
                this.ActiveEditor.ButtonSaveCsv();
            }
        }

        private void ToolButtonClear_Click(object sender, EventArgs e) {
            if (this.ActiveEditor != null) {
                this.ActiveEditor.ButtonClear();
            }
        }

        private void ToolButtonRevert_Click(object sender, EventArgs e) {
            if (this.ActiveEditor != null) {
                this.ActiveEditor.InitiateBinding(DataSetToUse.External);
            }
        }

        private void ButtonSearch_Click(object sender, EventArgs e) {
            if (this.ActiveEditor != null) {
                this.ActiveEditor.SearchFormParent(this.textSearch.Text.Trim());
            }
        }
        #endregion
    }
}
