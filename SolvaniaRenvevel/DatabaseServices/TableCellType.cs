/*
 * Table cell kinds with implicit values: UnknownCell 0, TextCell 1, BlockCell 2,
 * MultipleContentCell 3.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDb::CellType")]
  public enum TableCellType : int {
    UnknownCell = 0,
    TextCell,
    BlockCell,
    MultipleContentCell,
  }
}
