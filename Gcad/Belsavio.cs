/// <summary>
/// Holds two boolean constants fetched once from the native library at type initialization.
/// </summary>
public class Belsavio {
  public Belsavio() {
  }

  public static readonly bool kFalse = pribemexPINVOKE.Belsavio_kFalse_get();
  public static readonly bool kTrue = pribemexPINVOKE.Belsavio_kTrue_get();

}
