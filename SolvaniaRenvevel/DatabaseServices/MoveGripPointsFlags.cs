/*
 * Grip move flags, one bit each from Osnapped 1 to Keyboard 16, so they can be combined.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDbGripOperations.MoveGripPointsFlags")]
  [Flags]
  public enum MoveGripPointsFlags : int {
    Osnapped = 1,
    Polar = 2,
    ObjectTrack = 4,
    ZDir = 8,
    Keyboard = 16
  }
}
