/*
 * Wraps a native three-dimensional polyline object as a spline entity. Public constructors build
 * the native object empty, from a curve and an epsilon, from knots and control points, or from a
 * point list, and they pass true for autoDelete. Fit points are counted, read and replaced by
 * index through the native object.
 */
using System;

namespace Solvania.Renvevel.Geometry
{

    [Solvania.Renvevel.Runtime.Wrapper("AcGePolyline3d")]
    public class PolylineCurve3d : SplineEntity3d
    {
        public PolylineCurve3d() :
            this(new LordeLioPolyline3d(), true)
        {
        }

        public PolylineCurve3d(Curve3d curve, double epsilon) :
            this(new LordeLioPolyline3d(curve.GetImpObj(), epsilon), true)
        {
        }

        public PolylineCurve3d(KnotCollection knots, Point3dCollection controlPoints) :
            this(new LordeLioPolyline3d(knots.GetImpObj(), controlPoints.GetImpObj()), true)
        {
        }

        public PolylineCurve3d(Point3dCollection points) :
            this(new LordeLioPolyline3d(points.GetImpObj()), true)
        {
        }

        internal PolylineCurve3d(LordeLioPolyline3d linearent3d, bool autoDelete) :
            base(linearent3d, autoDelete)
        {
        }

        internal PolylineCurve3d(IntPtr unmanagedPointer, bool autoDelete) :
            this(new LordeLioPolyline3d(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        public int NumberOfFitPoints
        {
            // The native count is converted to int with an explicit cast.
            get { return (int)GetImpObj().numFitPoints(); }
        }

        public Point3d FitPointAt(int i)
        {
            LordeLioPoint3d point3d = GetImpObj().fitPointAt(i);

            // x, y and z are copied into a new Point3d, so the result does not share state with
            // the polyline; use SetFitPointAt to change a fit point.
            return new Point3d(point3d.x, point3d.y, point3d.z);
        }

        static public new PolylineCurve3d Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            return new PolylineCurve3d(unmanagedPointer, autoDelete);
        }

        public void SetFitPointAt(int i, Point3d point)
        {
            // i is handed to the native call unchecked on this side.
            GetImpObj().setFitPointAt((int)i, point.GetImpObj());
        }

        internal LordeLioPolyline3d GetImpObj()
        {
            // Uses as, so a mismatched m_imp gives null, and the fit-point members then throw
            // NullReferenceException.
            return m_imp as LordeLioPolyline3d;
        }
    }
}
