/*
 * Selection kinds with explicit values, Window 1 and Crossing 2; 0 names no member.
 */
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.GraphicsInterface;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDb::SelectType")]
  public enum SelectType : int {
    Window = 1,
    Crossing = 2
  }
}
