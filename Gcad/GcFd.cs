/// <summary>
/// Holds the field enumerations. The flags cross to the native field functions as int.
/// </summary>
public class GcFd {
  public enum EvalFields {
  }

  public enum ConvertFieldToText {
  }
}
