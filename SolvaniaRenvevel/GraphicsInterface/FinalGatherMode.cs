/*
 * Final gather mode: 0 none, 1 cast, 2 receive, 3 both.
 */
namespace Solvania.Renvevel.GraphicsInterface
{
    public enum FinalGatherMode
    {
        FinalGatherNone,
        FinalGatherCast,
        FinalGatherReceive,
        FinalGatherCastAndReceive
    }
}
