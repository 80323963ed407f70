/*
 * Paper orientation states in which True is 0, False is 1 and NotApplicable is 2.
 */
namespace Solvania.Renvevel.DatabaseServices {
  public enum PaperOrientationStates : int {
    True = 0,
    False,
    NotApplicable
  }
}
