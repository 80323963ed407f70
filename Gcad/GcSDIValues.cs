/// <summary>
/// Document mode: 0 MDI, 1 or 2 single enforcement, 3 both (1 | 2).
/// </summary>
public enum GcSDIValues {
  kMDIEnabled = 0,
  kSDIUserEnforced = 1,
  kSDIAppEnforced = 2,
  kSDIUserAndAppEnforced = 3
}
