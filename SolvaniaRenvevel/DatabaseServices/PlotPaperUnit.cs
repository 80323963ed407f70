/*
 * Paper units: Inches 0, Millimeters 1, Pixels 2.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDbPlotSettings::PlotPaperUnits")]
  public enum PlotPaperUnit : int {
    Inches,
    Millimeters,
    Pixels
  }
}
