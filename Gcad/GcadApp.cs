/// <summary>
/// Holds the application loading enumerations. The native numbers cross as int and are cast to
/// these; ErrorStatus here is the application registry's own status, not Gcad.ErrorStatus.
/// </summary>
public class GcadApp {
  public enum LoadReasons {
  }

  public enum ErrorStatus {
  }
}
