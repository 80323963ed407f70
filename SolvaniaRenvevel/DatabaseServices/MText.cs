/*
 * Wraps a native multiline text as an Entity, passing the native proxy and its auto-delete flag
 * down to the base.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Represents a multiline text entity.
    /// </summary>
    [Wrapper("AcDbMText")]
    public class MText : Entity
    {
        internal MText(IntPtr unmanagedObjPtr, bool autoDelete)
            : this(new GcDbMText(unmanagedObjPtr, autoDelete), autoDelete)
        {
        }

        internal MText(GcDbMText mtext, bool autoDelete)
            : base(mtext, autoDelete)
        {
        }

        /// <summary>
        /// Null if m_imp is not a GcDbMText.
        /// </summary>
        internal new GcDbMText GetImpObj()
        {
            return m_imp as GcDbMText;
        }
    }
}
