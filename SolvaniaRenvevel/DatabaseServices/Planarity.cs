/*
 * Planarity results: NonPlanar 0, Planar 1, Linear 2.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDb::Planarity")]
  public enum Planarity : int {
    NonPlanar,
    Planar,
    Linear
  }
}
