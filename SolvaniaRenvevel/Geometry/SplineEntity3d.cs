/*
 * Wraps a native 3D spline entity in the same way as the 2D spline wrapper: properties forward to
 * the LordeLioSplineEnt3d in m_imp and convert native points into Point3d. Create reads the native
 * type behind an unmanaged pointer and dispatches it to the polyline, NURBS or cubic spline
 * subclass factory, throwing InvalidOperationException for any other type.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    [Wrapper("AcGeSplineEnt3d")]
    public abstract class SplineEntity3d : Curve3d
    {
        internal SplineEntity3d(LordeLioSplineEnt3d linearent3d, bool autoDelete)
            : base(linearent3d, autoDelete)
        {
        }

        internal SplineEntity3d(nint unmanagedPointer, bool autoDelete)
            : this(new LordeLioSplineEnt3d(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        public static SplineEntity3d Create(nint unmanagedPointer, bool autoDelete)
        {
            // Built with autoDelete false purely to query type(); only the subclass instance
            // returned from the switch gets the caller's autoDelete.
            LordeLioSplineEnt3d gcImp = new LordeLioSplineEnt3d(unmanagedPointer, false);

            switch (gcImp.type())
            {
                case LordeLio.EntityId.kPolyline3d:
                    return PolylineCurve3d.Create(unmanagedPointer, autoDelete);

                case LordeLio.EntityId.kNurbCurve3d:
                    return NurbCurve3d.Create(unmanagedPointer, autoDelete);

                case LordeLio.EntityId.kCubicSplineCurve3d:
                    return CubicSplineCurve3d.Create(unmanagedPointer, autoDelete);

                default:
                    throw new InvalidOperationException();
            }
        }

        public KnotCollection Knots => new KnotCollection(GetImpObj().knots().getGcIntPtr(), false);

        public Point3d EndPoint => new Point3d(GetImpObj().endPoint());

        public Point3d StartPoint => new Point3d(GetImpObj().startPoint());

        public double EndParameter => GetImpObj().endParam();

        public double StartParameter => GetImpObj().startParam();

        /// <summary>
        /// Hides the base accessor so callers get the spline-typed native object; the as cast
        /// yields null if m_imp holds another type.
        /// </summary>
        internal new LordeLioSplineEnt3d GetImpObj() => m_imp as LordeLioSplineEnt3d;
    }
}
