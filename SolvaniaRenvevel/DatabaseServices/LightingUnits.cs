/*
 * Lighting unit systems with implicit values: Generic 0, American 1, International 2.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDb::LightingUnits")]
  public enum LightingUnits : int {
    LightingUnitsGeneric,
    LightingUnitsAmerican,
    LightingUnitsInternational
  }
}
