/*
 * Path options starting at 1, from NoPath 1 through PathAndFile 4; 0 names no member.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDb::PathOption")]
  public enum PathOption : int {
    NoPath = 1,
    RelativePath,
    AbsolutePath,
    PathAndFile
  }
}
