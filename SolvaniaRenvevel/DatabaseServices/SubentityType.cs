/*
 * Subentity kinds: Null 0, then Face, Edge, Vertex, MlineCache and Class as 1 to 5.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDb::SubentType")]
  public enum SubentityType : int {
    Null = 0,
    Face,
    Edge,
    Vertex,
    MlineCache,
    Class
  }
}
