/*
 * Extends CommonDraw over a native GcGiViewportDraw with per-viewport draw state, namely a
 * sequence number and the viewport's object id; ImpViewportDraw supplies both.
 */
using System;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    [Wrapper("AcGiViewportDraw")]
    public abstract class ViewportDraw : CommonDraw
    {
        protected ViewportDraw(IntPtr unmanagedPointer, bool autoDelete)
            : this(new GcGiViewportDraw(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        protected ViewportDraw(GcGiViewportDraw viewportDraw, bool autoDelete)
            : base(viewportDraw, autoDelete)
        {
        }

        internal new GcGiViewportDraw GetImpObj()
        {
            return m_imp as GcGiViewportDraw;
        }

        #region Method

        /// <summary>
        /// Any call throws NotSupportedException; the attribute's message points callers to another
        /// overload.
        /// </summary>
        [Obsolete("Use the overload taking System::IntPtr")]
        public virtual bool IsValidId(int id)
        {
            throw new NotSupportedException();
        }
        #endregion

        public abstract int SequenceNumber { get; }

        public abstract ObjectId ViewportObjectId { get; }
    }
}
