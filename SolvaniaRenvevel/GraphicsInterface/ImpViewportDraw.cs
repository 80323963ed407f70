/*
 * Implements ViewportDraw over a native GcGiViewportDraw, exposing per-viewport draw state:
 * sequence number, viewport object id, drag and regen status, isoline count, curve deviation, and
 * the geometry and traits used while drawing. Property reads go straight to the native object and
 * convert the result. RawGeometry and SubEntityTraits build a fresh managed wrapper on each read,
 * so two reads never return the same instance.
 */
using System;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.GraphicsInterface
{
    internal class ImpViewportDraw : ViewportDraw
    {
        /// <summary>
        /// Turns the raw pointer into a GcGiViewportDraw and chains to the typed constructor with
        /// the same autoDelete flag.
        /// </summary>
        internal ImpViewportDraw(IntPtr unmanagedPointer, bool autoDelete)
            : this(new GcGiViewportDraw(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        internal ImpViewportDraw(GcGiViewportDraw gcImp, bool autoDelete)
            : base(gcImp, autoDelete)
        {
        }

        internal new GcGiViewportDraw GetImpObj()
        {
            return m_imp as GcGiViewportDraw;
        }

        #region Public

        public override int SequenceNumber
        {
            get
            {
                return (int)GetImpObj().sequenceNumber();
            }
        }

        public override ObjectId ViewportObjectId
        {
            get
            {
                return new ObjectId(GetImpObj().viewportObjectId());
            }
        }

        public override bool IsDragging
        {
            get
            {
                return GetImpObj().isDragging();
            }
        }

        public override int NumberOfIsolines
        {
            get
            {
                return (int)GetImpObj().numberOfIsolines();
            }
        }

        public override bool RegenAbort
        {
            get
            {
                return GetImpObj().regenAbort();
            }
        }

        public override RegenType RegenType
        {
            get
            {
                return (RegenType)GetImpObj().regenType();
            }
        }

        public override Geometry RawGeometry
        {
            get
            {
                // As in the world draws: null when the raw geometry is not world geometry.
                GcGiWorldGeometry geo = GcGiWorldGeometry.cast(GetImpObj().rawGeometry());
                if (geo is not null)
                {
                    return new ImpWorldGeometry(geo, false);
                }

                return null;
            }
        }

        public override SubEntityTraits SubEntityTraits
        {
            get
            {
                // Built with autoDelete false, like the raw geometry wrapper above.
                return new ImpSubEntityTraits(GetImpObj().subEntityTraits(), false);
            }
        }

        #endregion

        public override double Deviation(DeviationType deviationType, Point3d pointOnCurve)
        {
            // The deviation type is passed by numeric value, so DeviationType must match
            // GcGiDeviationType member for member; the point goes over as its own native object.
            return GetImpObj().deviation((GcGiDeviationType)deviationType, pointOnCurve.GetImpObj());
        }
    }
}
