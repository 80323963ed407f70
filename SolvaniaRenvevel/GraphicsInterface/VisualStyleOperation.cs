/*
 * Visual style operation, listed alphabetically; values run from InvalidOperation -1 through
 * Inherit 0 to Enable 3.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    // Wrapper type.
    [Wrapper("AcGiVisualStyleOperations::Operation")]
    public enum VisualStyleOperation
    {
        Disable = 2,
        Enable = 3,
        Inherit = 0,
        InvalidOperation = -1,
        Set = 1
    }
}
