using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  /// <summary>
  /// Line is 0 and Empty is 4.
  /// </summary>
  [Wrapper("AcDbPolyline.SegType")]
  public enum SegmentType : int {
    Line = 0,
    Arc = 1,
    Coincident = 2,
    Point = 3,
    Empty = 4
  }
}
