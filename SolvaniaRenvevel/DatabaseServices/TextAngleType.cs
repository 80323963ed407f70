/*
 * Text angle choice, tagged AcDbMLeaderStyle.TextAngleType; members take implicit values 0 to 2 in
 * declaration order.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    // Wrapper type.    
    [Wrapper("AcDbMLeaderStyle.TextAngleType")]
    public enum TextAngleType
    {
        InsertAngle,
        HorizontalAngle,
        AlwaysRightReadingAngle,
    }
}
