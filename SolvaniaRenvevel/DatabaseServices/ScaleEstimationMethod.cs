/*
 * Scale estimation methods numbered 1 to 4, from Unity through Prismoidal; 0 names no member.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDbGeoData::ScaleEstimationMethod")]
  public enum ScaleEstimationMethod : int {
    ScaleEstMethodUnity = 1,
    ScaleEstMethodUserDefined = 2,
    ScaleEstMethodReferencePoint = 3,
    ScaleEstMethodPrismoidal = 4
  }
}
