/*
 * Join styles with implicit values, from StyleNone 0 through StyleFlat 3.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDb::JoinStyle")]
  public enum JoinStyle : int {
    StyleNone,
    StyleRound,
    StyleAngle,
    StyleFlat
  }
}
