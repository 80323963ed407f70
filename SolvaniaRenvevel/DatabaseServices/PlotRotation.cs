/*
 * Plot rotations with implicit values, from Degrees000 0 up to Degrees270 3.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDbPlotSettings::PlotRotation")]
  public enum PlotRotation : int {
    Degrees000,
    Degrees090,
    Degrees180,
    Degrees270
  }
}
