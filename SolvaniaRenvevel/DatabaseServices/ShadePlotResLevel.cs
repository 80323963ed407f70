/*
 * Shade plot resolution levels, rising in order from Draft 0 to Custom 5.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDbPlotSettings::ShadePlotResLevel")]
  public enum ShadePlotResLevel : int {
    Draft = 0,
    Preview,
    Normal,
    Presentation,
    Maximum,
    Custom
  }
}
