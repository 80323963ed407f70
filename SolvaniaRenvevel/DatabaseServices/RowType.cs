/*
 * Row kinds: UnknownRow 0, DataRow 1, TitleRow 2, and then HeaderRow jumps to 4.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDb::RowType")]
  public enum RowType : int {
    UnknownRow,
    DataRow,
    TitleRow,
    HeaderRow = 4
  }
}
