/*
 * Line end cap shapes, from None at 0 up to Square at 3.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDb::EndCaps")]
  public enum EndCap : int {
    None = 0,
    Round,
    Angle,
    Square
  }
}
