/*
 * Chooses whether the content (0) or the leader (1) is drawn first.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDbMLeaderStyle.DrawMLeaderOrderType")]
  public enum DrawMLeaderOrderType : int {
    DrawContentFirst = 0,
    DrawLeaderFirst
  }
}
