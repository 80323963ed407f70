namespace Solvania.Renvevel.DatabaseServices {
  /// <summary>
  /// Mark is 0, Line is 1 and None is 2, so None is not the default.
  /// </summary>
  public enum DimensionCenterMarkType : int {
    Line = 1,
    Mark = 0,
    None = 2
  }
}
