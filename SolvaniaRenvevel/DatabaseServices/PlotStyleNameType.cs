/*
 * Plot style name sources declared out of order: ByLayer 0, ByBlock 1, IsDictionaryDefault 2, ById
 * 3.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDb::PlotStyleNameType")]
  public enum PlotStyleNameType : int {
    PlotStyleNameByBlock = 1,
    PlotStyleNameById = 3,
    PlotStyleNameByLayer = 0,
    PlotStyleNameIsDictionaryDefault = 2
  }
}
