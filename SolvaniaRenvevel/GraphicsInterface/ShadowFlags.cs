/*
 * Shadow settings tagged AcGiSubEntityTraits::ShadowFlags. The enum is not [Flags], though
 * ShadowsIgnore 3 equals DoesNotCast | DoesNotReceive.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    // Wrapper type.
    [Wrapper("AcGiSubEntityTraits::ShadowFlags")]
    public enum ShadowFlags
    {
        ShadowsCastAndReceive = 0,
        ShadowsDoesNotCast = 1,
        ShadowsDoesNotReceive = 2,
        ShadowsIgnore = 3
    }
}
