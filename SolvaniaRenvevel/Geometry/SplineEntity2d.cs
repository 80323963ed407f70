/*
 * Wraps a native 2D spline entity, forwarding each property and query to the LordeLioSplineEnt2d
 * in m_imp and turning native points into Point2d values. Create reads the native type behind an
 * unmanaged pointer and hands the pointer to the matching subclass factory for polylines, NURBS or
 * cubic splines, throwing InvalidOperationException for any other type.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    [Wrapper("AcGeSplineEnt2d")]
    public abstract class SplineEntity2d : Curve2d
    {
        public bool HasFitData => GetImpObj().hasFitData();

        public bool IsRational => GetImpObj().isRational();

        /// <summary>
        /// Each read builds a new KnotCollection over the pointer of the native knot array, passing
        /// false as its second argument.
        /// </summary>
        public KnotCollection Knots => new KnotCollection(GetImpObj().knots().getGcIntPtr(), false);

        public int Degree => GetImpObj().degree();

        public int NumControlPoints => GetImpObj().numControlPoints();

        public int NumKnots => GetImpObj().numKnots();

        public Point2d GetControlPointAt(int index) => new Point2d(GetImpObj().controlPointAt(index));

        public static SplineEntity2d Create(nint unmanagedPointer, bool autoDelete)
        {
            // This wrapper is used only to read type() and is built with autoDelete false, so the
            // caller's autoDelete flag reaches only the subclass object returned below.
            LordeLioSplineEnt2d gcImp = new LordeLioSplineEnt2d(unmanagedPointer, false);

            switch (gcImp.type())
            {
                case LordeLio.EntityId.kPolyline2d:
                    return PolylineCurve2d.Create(unmanagedPointer, autoDelete);

                case LordeLio.EntityId.kNurbCurve2d:
                    return NurbCurve2d.Create(unmanagedPointer, autoDelete);

                case LordeLio.EntityId.kCubicSplineCurve2d:
                    return CubicSplineCurve2d.Create(unmanagedPointer, autoDelete);

                default:
                    throw new InvalidOperationException();
            }
        }

        public double GetKnotAt(int index) => GetImpObj().knotAt(index);

        internal SplineEntity2d(nint unmanagedPointer, bool autoDelete)
            : this(new LordeLioSplineEnt2d(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        internal SplineEntity2d(LordeLioSplineEnt2d gcImp, bool autoDelete)
            : base(gcImp, autoDelete)
        {
        }

        /// <summary>
        /// Returns null if m_imp is not a LordeLioSplineEnt2d.
        /// </summary>
        internal new LordeLioSplineEnt2d GetImpObj() => m_imp as LordeLioSplineEnt2d;
    }
}
