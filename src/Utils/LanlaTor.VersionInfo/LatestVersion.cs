using System;
using System.IO;
using System.Net;
using System.Xml.Serialization;

namespace LanlaTor.VersionInfo {
  /// <summary>
  /// The latest published version of a program, read from the XML file on its web site.
  /// </summary>
  [Serializable]
  public class LatestVersion {
    #region Constants
    public const string xmlFilename = "LatestVersion.xml";
    #endregion

    #region Public Data
    public string Version { get; set; } = string.Empty;
    public string Message { get; set; } = string.Empty;
    #endregion

    #region Public Methods
    /// <summary>
    /// Fetches and reads the XML file at url; null when it cannot be had.
    /// </summary>
    public static LatestVersion Deserialize(string url) {
      try {
        using(WebClient client = new WebClient()) {
          using(Stream stream = client.OpenRead(url)) {
            XmlSerializer s = new XmlSerializer(typeof(LatestVersion));
            return (LatestVersion)s.Deserialize(stream);
          }
        }
      }
      catch {
        return null;
      }
    }

    /// <summary>
    /// Compares dotted version numbers: above 0 when a is newer than b, 0 when they are equal.
    /// </summary>
    public static int CompareVersions(string a, string b) {
      return new Version(a).CompareTo(new Version(b));
    }
    #endregion
  }
}
