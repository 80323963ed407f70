/*
 * Shade plot types for plot settings, from AsDisplayed 0 through RenderPreset 5 in order.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDbPlotSettings::ShadePlotType")]
  public enum PlotSettingsShadePlotType : int {
    AsDisplayed,
    Wireframe,
    Hidden,
    Rendered,
    VisualStyle,
    RenderPreset
  }
}
