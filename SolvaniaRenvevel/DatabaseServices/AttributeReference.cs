/*
 * Wraps a native attribute as a kind of DBText; the pointer constructor builds the native proxy
 * with the same auto-delete flag and hands it to the base.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Represents an attribute attached to a block reference.
    /// </summary>
    [Wrapper("AcDbAttribute")]
    public class AttributeReference : DBText
    {
        internal AttributeReference(IntPtr unmanagedObjPtr, bool autoDelete)
            : this(new GcDbAttribute(unmanagedObjPtr, autoDelete), autoDelete)
        {
        }

        internal AttributeReference(GcDbAttribute attribute, bool autoDelete)
            : base(attribute, autoDelete)
        {
        }

        /// <summary>
        /// Hides the base GetImpObj to return the typed native attribute, or null for another type.
        /// </summary>
        internal new GcDbAttribute GetImpObj()
        {
            return m_imp as GcDbAttribute;
        }
    }
}
