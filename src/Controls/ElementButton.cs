namespace Selteto.Xml.Controls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using Selteto.Xml.Properties;

    /// <summary>
    /// Custom button control that swaps its background image on hover and click.
    /// </summary>
    [ToolboxItem(true)]
    [Browsable(true)]
    [Description("Custom button element.")]
    [ToolboxBitmap(typeof(Button), @"D:\XmlEditor\XmlEditor2100\Selteto.Xml\Resources\Control_Button.bmp")]
    internal sealed class ElementButton : Button
    {
        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the ElementButton class.
        /// </summary>
        public ElementButton()
        {
            this.InitializeComponent();

            // Set optimized double buffering on the custom button control.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);

            // Set transparency flags for designer.
            this.BackColor = Color.Transparent;

            InitializeImages();
        }

        #endregion

        #region Private Methods

#region Initialization

        /// <summary>
        /// Initializes images in this control.
        /// </summary>
        private void InitializeImages()
        {
            if (this.BackgroundImage != null)
            {
                this.BackgroundImage.Dispose();
            }

            this.BackgroundImage = Resources.BtnBgClean175x70;
            this.BackgroundImageLayout = ImageLayout.Stretch;

            this.Size = new Size(175, 45);
            this.Refresh();
        }

#endregion

#region Mouse Events

        /// <summary>
        /// Highlights the image for this button when the cursor moves over it.
        /// </summary>
        /// <param name="sender">The sender of this event.</param>
        /// <param name="e">Event arguments passed by the sender.</param>
        private void Button_MouseEnter(object sender, EventArgs e)
        {
            // If the size is 0 don't run.
            if (this.Height > 0 &&
                this.BackgroundImage != Resources.BtnHighlightClean175x70)
            {
                this.BackgroundImage = Resources.BtnHighlightClean175x70;
                this.BackgroundImageLayout = ImageLayout.Stretch;
                this.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Defaults the image for this button when the cursor moves off it.
        /// </summary>
        /// <param name="sender">The sender of this event.</param>
        /// <param name="e">Event arguments passed by the sender.</param>
        private void Button_MouseLeave(object sender, EventArgs e)
        {
            // If the size is 0 don't run.
            if (this.Height > 0 &&
                this.BackgroundImage != Resources.BtnBgClean175x70)
            {
                this.BackgroundImage = Resources.BtnBgClean175x70;
                this.BackgroundImageLayout = ImageLayout.Stretch;
                this.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Darkens the image for this button when it is clicked.
        /// </summary>
        /// <param name="sender">The sender of this event.</param>
        /// <param name="e">Event arguments passed by the sender.</param>
        private void Button_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // If the size is 0 don't run.
                    if (this.Height > 0 &&
                        this.BackgroundImage != Resources.BtnClickedClean175x70)
                    {
                        this.SetClickImage();
                    }

                    break;
            }
        }

        /// <summary>
        /// Defaults the image for this button when it is done being clicked.
        /// </summary>
        /// <param name="sender">The sender of this event.</param>
        /// <param name="e">Event arguments passed by the sender.</param>
        private void Button_MouseUp(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // If the size is 0 don't run.
                    if (this.Height > 0)
                    {
                        if (this.BackgroundImage != Resources.BtnHighlightClean175x70 &&
                            !this._clicked)
                        {
                            this.SetHighlightImage();
                        }
                        else
                        {
                            this._clicked = false;
                            this.SetDefaultImage();
                        }
                    }

                    break;
            }
        }

        /// <summary>
        /// Sets the _clicked flag to true to inform Button_MouseUp that a click has occurred.
        /// </summary>
        /// <param name="sender">The sender of this event.</param>
        /// <param name="e">Event arguments passed by the sender.</param>
        private void Button_Click(object sender, EventArgs e)
        {
            this._clicked = true;
        }

#endregion

#region Repaint

        /// <summary>
        /// Refreshes this control when a the image for this control is changed.
        /// </summary>
        /// <param name="sender">The sender of this event.</param>
        /// <param name="e">Event arguments passed by the sender.</param>
        private void Button_ImageChanged(object sender, EventArgs e)
        {
            this.Refresh();
        }

#endregion

#region Set Image Methods

        /// <summary>
        /// Sets the click image for this element.
        /// </summary>
        private void SetClickImage()
        {
            if (this.BackgroundImage != null)
            {
                this.BackgroundImage.Dispose();
            }

            this.BackgroundImage = Resources.BtnClickedClean175x70;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ForeColor = Color.Black;

            this.Refresh();
        }

        /// <summary>
        /// Sets the rolled image for this element.
        /// </summary>
        private void SetHighlightImage()
        {
            if (this.BackgroundImage != null)
            {
                this.BackgroundImage.Dispose();
            }

            this.BackgroundImage = Resources.BtnHighlightClean175x70;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ForeColor = Color.Black;

            this.Refresh();
        }

        /// <summary>
        /// Sets the default image for this element.
        /// </summary>
        private void SetDefaultImage()
        {
            if (this.BackgroundImage != null)
            {
                this.BackgroundImage.Dispose();
            }

            this.BackgroundImage = Resources.BtnBgClean175x70;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ForeColor = Color.White;
        }

#endregion

#region Dispose

        /// <summary>
        /// Disposes of event handlers called from within this class.
        /// </summary>
        private void DisposeHandlers()
        {
            this.MouseLeave -= this.Button_MouseLeave;
            this.Click -= this.Button_Click;
            this.BackgroundImageChanged -= this.Button_ImageChanged;
            this.MouseDown -= this.Button_MouseDown;
            this.MouseHover -= this.Button_MouseEnter;
            this.MouseUp -= this.Button_MouseUp;
            this.MouseEnter -= this.Button_MouseEnter;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            this.DisposeHandlers();
            
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

#endregion

        #endregion

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::Selteto.Xml.Properties.Resources.BtnBgClean175x70;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.FlatAppearance.BorderSize = 0;
            this.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(175, 45);
            this.UseVisualStyleBackColor = true;
            this.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.Click += new System.EventHandler(this.Button_Click);
            this.BackgroundImageChanged += new System.EventHandler(this.Button_ImageChanged);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            this.MouseHover += new System.EventHandler(this.Button_MouseEnter);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_MouseUp);
            this.MouseEnter += new System.EventHandler(this.Button_MouseEnter);

            this.ResumeLayout(false);
        }

        /// <summary>Set to true when an actual click has occurred so MouseUp and MouseClick events are only run once.</summary>
        private bool _clicked;
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components;
    }
}
