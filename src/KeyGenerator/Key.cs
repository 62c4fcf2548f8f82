/*
 * Holds the licence fields that KeyReader rebuilds from a key file through XmlSerializer.
 * XmlSerializer needs a public getter and setter on each property and a parameterless constructor.
 * Strings start empty, expiry starts off, and both dates start at DateTime.MaxValue until a
 * deserialized key replaces them.
 */
using System;
using System.Xml.Serialization;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Security;

namespace LanlaTor.KeyGenerator {
  [Serializable]
  public class Key {
    #region Constants
    /// <summary>
    /// Separate from the Version property, whose field starts at "1.0.0"; nothing here ties the two
    /// together.
    /// </summary>
    public const string KeyFormatVersion = "1.1.0";
    #endregion

    #region Private Data
    string version = "1.0.0";
    string name = String.Empty;
    string company = String.Empty;
    string email = String.Empty;
    string product = String.Empty;
    string serial = String.Empty;
    bool expire = false;
    DateTime expireDate = DateTime.MaxValue;
    DateTime createdDate = DateTime.MaxValue;
    Object verData = null;
    #endregion

    #region Public Data
    public string Version { get { return version; } set { version = value; } }
    public string Name { get { return name; } set { name = value; } }
    public string Company { get { return company; } set { company = value; } }
    public string Email { get { return email; } set { email = value; } }
    public string Product { get { return product; } set { product = value; } }
    public bool Expire { get { return expire; } set { expire = value; } }
    public DateTime ExpireDate { get { return expireDate; } set { expireDate = value; } }
    public DateTime CreatedDate { get { return createdDate; } set { createdDate = value; } }
    public string Serial { get { return serial; } set { serial = value; } }
    /// <summary>
    /// Declared as Object, so the value's runtime type decides how XmlSerializer writes and reads
    /// it.
    /// </summary>
    public Object VerificationData { get { return verData; } set { verData = value; } }
    #endregion
  }
}
