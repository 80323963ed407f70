/*
 * Fill mode with values 1 and 2; the default value 0 has no name.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    // Wrapper type.
    [Wrapper("AcGiFillType")]
    public enum FillType
    {
        FillAlways = 1,
        FillNever = 2
    }
}
