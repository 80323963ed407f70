/*
 * Security action bits: encryption uses 1 and 2, signing 16, and time stamping 32.
 */
using System;

namespace Solvania.Renvevel.DatabaseServices {
  [Flags]
  public enum SecurityActions {
    EncryptData = 1,
    EncryptProperties = 2,
    SignData = 16,
    AddTimeStamp = 32
  }
}
