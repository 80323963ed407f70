/*
 * Material map filter tagged AcGiMaterialMap::Filter: Default 0, None 1.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    // Wrapper type.
    [Wrapper("AcGiMaterialMap::Filter")]
    public enum MapFilter
    {
        Default,
        None
    }
}
