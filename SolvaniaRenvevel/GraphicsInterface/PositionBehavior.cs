/*
 * Position transform behavior with values 0 to 4; ScreenLocalOrigin is 3 here but 4 in
 * ScaleBehavior.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    [Wrapper("PositionTransformBehavior")]
    public enum PositionBehavior
    {
        World,
        Viewport,
        Screen,
        ScreenLocalOrigin,
        WorldWithScreenOffset
    }
}
