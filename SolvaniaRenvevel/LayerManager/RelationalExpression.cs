/*
 * An immutable pair of a variable name and a constant string, both set only by the internal
 * constructor.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.LayerManager
{
    [Wrapper("AcLyRelExpr")]
    public sealed class RelationalExpression
    {
        internal RelationalExpression(string variable, string constant)
        {
            Variable = variable;
            Constant = constant;
        }

        public string Constant { get; }

        public string Variable { get; }
    }
}
