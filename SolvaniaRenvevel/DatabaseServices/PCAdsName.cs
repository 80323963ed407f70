/*
 * A pair of 64-bit integers, name1 and name2, in declaration order.
 */
namespace Solvania.Renvevel.DatabaseServices {
  public struct PCAdsName {
    public long name1;
    public long name2;
  }
}
