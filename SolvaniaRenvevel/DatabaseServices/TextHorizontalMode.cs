/*
 * Horizontal text mode tagged AcDb.TextHorzMode, numbered explicitly 0 to 5 from TextLeft to
 * TextFit.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    // Wrapper type.
    [Wrapper("AcDb.TextHorzMode")]
    public enum TextHorizontalMode 
    {
        TextLeft = 0,
        TextCenter = 1,
        TextRight = 2,
        TextAlign = 3,
        TextMid = 4,
        TextFit = 5
    }
}
