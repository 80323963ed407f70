/*
 * Maintenance release numbers in which each ReleaseN member has the value N, from 0 to 49, so a
 * cast from any int in that range lands on a named member.
 */
namespace Solvania.Renvevel.DatabaseServices {
  public enum MaintenanceReleaseVersion : int {
    Release0 = 0,
    Release1,
    Release2,
    Release3,
    Release4,
    Release5,
    Release6,
    Release7,
    Release8,
    Release9,
    Release10,
    Release11,
    Release12,
    Release13,
    Release14,
    Release15,
    Release16,
    Release17,
    Release18,
    Release19,
    Release20,
    Release21,
    Release22,
    Release23,
    Release24,
    Release25,
    Release26,
    Release27,
    Release28,
    Release29,
    Release30,
    Release31,
    Release32,
    Release33,
    Release34,
    Release35,
    Release36,
    Release37,
    Release38,
    Release39,
    Release40,
    Release41,
    Release42,
    Release43,
    Release44,
    Release45,
    Release46,
    Release47,
    Release48,
    Release49,
    /// <summary>
    /// ReleaseCurrent continues the run at 50, while ReleaseKnown 126 and ReleaseMax 127 stand
    /// apart from it.
    /// </summary>
    ReleaseCurrent = 50,
    ReleaseKnown = 126,
    ReleaseMax = 127
  }
}
