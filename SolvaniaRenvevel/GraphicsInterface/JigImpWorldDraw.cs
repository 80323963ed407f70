/*
 * A public, sealed WorldDraw over a native GcGiWorldDraw that code outside this assembly can
 * construct from a raw pointer or from a native object. Its members mirror ImpWorldDraw: each read
 * queries the native draw object again. Geometry, RawGeometry and SubEntityTraits wrap the native
 * objects they get in new managed wrappers with autoDelete false.
 */
namespace Solvania.Renvevel.GraphicsInterface
{
    public sealed class JigImpWorldDraw : WorldDraw
    {
        #region privateMethod

        internal new GcGiWorldDraw GetImpObj()
        {
            return m_imp as GcGiWorldDraw;
        }

        #endregion

        /// <summary>
        /// Wraps the raw pointer in a GcGiWorldDraw and reuses the typed constructor, keeping one
        /// autoDelete flag for both.
        /// </summary>
        public JigImpWorldDraw(System.IntPtr unmanagedPointer, bool autoDelete)
            : this(new GcGiWorldDraw(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        public JigImpWorldDraw(GcGiWorldDraw worldDraw, bool autoDelete)
            : base(worldDraw, autoDelete)
        {
        }

        public override double Deviation(DeviationType deviationType, Solvania.Renvevel.Geometry.Point3d pointOnCurve)
        {
            // Copies the point's coordinates into a new native point before the call; the
            // deviation type is converted by numeric value.
            return GetImpObj().deviation((GcGiDeviationType)deviationType, new LordeLioPoint3d(pointOnCurve.X, pointOnCurve.Y, pointOnCurve.Z));
        }

        public override WorldGeometry Geometry
        {
            get
            {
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
                // Returns null when the raw geometry does not cast to GcGiWorldGeometry.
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
    }
}
