/*
 * Rotation angles from Degrees000 0 to Degrees270 3, plus DegreesUnknown at -1.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDb::RotationAngle")]
  public enum RotationAngle : int {
    DegreesUnknown = -1,
    Degrees000 = 0,
    Degrees090 = 1,
    Degrees180 = 2,
    Degrees270 = 3
  }
}
