/*
 * Line spacing: AtLeast is 1 and Exactly follows as 2.
 */
namespace Solvania.Renvevel.DatabaseServices {
  public enum LineSpacingStyle : int {
    AtLeast = 1,
    Exactly
  }
}
