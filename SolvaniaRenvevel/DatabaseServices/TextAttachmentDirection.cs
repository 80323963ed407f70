/*
 * Horizontal (0) or vertical (1) attachment direction, tagged
 * AcDbMLeaderStyle.TextAttachmentDirection.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    // Wrapper type.    
    [Wrapper("AcDbMLeaderStyle.TextAttachmentDirection")]
    public enum TextAttachmentDirection
    {
        AttachmentHorizontal,
        AttachmentVertical,
    }
}
