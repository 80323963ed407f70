/*
 * Scale transform behavior numbered 0 to 4; Viewport 1 and Screen 2 match PositionBehavior.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    // Wrapper type.
    [Wrapper("ScaleTransformBehavior")]
    public enum ScaleBehavior
    {
        World,
        Viewport,
        Screen,
        ViewportLocalOrigin,
        ScreenLocalOrigin
    }
}
