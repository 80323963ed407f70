/*
 * Wraps a native 3D surface: each query converts its Point2d, Point3d and Tolerance arguments into
 * native objects, calls the LordeLioSurface in m_imp and wraps the result back into managed types.
 * Every method without a Tolerance argument delegates to its overload with Tolerance.Global.
 * Create and ReverseNormal both turn an unmanaged pointer into a subclass by asking the native
 * object for its kind, so a planar result becomes a PlanarEntity and a cone becomes a Cone.
 */
using System;
using Solvania.Renvevel.Runtime;
using System.Collections.Generic;

namespace Solvania.Renvevel.Geometry
{
    [Wrapper("AcGeSurface")]
    public abstract class Surface : Entity3d
    {
        internal LordeLioSurface GetImpObj() => m_imp as LordeLioSurface;

        internal Surface(nint unmanagedPointer, bool autoDelete)
            : this(new LordeLioSurface(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        internal Surface(LordeLioSurface obj, bool autoDelete)
            : base(obj, autoDelete)
        {
        }

        public Point3d ClosestPointTo(Point3d point)
        {
            return ClosestPointTo(point, Tolerance.Global);
        }

        public Point3d ClosestPointTo(Point3d point, Tolerance tolerance)
        {
            // Unlike GetImpObj, this direct cast throws InvalidCastException instead of returning
            // null when m_imp is not a LordeLioSurface.
            return new Point3d(((LordeLioSurface)m_imp).closestPointTo(point.GetImpObj(), tolerance.GetImpObj()));
        }

        public static Surface Create(nint unmanagedPointer, bool autoDelete)
        {
            LordeLioSurface gcImp = new LordeLioSurface(unmanagedPointer, false);

            // The kind-of test runs first and matches any planar subtype, while the cone case
            // needs an exact type match; any other surface type throws.
            if (gcImp.isKindOf(LordeLio.EntityId.kPlanarEnt))
                return PlanarEntity.Create(unmanagedPointer, autoDelete);

            if (gcImp.type() == LordeLio.EntityId.kCone)
                return Cone.Create(unmanagedPointer, autoDelete);

            throw new InvalidOperationException();
        }

        public double DistanceTo(Point3d point)
        {
            return DistanceTo(point, Tolerance.Global);
        }

        public double DistanceTo(Point3d point, Tolerance tolerance)
        {
            return ((LordeLioSurface)m_imp).distanceTo(point.GetImpObj(), tolerance.GetImpObj());
        }

        public Point3d EvaluatePoint(Point2d parameter)
        {
            return new Point3d(((LordeLioSurface)m_imp).evalPoint(parameter.GetImpObj()));
        }

        public List<Interval> GetEnvelope()
        {
            // The native call fills both intervals, and the returned list keeps their order, with
            // the first out-argument at index 0 and the second at index 1, each wrapped with true
            // as the Interval's second argument.
            LordeLioInterval lordeLioInterval = new LordeLioInterval();

            LordeLioInterval impObj = new LordeLioInterval();

            ((LordeLioSurface)m_imp).getEnvelope(lordeLioInterval, impObj);

            return new List<Interval> {
                new Interval(new LordeLioInterval(lordeLioInterval), true),
                new Interval(new LordeLioInterval(impObj), true)
            };
        }

        public bool IsClosedInU()
        {
            return IsClosedInU(Tolerance.Global);
        }

        public bool IsClosedInU(Tolerance tolerance)
        {
            return ((LordeLioSurface)m_imp).isClosedInU(tolerance.GetImpObj());
        }

        public bool IsClosedInV()
        {
            return IsClosedInV(Tolerance.Global);
        }

        public bool IsClosedInV(Tolerance tolerance)
        {
            return ((LordeLioSurface)m_imp).isClosedInV(tolerance.GetImpObj());
        }

        public bool IsNormalReversed => ((LordeLioSurface)m_imp).isNormalReversed();

        public bool IsOn(Point3d point, Point2d parameterPoint)
        {
            return IsOn(point, parameterPoint, Tolerance.Global);
        }

        public bool IsOn(Point3d point, Point2d parameterPoint, Tolerance tolerance)
        {
            return ((LordeLioSurface)m_imp).isOn(point.GetImpObj(), parameterPoint.GetImpObj(), tolerance.GetImpObj());
        }

        public Point2d ParameterOf(Point3d point)
        {
            return ParameterOf(point, Tolerance.Global);
        }

        public Point2d ParameterOf(Point3d point, Tolerance tolerance)
        {
            return new Point2d(((LordeLioSurface)m_imp).paramOf(point.GetImpObj(), tolerance.GetImpObj()));
        }

        public Surface ReverseNormal
        {
            get
            {
                // The native reverseNormal result is cast to LordeLioEntity3d and
                // setIsCMemOwn(false) is called on it. Its pointer then goes back through Create
                // with autoDelete false, so the returned wrapper is the subclass that matches the
                // native result's kind.
                LordeLioEntity3d lordeLioEntity = (LordeLioEntity3d)GetImpObj().reverseNormal();
                lordeLioEntity.setIsCMemOwn(false);
                return Create(lordeLioEntity.getGcIntPtr(), false);
            }
        }
    }
}
