/// <summary>
/// Color indexes: named colors 1–7, ByBlock 0, ByLayer 256.
/// </summary>
public enum ACIColors {
  kACIByBlock = 0,
  kACIRed = 1,
  kACIYellow = 2,
  kACIGreen = 3,
  kACICyan = 4,
  kACIBlue = 5,
  kACIMagenta = 6,
  kACIForeground = 7,
  kACIByLayer = 256
}
