/*
 * Erase filter bits; AllEmptyObj is -1 with every bit set, so it covers both other members.
 */
using System;

namespace Solvania.Renvevel.DatabaseServices {
  [Flags]
  public enum EraseFlags : int {
    ZeroLengthCurve = 1,
    EmptyText = 2,
    AllEmptyObj = -1
  }
}
