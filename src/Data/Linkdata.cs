using System;

namespace Selteto.Xml.Data {
  internal enum AddOrientation {
    Horizontal,
    Vertical,
    Square
  }

  /// <summary>
  /// Contains data related to website ads
  /// </summary>
  internal sealed class Linkdata {
    /// <summary>
    /// Fields the constructor does not set keep their defaults: LinkCode null, Width and Height 0,
    /// EndDate DateTime.MinValue, Orientation Horizontal.
    /// </summary>
    private int _linkId;
    private string _code, _website, _advertiserName;
    private AddOrientation _orientation;
    private int _width, _height;
    private DateTime _endDate;
    private int _advertiserId;

    /// <summary>
    /// Gets or sets the advertiser id
    /// </summary>
    public int AdvertiserId {
      get { return _advertiserId; }
      set { _advertiserId = value; }
    }

    /// <summary>
    /// Gets or sets the link id
    /// </summary>
    public int LinkId {
      get { return _linkId; }
      set { _linkId = value; }
    }

    /// <summary>
    /// Gets or sets the code to embed in the links element
    /// </summary>
    public string LinkCode {
      get { return _code; }
      set { _code = value; }
    }

    /// <summary>
    /// Gets or sets the link orientation
    /// </summary>
    public AddOrientation Orientation {
      get { return _orientation; }
      set { _orientation = value; }
    }

    /// <summary>
    /// Gets or sets the link width in pixels
    /// </summary>
    public int Width {
      // No range check is made, so zero or negative sizes are accepted.
      get { return _width; }
      set { _width = value; }
    }

    /// <summary>
    /// Gets or sets the link height in pixels
    /// </summary>
    public int Height {
      get { return _height; }
      set { _height = value; }
    }

    /// <summary>
    /// Gets the source website address
    /// </summary>
    public string Website {
      get { return _website; }
    }

    /// <summary>
    /// Gets the advertiser name
    /// </summary>
    public string AdvertiserName {
      get { return _advertiserName; }
    }

    /// <summary>
    /// Gets or sets the expiration date of the link
    /// </summary>
    public DateTime EndDate {
      get { return _endDate; }
      set { _endDate = value; }
    }

    /// <summary>
    /// Constructs a new Linkdata object
    /// </summary>
    /// <param name="website">The website from which the link originates</param>
    /// <param name="advertiser">The name of the advertiser</param>
    public Linkdata(string website, string advertiser) {
      // An empty string is rejected too, and reported as ArgumentNullException just like null.
      if (string.IsNullOrEmpty(website))
        throw new ArgumentNullException("website");

      if (string.IsNullOrEmpty(advertiser))
        throw new ArgumentNullException("advertiser");

      // Website and AdvertiserName have no setters, so they stay non-empty for the object's
      // lifetime.
      _website = website;
      _advertiserName = advertiser;
    }
  }
}
