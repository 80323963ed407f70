/*
 * Callback result in which Continue is 1 and Terminate is 0.
 */
namespace Solvania.Renvevel.DatabaseServices {
  public enum MTextFragmentCallbackStatus : int {
    Continue = 1,
    Terminate = 0
  }
}
