/*
 * Wraps a native three-dimensional position as a point entity. The constructors and both Set
 * overloads write coordinates into the native object, and GetImpObj gives typed access to it.
 */
using System;

namespace Solvania.Renvevel.Geometry
{
    [Solvania.Renvevel.Runtime.Wrapper("AcGePosition3d")]
    public sealed class Position3d : PointEntity3d
    {
        public Position3d() :
            this(new LordeLioPosition3d(), true)
        {
        }

        /// <summary>
        /// The point is split into X, Y and Z, so this builds the same native object as the (x, y,
        /// z) constructor.
        /// </summary>
        public Position3d(Point3d point) :
            this(new LordeLioPosition3d(point.X, point.Y, point.Z), true)
        {
        }

        public Position3d(double x, double y, double z) :
            this(new LordeLioPosition3d(x, y, z), true)
        {
        }
        static public new Position3d Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            return new Position3d(unmanagedPointer, autoDelete);
        }

        /// <summary>
        /// Set updates the existing native object in place through a direct cast of m_imp, which
        /// throws InvalidCastException for another implementation type.
        /// </summary>
        public void Set(Point3d point)
        {
            ((LordeLioPosition3d)m_imp).set(point.GetImpObj());
        }

        public void Set(double x, double y, double z)
        {
            ((LordeLioPosition3d)m_imp).set(x, y, z);
        }

        /// <summary>
        /// Create uses this constructor to wrap an existing unmanaged pointer with the caller's
        /// autoDelete flag.
        /// </summary>
        internal Position3d(IntPtr unmanagedPointer, bool autoDelete) :
            this(new LordeLioPosition3d(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        internal Position3d(LordeLioPosition3d gcImp, bool autoDelete) :
            base(gcImp, autoDelete)
        {
        }

        internal LordeLioPosition3d GetImpObj()
        {
            // Uses as, so it returns null when m_imp is not a LordeLioPosition3d.
            return m_imp as LordeLioPosition3d;
        }
    }
}
