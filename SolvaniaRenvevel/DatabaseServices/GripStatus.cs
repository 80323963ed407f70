/*
 * Grip result states: GripsDone 0, GripsToBeDeleted 1, DimDataToBeDeleted 2.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDb::GripStatus")]
  public enum GripStatus : int {
    GripsDone = 0,
    GripsToBeDeleted,
    DimDataToBeDeleted
  }
}
