/*
 * Built-in line type patterns tagged AcGiLineType, numbered implicitly from Solid 0 to
 * Solid6PixelsBlank6Pixels 32 in declaration order. Adding or moving a member renumbers every
 * member after it.
 */
using Solvania.Renvevel.Runtime; 

namespace Solvania.Renvevel.GraphicsInterface
{
    // Wrapper type.    
    [Wrapper("AcGiLineType")]
    public enum Linetype
    {
        Solid,
        Dashed,
        Dotted,
        DashDot,
        ShortDash,
        MediumDash,
        LongDash,
        ShortDashX2,
        MediumDashX2,
        LongDashX2,
        MediumLongDash,
        MediumDashShortDashShortDash,
        LongDashShortDash,
        LongDashDotDot,
        LongDashDot,
        MediumDashDotShortDashDot,
        SparseDot,
        ISODash,
        ISODashSpace,
        ISOLongDashDot,
        ISOLongDashDoubleDot,
        ISOLongDashTripleDot,
        ISODot,
        ISOLongDashShortDash,
        ISOLongDashDoubleShortDash,
        ISODashDot,
        ISODoubleDashDot,
        ISODashDoubleDot,
        ISODoubleDashDoubleDot,
        ISODashTripleDot,
        ISODoubleDashTripleDot,
        /// <summary>
        /// LineTypeNone is 31, not 0; default(Linetype) is Solid.
        /// </summary>
        LineTypeNone,
        Solid6PixelsBlank6Pixels
    }
}
