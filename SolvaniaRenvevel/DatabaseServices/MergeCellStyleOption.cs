/*
 * Style merge options as single bits: None 0, then 1, 2, 4 and 8.
 */
namespace Solvania.Renvevel.DatabaseServices {
  public enum MergeCellStyleOption : int {
    None = 0,
    CopyDuplicates = 1,
    OverwriteDuplicates = 2,
    ConvertDuplicatesToOverrrides = 4,
    IgnoreNewStyles = 8
  }
}
