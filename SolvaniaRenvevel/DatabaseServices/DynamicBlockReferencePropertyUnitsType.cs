/*
 * Units of a dynamic block property: NoUnits 0, Angular 1, Distance 2, Area 3.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDbDynBlockReferenceProperty::UnitsType")]
  public enum DynamicBlockReferencePropertyUnitsType : int {
    Angular = 1,
    Area = 3,
    Distance = 2,
    NoUnits = 0
  }
}
