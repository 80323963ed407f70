/*
 * Left, center or right text alignment, tagged AcDbMLeaderStyle.TextAlignmentType, with implicit
 * values 0, 1 and 2.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    // Wrapper type.    
    [Wrapper("AcDbMLeaderStyle.TextAlignmentType")]
    public enum TextAlignmentType
    {
        LeftAlignment,
        CenterAlignment,
        RightAlignment,
    }
}
