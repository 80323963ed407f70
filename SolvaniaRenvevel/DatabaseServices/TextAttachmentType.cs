/*
 * Text attachment position, tagged AcDbMLeaderStyle.TextAttachmentType. Its eleven members are
 * numbered implicitly 0 to 10, so inserting one in the middle renumbers every member after it.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    // Wrapper type.    
    [Wrapper("AcDbMLeaderStyle.TextAttachmentType")]
    public enum TextAttachmentType
    {
        AttachmentTopOfTop,
        AttachmentMiddleOfTop,
        AttachmentMiddle,
        AttachmentMiddleOfBottom,
        AttachmentBottomOfBottom,
        AttachmentBottomLine,
        AttachmentBottomOfTopLine,
        AttachmentBottomOfTop,
        AttachmentAllLine,
        AttachmentCenter,
        AttachmentLinedCenter,
    }
}
