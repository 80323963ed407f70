/*
 * Two arrow selectors for a dimension: FirstArrow is 0 and SecondArrow is 1.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDb.DimArrowFlags")]
  public enum DimArrowFlag : int {
    FirstArrow = 0,
    SecondArrow
  }
}
