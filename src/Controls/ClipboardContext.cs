/*
 * Builds a context menu with Copy and Paste items split by a separator, and re-raises each item's
 * click as a CopyClick or PasteClick event with the menu itself as sender. Subscribers attach
 * through custom accessors that keep delegates in private fields. The constructor creates the
 * items, then wires their clicks to the forwarding methods. The parameterless Dispose unhooks
 * those before calling the base.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Selteto.Xml.Controls {
  [ToolboxItem(true),
   ToolboxBitmap(typeof(ContextMenuStrip)),
   Description("Custom clipboard context menu strip")]
  internal sealed partial class ClipboardContext : ContextMenuStrip {
    private EventHandler _copyClickHandler, _pasteClickHandler;

    [Category("Menu Items"),
     Browsable(true),
     Description("Copy menu item click handler")]
    public event EventHandler CopyClick {
      add { _copyClickHandler += value; }
      remove { _copyClickHandler -= value; }
    }

    [Category("Menu Items"),
     Browsable(true),
     Description("Paste menu item click handler")]
    public event EventHandler PasteClick {
      add { _pasteClickHandler += value; }
      remove { _pasteClickHandler -= value; }
    }

    /// <summary>
    /// Constructs a <see cref="ClipboardContext"/> instance
    /// </summary>
    public ClipboardContext() {
      InitializeComponent();

      menuItemCopy.Click += MenuItemCopy_Click;
      menuItemPaste.Click += MenuItemPaste_Click;
    }

    private void MenuItemPaste_Click(object sender, EventArgs e) {
      // Reading the field into a local first means a handler removed between the null check and
      // the call cannot make the call throw.
      EventHandler handler = _pasteClickHandler;

      if (handler != null)
        handler(this, e);
    }

    private void MenuItemCopy_Click(object sender, EventArgs e) {
      EventHandler handler = _copyClickHandler;

      if (handler != null)
        handler(this, e);
    }

    /// <summary>
    /// Disposes the <see cref="ClipboardContext"/> instance
    /// </summary>
    public new void Dispose() {
      // Unhooking before base disposal stops clicks from being forwarded during teardown.
      menuItemPaste.Click -= MenuItemPaste_Click;
      menuItemCopy.Click -= MenuItemCopy_Click;

      base.Dispose(true);
    }

    /// <summary>
    /// Disposes the <see cref="ClipboardContext"/> instance
    /// </summary>
    /// <param name="disposing">True if releasing resources; otherwise, false</param>
    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
