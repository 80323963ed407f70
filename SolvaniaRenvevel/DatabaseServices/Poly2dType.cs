/*
 * 2D polyline types, from SimplePoly 0 up to CubicSplinePoly 3.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDb.Poly2dType")]
  public enum Poly2dType : int {
    SimplePoly = 0,
    FitCurvePoly,
    QuadSplinePoly,
    CubicSplinePoly
  }
}
