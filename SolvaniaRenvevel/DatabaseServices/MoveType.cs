/*
 * Leader move modes: MoveAllPoints 0, then the two narrower moves at 1 and 2.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDbMLeader.MoveType")]
  public enum MoveType : int {
    MoveAllPoints = 0,
    MoveAllExceptArrowHeaderPoints,
    MoveContentAndDoglegPoints
  }
}
