/*
 * Mapper auto-transform mode. None is 1, not 0, so the default is InheritAutoTransform, and value
 * 3 has no name.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    // Wrapper type.    
    [Wrapper("AcGiMapper::AutoTransform")]
    public enum AutoTransform
    {
        InheritAutoTransform,
        None,
        TransformObject,
        Model = 4,
    }
}
