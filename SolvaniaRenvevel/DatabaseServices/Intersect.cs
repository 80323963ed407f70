/*
 * Intersection extension choices with implicit values, from OnBothOperands 0 through ExtendBoth 3.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDb.Intersect")]
  public enum Intersect : int {
    OnBothOperands,
    ExtendThis,
    ExtendArgument,
    ExtendBoth
  }
}
