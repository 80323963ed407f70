/*
 * 3D polyline types; QuadSplinePoly is 1 here, unlike 2 in Poly2dType.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDb.Poly3dType")]
  public enum Poly3dType : int {
    SimplePoly = 0,
    QuadSplinePoly,
    CubicSplinePoly
  }
}
