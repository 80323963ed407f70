/// <summary>
/// Holds SaveFileTypeEx, integer codes for save file types, with kUnknown being -1.
/// </summary>
public class GcDbEx {
  public enum SaveFileTypeEx {
    kDwg = (int)0,
    kDxf = (int)1,
    kDxb = (int)2,
    kUnknown = (int)-1
  }
}
