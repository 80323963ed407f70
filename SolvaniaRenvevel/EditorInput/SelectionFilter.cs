// SelectionFilter.cs : declaration of the SelectionFilter class

using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.EditorInput
{
    /// <summary>
    /// Wraps a TypedValue array. The internal constructor builds it from a native resbuf chain
    /// through Marshaler.
    /// </summary>
    public sealed class SelectionFilter
    {
        public SelectionFilter(TypedValue[] value)
        {
            mValue = value;
        }

        public TypedValue[] GetFilter()
        {
            // Returns the stored array itself, not a copy.
            return mValue;
        }

        internal SelectionFilter(resbuf buf)
        {
            mValue = Marshaler.ResbufToTypedValues(buf.getGcIntPtr());
        }

        private TypedValue[] mValue;
    }
}
