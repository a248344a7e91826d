using System.Windows.Forms;
using System.Xml;
using Selteto.Xml.Data;
using Selteto.Xml.Controls;

namespace Selteto.Xml {
  /// <summary>
  /// Enumarated dock options
  /// </summary>
  internal enum DockOption {
    /// <summary>
    /// None is the zero value, so an unset field holds it.
    /// </summary>
    None,
    Left,
    Top,
    Right,
    Bottom
  }

  /// <summary>
  /// Enumerated save methods
  /// </summary>
  internal enum SaveType {
    /// <summary>
    /// All is the default for an unset field.
    /// </summary>
    All,
    PerItem
  }

  /// <summary>
  /// Indicates what type of data set to load
  /// </summary>
  internal enum DataSetToUse {
    Sitemap,
    SitemapOpen,
    External,
    Links
  }
}
