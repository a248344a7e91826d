using System;
using System.Runtime.Serialization;

namespace Selteto.Xml
{
  /// <summary>
  /// Represents an exception that is raised during xml editor operations.
  /// </summary>
  [Serializable]
  public sealed class XmlEditException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="XmlEditException"/> class.
    /// </summary>
    public XmlEditException()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="XmlEditException"/> class with a specified error message.
    /// </summary>
    /// <param name="message">
    /// A <see cref="String"/> that describes the error.
    /// </param>
    public XmlEditException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="XmlEditException"/> class with a specified error message
    /// and a reference to the inner exception that is the cause of this exception.
    /// </summary>
    /// <param name="message">
    /// A <see cref="String"/> that describes the error.
    /// </param>
    /// <param name="innerException">
    /// The inner exception.
    /// </param>
    public XmlEditException(string message, Exception innerException)
      : base(message, innerException)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="XmlEditException"/> class with serialized data.
    /// </summary>
    /// <param name="info">
    /// The data for serializing or deserializing the object.
    /// </param>
    /// <param name="context">
    /// The source for this deserialization.
    /// </param>
    /// <exception cref="SerializationException">
    /// The class name is null or <see cref="Exception.HResult"/> is zero (0).
    /// </exception>
    private XmlEditException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
  }
}
