/*
 * Display aspects as bits: Content 1, Thumbnail 2, Icon 4, DocPrint 8.
 */
namespace Solvania.Renvevel.DatabaseServices {
  public enum OleDvAspect : int {
    Content = 1,
    Thumbnail = 2,
    Icon = 4,
    DocPrint = 8
  }
}
