/*
 * Holds the relational expressions of one AND term. GetRelationalExpressions returns the same
 * array instance given to the constructor, so changes made through it show in this object.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.LayerManager
{
    [Wrapper("AcLyAndExpr")]
    public sealed class AndExpression
    {
        internal RelationalExpression[] m_exprs;
        internal AndExpression(RelationalExpression[] expressions)
        {
            m_exprs = expressions;
        }

        public RelationalExpression[] GetRelationalExpressions()
        {
            return m_exprs;
        }
    }
}
