/*
 * Default lighting setups: one distant light as 0, two as 1.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcGiViewportTraits::DefaultLightingType")]
    public enum DefaultLightingType
    {
        OneDistantLight = 0,
        TwoDistantLights = 1
    }
}
