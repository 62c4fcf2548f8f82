/*
 * Turns a key file into a Key object by reversing four steps in a fixed order: undo a byte
 * shuffle, DES-decrypt, GZip-decompress, then XML-deserialize. Deserialize drives the pipeline and
 * calls Scramble for the first step.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Security;

namespace LanlaTor.KeyGenerator {
  class KeyReader {
    #region Constants
    static string cryptoKey = "KEY_HERE";
    #endregion

    #region Internal Methods
    /// <summary>
    /// A file read this way must have been written by the same steps in reverse order. A missing
    /// file, bad padding, bad gzip data or invalid XML makes this method throw.
    /// </summary>
    internal static Key Deserialize(string keyFile) {
      DESCryptoServiceProvider desCsp = new DESCryptoServiceProvider();
      // DES needs an 8-byte key and IV, so cryptoKey must encode to exactly eight ASCII bytes or
      // these setters throw; the same bytes serve as both key and IV.
      desCsp.Key = Encoding.ASCII.GetBytes(cryptoKey);
      desCsp.IV = Encoding.ASCII.GetBytes(cryptoKey);

      using(MemoryStream memStream = new MemoryStream()) {
        byte[] buffer = File.ReadAllBytes(keyFile);
        buffer = Scramble(buffer);
        memStream.Write(buffer, 0, buffer.Length);

        // Rewinds after the write so the CryptoStream reads from the first byte instead of the
        // end.
        memStream.Position = 0;

        using(CryptoStream cryptoStream = new CryptoStream(memStream, desCsp.CreateDecryptor(), CryptoStreamMode.Read)) {
          using(GZipStream gzipStream = new GZipStream(cryptoStream, CompressionMode.Decompress)) {
            XmlSerializer s = new XmlSerializer(typeof(Key), "Key");
            Key r = (Key)s.Deserialize(gzipStream);
            return r;
          }
        }
      }
    }

    /// <summary>
    /// Swaps byte pairs (0,7), (1,4), (2,9), (3,6) and (5,8) within each full 10-byte block.
    /// Because every pair is a swap, calling it twice restores the input. A trailing partial block
    /// is left as it is: for a 25-byte buffer, blocks at 0 and 10 are shuffled and bytes 20 to 24
    /// are copied unchanged.
    /// </summary>
    internal static byte[] Scramble(byte[] buffer) {
      // The copy keeps any tail bytes and leaves the caller's array unmodified.
      byte[] newBuffer = new byte[(int)buffer.Length];
      buffer.CopyTo(newBuffer, 0);

      for(long b = 0; b < buffer.Length; b += 10) {
        if((b + 10) <= buffer.Length) {
          byte[] b2 = new byte[10];

          for(long c = 0; c < 10; c++) {
            b2[c] = buffer[b + c];
          }

          newBuffer[b] = b2[7];
          newBuffer[b + 1] = b2[4];
          newBuffer[b + 2] = b2[9];
          newBuffer[b + 3] = b2[6];
          newBuffer[b + 4] = b2[1];
          newBuffer[b + 5] = b2[8];
          newBuffer[b + 6] = b2[3];
          newBuffer[b + 7] = b2[0];
          newBuffer[b + 8] = b2[5];
          newBuffer[b + 9] = b2[2];
        }
      }
      return newBuffer;
    } 
    #endregion
  }
}
