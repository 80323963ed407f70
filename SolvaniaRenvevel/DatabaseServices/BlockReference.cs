/*
 * Wraps a native block insertion as an Entity. The pointer constructor is protected internal, so
 * derived types in other assemblies can also wrap a native pointer.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Represents an insertion of a block.
    /// </summary>
    [Wrapper("AcDbBlockReference")]
    public class BlockReference : Entity
    {
        protected internal BlockReference(IntPtr unmanagedObjPtr, bool autoDelete)
            : this(new GcDbBlockReference(unmanagedObjPtr, autoDelete), autoDelete)
        {
        }

        internal BlockReference(GcDbBlockReference blockReference, bool autoDelete)
            : base(blockReference, autoDelete)
        {
        }

        /// <summary>
        /// Returns the typed native object, or null if m_imp holds another type.
        /// </summary>
        internal new GcDbBlockReference GetImpObj()
        {
            return m_imp as GcDbBlockReference;
        }
    }
}
