/*
 * Leader directions with implicit values: UnknownLeader 0, then Left, Right, Top and Bottom as 1
 * to 4.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDbMLeaderStyle.LeaderDirectionType")]
  public enum LeaderDirectionType : int {
    UnknownLeader,
    LeftLeader,
    RightLeader,
    TopLeader,
    BottomLeader
  }
}
