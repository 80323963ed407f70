/*
 * Spline definition: FitPoints 0, ControlPoints 1.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("SplineType")]
  public enum SplineType : int {
    FitPoints = 0,
    ControlPoints
  }
}
