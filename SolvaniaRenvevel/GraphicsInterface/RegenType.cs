/*
 * Regeneration kind tagged AcGiRegenType. Invalid is 0, value 1 has no name, and the other members
 * span 2 to 7.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    // Wrapper type.
    [Wrapper("AcGiRegenType")]
    public enum RegenType
    {
        ForExplode = 5,
        HideOrShadeCommand = 3,
        Invalid = 0,
        RenderCommand = 4,
        SaveWorldDrawForProxy = 6,
        ForExtents = 7,
        StandardDisplay = 2
    }
}
