/*
 * Wraps a native two-dimensional polyline object as a spline entity. Public constructors build the
 * native object empty, from a curve and an epsilon, from knots and control points, or from a point
 * list, and they pass true for autoDelete. Fit points are counted, read and replaced through the
 * native object by index.
 */
using System;

namespace Solvania.Renvevel.Geometry
{
    [Solvania.Renvevel.Runtime.Wrapper("AcGePolyline2d")]
    public sealed class PolylineCurve2d : SplineEntity2d
    {
        public PolylineCurve2d() :
            this(new LordeLioPolyline2d(), true)
        {
        }

        public PolylineCurve2d(Curve2d curve, double epsilon) :
            this(new LordeLioPolyline2d(curve.GetImpObj(), epsilon), true)
        {
        }

        public PolylineCurve2d(KnotCollection knots, Point2dCollection controlPoints) :
            this(new LordeLioPolyline2d(knots.GetImpObj(), controlPoints.GetImpObj()), true)
        {
        }

        public PolylineCurve2d(Point2dCollection points) :
            this(new LordeLioPolyline2d(points.GetImpObj()), true)
        {
        }

        public int NumberOfFitPoints
        {
            // The native count is converted to int with an explicit cast.
            get { return (int)GetImpObj().numFitPoints(); }
        }

        public Point2d FitPointAt(int i)
        {
            // The native point's x and y are copied into a new Point2d, so changing the result
            // leaves the polyline as it is; SetFitPointAt writes a point back.
            LordeLioPoint2d point2d = GetImpObj().fitPointAt(i);
          
            return new Point2d(point2d.x, point2d.y);
        }

        static public new PolylineCurve2d Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            return new PolylineCurve2d(unmanagedPointer, autoDelete);
        }

        public void SetFitPointAt(int i, Point2d point)
        {
            // i goes to the native call as it is, with no range check on this side.
            GetImpObj().setFitPointAt((int)i, point.GetImpObj());
        }

        internal PolylineCurve2d(IntPtr unmanagedPointer, bool autoDelete) :
            this(new LordeLioPolyline2d(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        internal PolylineCurve2d(LordeLioPolyline2d gcImp, bool autoDelete) :
            base(gcImp, autoDelete)
        {
        }

        internal LordeLioPolyline2d GetImpObj()
        {
            // Uses as, so a mismatched m_imp gives null, and the fit-point members then throw
            // NullReferenceException.
            return m_imp as LordeLioPolyline2d;
        }
    }
}
