/*
 * Vertical text mode tagged AcDb.TextVertMode, numbered 0 to 3 from TextBase up to TextTop.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    // Wrapper type.    
    [Wrapper("AcDb.TextVertMode")]
    public enum TextVerticalMode 
    {
        TextBase = 0,
        TextBottom = 1,
        TextVerticalMid = 2,
        TextTop = 3
    }
}
