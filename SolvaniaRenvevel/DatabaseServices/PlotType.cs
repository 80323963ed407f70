/*
 * Plot area choices with implicit values, from Display 0 through Layout 5.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDbPlotSettings::PlotType")]
  public enum PlotType : int {
    Display = 0,
    Extents,
    Limits,
    View,
    Window,
    Layout
  }
}
