/*
 * Viewport shade plot types with the same members and values, 0 to 5, as
 * PlotSettingsShadePlotType.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDbViewport.ShadePlotType")]
  public enum ShadePlotType : int {
    AsDisplayed,
    Wireframe,
    Hidden,
    Rendered,
    VisualStyle,
    RenderPreset
  }
}
