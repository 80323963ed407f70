/*
 * Modeler flavors in order: Full 0, RegionsOnly 1, ObjectsOnly 2.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDbHostApplicationServices.ModelerFlavor")]
  public enum ModelerFlavor : int {
    Full = 0,
    RegionsOnly,
    ObjectsOnly
  }
}
