/*
 * Grip query flags, each a separate bit so they combine: GripPointsOnly 1, CyclableGripsOnly 2,
 * DynamicDimensionMode 4.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDbGripOperations.GetGripPointsFlags")]
  [Flags]
  public enum GetGripPointsFlags : int {
    GripPointsOnly = 1,
    CyclableGripsOnly = 2,
    DynamicDimensionMode = 4
  }
}
