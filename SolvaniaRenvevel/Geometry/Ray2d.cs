/*
 * Wraps a native two-dimensional ray as a linear entity. It can be built or reset from a point and
 * a vector or from two points, and each form goes straight to the matching native overload.
 */
using System;

namespace Solvania.Renvevel.Geometry
{
    [Solvania.Renvevel.Runtime.Wrapper("AcGeRay2d")]
    public sealed class Ray2d : LinearEntity2d
    {
        public Ray2d() :
            this(new LordeLioRay2d(), true)
        {
        }

        public Ray2d(Point2d point, Vector2d vector) :
            this(new LordeLioRay2d(point.GetImpObj(), vector.GetImpObj()), true)
        {
        }

        /// <summary>
        /// The static type of the second argument decides whether this overload or the
        /// point-and-vector one is chosen.
        /// </summary>
        public Ray2d(Point2d point1, Point2d point2) :
            this(new LordeLioRay2d(point1.GetImpObj(), point2.GetImpObj()), true)
        {
        }

        static public new Ray2d Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            return new Ray2d(unmanagedPointer, autoDelete);
        }

        public void Set(Point2d point, Vector2d vector)
        {
            // Set redefines the existing native ray in place; GetImpObj returning null would make
            // this throw NullReferenceException.
            GetImpObj().set(point.GetImpObj(), vector.GetImpObj());
        }

        public void Set(Point2d point1, Point2d point2)
        {
            GetImpObj().set(point1.GetImpObj(), point2.GetImpObj());
        }

        /// <summary>
        /// Create uses this constructor to wrap an existing unmanaged pointer with the caller's
        /// autoDelete flag.
        /// </summary>
        protected Ray2d(IntPtr unmanagedPointer, bool autoDelete) :
            this(new LordeLioRay2d(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        internal Ray2d(LordeLioRay2d gcImp, bool autoDelete) :
            base(gcImp, autoDelete)
        {
        }

        internal LordeLioRay2d GetImpObj()
        {
            // Uses as, so a mismatched m_imp gives null.
            return m_imp as LordeLioRay2d;
        }
    }
}
