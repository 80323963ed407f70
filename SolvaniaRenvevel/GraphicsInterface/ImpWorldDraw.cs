/*
 * Implements WorldDraw over a native GcGiWorldDraw, giving a world-space draw context its
 * geometry, traits, drag and regen state, isoline count and curve deviation. Every read asks the
 * native object again. Geometry, RawGeometry and SubEntityTraits each build a new wrapper with
 * autoDelete false on every call.
 */
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.GraphicsInterface
{
    internal class ImpWorldDraw : WorldDraw
    {
        #region PRIVATE

        internal new GcGiWorldDraw GetImpObj()
        {
            return m_imp as GcGiWorldDraw;
        }

        #endregion

        #region Constructors

        internal ImpWorldDraw(GcGiWorldDraw worldDraw, bool autoDelete)
            : base(worldDraw, autoDelete)
        {
        }

        #endregion

        #region Public

        public override double Deviation(DeviationType deviationType, Solvania.Renvevel.Geometry.Point3d pointOnCurve)
        {
            // The managed point's three coordinates are copied into a new native point, whereas
            // the viewport draw passes the point's own native object.
            return GetImpObj().deviation((GcGiDeviationType)deviationType, new LordeLioPoint3d(pointOnCurve.X, pointOnCurve.Y, pointOnCurve.Z));
        }

        public override WorldGeometry Geometry
        {
            get
            {
                // Always wraps the native geometry, with no type check; compare RawGeometry, which
                // can return null.
                return new ImpWorldGeometry(GetImpObj().geometry(), false);
            }
        }

        public override bool IsDragging
        {
            get
            {
                return GetImpObj().isDragging();
            }
        }

        public override bool RegenAbort
        {
            get
            {
                return GetImpObj().regenAbort();
            }
        }

        public override int NumberOfIsolines
        {
            get
            {
                return (int)GetImpObj().numberOfIsolines();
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
                // Callers must handle null here: only raw geometry that casts to GcGiWorldGeometry
                // gets an ImpWorldGeometry wrapper.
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
                return new ImpSubEntityTraits(GetImpObj().subEntityTraits(), false);
            }
        }

        #endregion
    }
}
