/*
 * Open modes: ForRead 0, ForWrite 1, ForNotify 2.
 */
namespace Solvania.Renvevel.DatabaseServices {
  public enum OpenMode : int {
    ForRead = 0,
    ForWrite,
    ForNotify
  }
}
