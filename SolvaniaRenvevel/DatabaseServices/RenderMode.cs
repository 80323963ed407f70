/*
 * Internal render modes: Optimized2D 0, then Wireframe 2 up to GouraudShadedWithWireframe 7, with
 * no member at 1.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcGsView.RenderMode")]
  internal enum RenderMode : int {
    Optimized2D,
    Wireframe = 2,
    HiddenLine,
    FlatShaded,
    GouraudShaded,
    FlatShadedWithWireframe,
    GouraudShadedWithWireframe
  }
}
