/// <summary>
/// Holds the runtime enumerations. The native numbers cross as int and are cast to these.
/// </summary>
public class GcRx {
  public enum Ordering {
  }

  public enum DictIterType {
  }
}
