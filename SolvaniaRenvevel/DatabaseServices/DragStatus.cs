/*
 * Drag phases in declaration order: DragStart 0, DragEnd 1, DragAbort 2.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDb::DragStatus")]
  public enum DragStatus : int {
    DragStart = 0,
    DragEnd,
    DragAbort
  }
}
