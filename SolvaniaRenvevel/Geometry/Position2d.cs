/*
 * Wraps a native two-dimensional position as a point entity. The constructors and both Set
 * overloads write coordinates into the native object.
 */
using System;

namespace Solvania.Renvevel.Geometry
{
    public sealed class Position2d : PointEntity2d
    {
        public Position2d() :
            this(new LordeLioPosition2d(), true)
        {
        }

        /// <summary>
        /// The point is split into X and Y, so this builds the same native object as the (x, y)
        /// constructor.
        /// </summary>
        public Position2d(Point2d point) :
            this(new LordeLioPosition2d(point.X, point.Y), true)
        {
        }

        public Position2d(double x, double y) :
            this(new LordeLioPosition2d(x, y), true)
        {
        }

        internal Position2d(IntPtr unmanagedPointer, bool autoDelete) :
            this(new LordeLioPosition2d(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        internal Position2d(LordeLioPosition2d point2d, bool autoDelete) :
            base(point2d, autoDelete)
        {
        }

        static public new Position2d Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            return new Position2d(unmanagedPointer, autoDelete);
        }

        /// <summary>
        /// Set changes the existing native object in place rather than creating a new one. m_imp is
        /// cast directly, so another implementation type throws InvalidCastException.
        /// </summary>
        public void Set(Point2d point)
        {
            ((LordeLioPosition2d)m_imp).set(point.GetImpObj());
        }

        public void Set(double x, double y)
        {
            ((LordeLioPosition2d)m_imp).set(x, y);
        }
    }
}
