/*
 * Fillet trimming choice, from kTrimNone 0 through kTrimBoth 3 in declaration order.
 */
namespace Solvania.Renvevel.DatabaseServices {
  public enum FilletTrimMode : int {
    kTrimNone = 0,
    kTrimFirst,
    kTrimSecond,
    kTrimBoth
  }
}
