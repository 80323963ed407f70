/*
 * Abstract base for two-dimensional point entities that wrap a native point object. Its Create
 * factory reads the native entity type behind an unmanaged pointer and hands the pointer to
 * Position2d or PointOnCurve2d, the only two types it accepts.
 */
using System;

namespace Solvania.Renvevel.Geometry
{
    public abstract class PointEntity2d : Entity2d
    {
        public Point2d Point
        {
            get { return new Point2d(0, 0); }
        }

        internal PointEntity2d(IntPtr unmanagedPointer, bool autoDelete) :
            this(new LordeLioPointEnt2d(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        internal PointEntity2d(LordeLioPointEnt2d entity2d, bool autoDelete) :
            base(entity2d, autoDelete)
        {
        }

        static public PointEntity2d Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            // The probe wrapper gets autoDelete false and is used only to read type(). Only the
            // returned subclass wrapper receives the caller's flag, and any other type id throws
            // InvalidOperationException.
            switch (new LordeLioPointEnt2d(unmanagedPointer, false).type())
            {
                case LordeLio.EntityId.kPosition2d:
                    return Position2d.Create(unmanagedPointer, autoDelete);
                case LordeLio.EntityId.kPointOnCurve2d:
                    return PointOnCurve2d.Create(unmanagedPointer, autoDelete);
                default:
                    throw new System.InvalidOperationException();
            }
        }
    }
}
