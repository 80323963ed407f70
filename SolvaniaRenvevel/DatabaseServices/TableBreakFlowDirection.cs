/*
 * Table break flow directions as separate values: Right 1, DownOrUp 2, Left 4.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDb::TableBreakFlowDirection")]
  public enum TableBreakFlowDirection : int {
    Right = 1,
    DownOrUp = 2,
    Left = 4
  }
}
