/*
 * Orientation transform behavior; Screen is 1 here but 2 in PositionBehavior and ScaleBehavior.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    // Wrapper type.    
    [Wrapper("OrientationTransformBehavior")]
    public enum OrientationBehavior
    {
        World,
        Screen,
        ZAxis,
    }
}
