using System;
using System.IO;
using System.Reflection;
using LanlaTor.KeyGenerator;

namespace LanlaTor.Utilities {
  public static class Utils {
    #region Constants
    const string KeyFileName = "NetworkTester.key";
    #endregion

    #region Public Data
    /// <summary>
    /// The version of the program.
    /// </summary>
    public static string AssemblyVersion { get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); } }
    #endregion

    #region Public Methods
    /// <summary>
    /// True when the program's folder holds a registration key for this product that has not expired.
    /// </summary>
    public static bool CheckRegKey() {
      string keyFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, KeyFileName);
      if(!File.Exists(keyFile)) {
        return false;
      }

      try {
        Key key = KeyReader.Deserialize(keyFile);
        AssemblyTitleAttribute title = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyTitleAttribute));
        return key.Product == title.Title && (!key.Expire || key.ExpireDate > DateTime.Now);
      }
      catch {
        return false;
      }
    }
    #endregion
  }
}
