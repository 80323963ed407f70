/*
 * Leader kinds: InVisibleLeader 0, StraightLeader 1, SplineLeader 2.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDbMLeaderStyle.LeaderType")]
  public enum LeaderType : int {
    InVisibleLeader,
    StraightLeader,
    SplineLeader
  }
}
