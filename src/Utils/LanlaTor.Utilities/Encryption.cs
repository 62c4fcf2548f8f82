/*
 * Lists the cipher choices, with NotSet meaning none.
 */
using System;

namespace LanlaTor.Utilities {
  [Serializable]
  public enum Encryption { DES64, Rijn128, Rijn256, NotSet };
}
