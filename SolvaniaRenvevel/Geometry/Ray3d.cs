/*
 * Wraps a native three-dimensional ray as a linear entity. It can be built or reset from a point
 * and a vector or from two points, and each form goes straight to the matching native overload.
 */
using System;

namespace Solvania.Renvevel.Geometry
{
    [Solvania.Renvevel.Runtime.Wrapper("AcGeRay3d")]
    public sealed class Ray3d : LinearEntity3d
    {
        public Ray3d() :
            this(new LordeLioRay3d(), true)
        {
        }

        public Ray3d(Point3d point, Vector3d vector) :
            this(new LordeLioRay3d(point.GetImpObj(), vector.GetImpObj()), true)
        {
        }

        /// <summary>
        /// The static type of the second argument decides whether this overload or the
        /// point-and-vector one is chosen.
        /// </summary>
        public Ray3d(Point3d point1, Point3d point2) :
            this(new LordeLioRay3d(point1.GetImpObj(), point2.GetImpObj()), true)
        {
        }

        internal Ray3d(LordeLioRay3d linearent3d, bool autoDelete) :
            base(linearent3d, autoDelete)
        {
        }

        /// <summary>
        /// Create uses this constructor to wrap an existing unmanaged pointer with the caller's
        /// autoDelete flag.
        /// </summary>
        internal Ray3d(IntPtr unmanagedPointer, bool autoDelete) :
            this(new LordeLioRay3d(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        static public new Ray3d Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            return new Ray3d(unmanagedPointer, autoDelete);
        }

        public void Set(Point3d point, Vector3d vector)
        {
            // Set redefines the existing native ray in place; GetImpObj returning null would make
            // this throw NullReferenceException.
            GetImpObj().set(point.GetImpObj(), vector.GetImpObj());
        }

        public void Set(Point3d point1, Point3d point2)
        {
            GetImpObj().set(point1.GetImpObj(), point2.GetImpObj());
        }

        internal LordeLioRay3d GetImpObj()
        {
            // Uses as, so a mismatched m_imp gives null.
            return m_imp as LordeLioRay3d;
        }
    }
}
