/*
 * Deviation kinds tagged AcGiDeviationType, listed alphabetically; the explicit values cover 0 to
 * 4, with MaxDevForCircle at 0.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    // Wrapper type.    
    [Wrapper("AcGiDeviationType")]
    public enum DeviationType
    {
        MaxDevForBoundary = 2,
        MaxDevForCircle = 0,
        MaxDevForCurve = 1,
        MaxDevForFacet = 4,
        MaxDevForIsoline = 3,
    }
}
