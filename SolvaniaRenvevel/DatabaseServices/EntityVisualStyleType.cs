/*
 * Visual style kinds for an entity: Full 0, Face 1, Edge 2.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDbEntity.VisualStyleType")]
  public enum EntityVisualStyleType : int {
    EdgeVisualStyle = 2,
    FaceVisualStyle = 1,
    FullVisualStyle = 0
  }
}
