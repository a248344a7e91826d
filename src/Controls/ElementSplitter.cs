/*
 * Draws a narrow, clickable strip docked to the left of its parent, with its text written
 * vertically and centered over a stretched background image. Mouse and focus handlers switch the
 * text color to black while the strip is hovered, focused or pressed, and back to blue afterwards.
 * Each ForeColor change invalidates the control, so OnPaint redraws the text in the new color.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Selteto.Xml.Controls
{
    /// <summary>
    /// Defines a selection button that behaves like a panel splitter.
    /// </summary>
    [Description("Custom button element as splitter that dock set to left.")]
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(Button))]
    [Browsable(true)]
    internal sealed class ElementSplitter : Control
    {
        #region Constructors

        public ElementSplitter()
        {
            InitializeComponent();
            // Together these styles make the control paint only in WM_PAINT into an off-screen
            // buffer, which keeps the strip from flickering. ResizeRedraw repaints the whole
            // surface on resize so that the centered text follows the new size.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.UserPaint, true);
            ForeColor = Color.Blue;
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region Components

        private System.ComponentModel.IContainer components;

        #endregion

        #region Component Designer

        /// <summary>
        /// Sets up a 20 by 250 pixel strip with a bold 10-point font and a hand cursor. MouseEnter
        /// and Enter share one handler, as do MouseLeave and Leave, so hovering with the mouse and
        /// taking keyboard focus give the same feedback.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            BackColor = Color.White;
            BackgroundImage = Properties.Resources.VerticalBlue;
            BackgroundImageLayout = ImageLayout.Stretch;
            Cursor = Cursors.Hand;
            Dock = DockStyle.Left;
            Font = new Font("Segoe UI", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            ForeColor = Color.Blue;
            Size = new Size(20, 250);
            Text = "Import Settings";
            MouseLeave += Button_Leave;
            Leave += Button_Leave;
            MouseDown += Button_MouseDown;
            Enter += Button_Enter;
            MouseUp += Button_MouseUp;
            MouseEnter += Button_Enter;
            ResumeLayout(false);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Pressing darkens the text, and releasing restores the resting blue.
        /// </summary>
        private void Button_MouseDown(object sender, MouseEventArgs e)
        {
            ForeColor = Color.Black;
        }

        private void Button_MouseUp(object sender, MouseEventArgs e)
        {
            ForeColor = Color.Blue;
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Replaces the base painting, so handlers attached to the Paint event are not called. The
        /// background image is still drawn beforehand by OnPaintBackground.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Skips drawing when the control has been collapsed to zero width or height, or has no
            // text.
            if (Height > 0 & Width > 0)
                if (!string.IsNullOrEmpty(Text))
                    using (StringFormat format = new StringFormat(StringFormatFlags.NoClip))
                    using (Brush brush = new SolidBrush(ForeColor))
                    {
                        format.LineAlignment = StringAlignment.Center;
                        format.Alignment = StringAlignment.Center;
                        // Assigning FormatFlags replaces the NoClip flag passed to the
                        // constructor. Only vertical direction then applies, and text taller than
                        // the client rectangle is clipped at its edge.
                        format.FormatFlags = StringFormatFlags.DirectionVertical;
                        format.Trimming = StringTrimming.None;
                        e.Graphics.DrawString(Text, Font, brush, ClientRectangle, format);
                    }
        }

        #endregion

        #region Events

        private void Button_Enter(object sender, EventArgs e)
        {
            ForeColor = Color.Black;
        }

        private void Button_Leave(object sender, EventArgs e)
        {
            ForeColor = Color.Blue;
        }

        #endregion

        /// <summary>
        /// Hides Component.Dispose() rather than overriding it, so this body runs only when the
        /// call is made through an ElementSplitter reference. base.Dispose() then calls
        /// Dispose(true).
        /// </summary>
        public void Dispose()
        {
            MouseDown -= Button_MouseDown;
            MouseUp -= Button_MouseUp;
            MouseEnter -= Button_Enter;
            Leave -= Button_Leave;
            Enter -= Button_Enter;
            base.Dispose();
        }
    }
}
