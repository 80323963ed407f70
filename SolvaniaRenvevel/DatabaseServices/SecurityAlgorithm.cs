/*
 * Security algorithm selector with one member, RC4, set to 0x6801.
 */
namespace Solvania.Renvevel.DatabaseServices {
  public enum SecurityAlgorithm : int {
    RC4 = 0x6801
  }
}
