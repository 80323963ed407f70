/*
 * Wraps the engine's annotation scale; every constructor ends in the ObjectContext base, and the
 * public one creates a new native scale with auto-delete set.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// An annotation scale.
    /// </summary>
    [Wrapper("AcDbAnnotationScale")]
    public class AnnotationScale : ObjectContext
    {
        public AnnotationScale()
            : this(new GcDbAnnotationScale(), true)
        {
        }

        internal AnnotationScale(IntPtr unmanagedPointer, bool autoDelete)
            : this(new GcDbAnnotationScale(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        internal AnnotationScale(GcDbAnnotationScale scale, bool autoDelete)
            : base(scale, autoDelete)
        {
        }

        /// <summary>
        /// The cast gives null if m_imp holds something other than a GcDbAnnotationScale.
        /// </summary>
        internal new GcDbAnnotationScale GetImpObj()
        {
            return m_imp as GcDbAnnotationScale;
        }
    }
}
