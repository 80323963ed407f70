/*
 * Arc kind tagged AcGiArcType, declared in reverse order: ArcSimple 0, ArcSector 1, ArcChord 2.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    // Wrapper type.
    [Wrapper("AcGiArcType")]
    public enum ArcType
    {
        ArcChord = 0x2,
        ArcSector = 0x1,
        ArcSimple = 0x0
    }
}
