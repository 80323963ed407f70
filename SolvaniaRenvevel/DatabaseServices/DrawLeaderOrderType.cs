/*
 * Leader drawing order: DrawLeaderHeadFirst is 0 and DrawLeaderTailFirst is 1.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDbMLeaderStyle::DrawLeaderOrderType")]
  public enum DrawLeaderOrderType : int {
    DrawLeaderHeadFirst = 0,
    DrawLeaderTailFirst
  }
}
