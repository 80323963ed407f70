/*
 * Abstract base for three-dimensional point entities over a native point object. Create inspects
 * the native type behind an unmanaged pointer and dispatches to PointOnSurface, PointOnCurve3d or
 * Position3d. GetPoint reads the point through the wrapped native object.
 */
using System;

namespace Solvania.Renvevel.Geometry
{
    public abstract class PointEntity3d : Entity3d
    {
        internal PointEntity3d(LordeLioPointEnt3d pointent3d, bool autoDelete) :
            base(pointent3d, autoDelete)
        {
        }

        internal PointEntity3d(IntPtr unmanagedPointer, bool autoDelete) :
            this(new LordeLioPointEnt3d(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        static public new PointEntity3d Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            // The probe is built with autoDelete false, so the caller's flag reaches only the
            // subclass wrapper that Create returns. Other type ids throw
            // InvalidOperationException.
            switch (new LordeLioPointEnt3d(unmanagedPointer, false).type())
            {
                case LordeLio.EntityId.kPointOnSurface:
                    return PointOnSurface.Create(unmanagedPointer, autoDelete);
                case LordeLio.EntityId.kPointOnCurve3d:
                    return PointOnCurve3d.Create(unmanagedPointer, autoDelete);
                case LordeLio.EntityId.kPosition3d:
                    return Position3d.Create(unmanagedPointer, autoDelete);
                default:
                    throw new System.InvalidOperationException();

            }
        }

        public Point3d GetPoint()
        {
            // This is a direct cast, so an m_imp of another type throws InvalidCastException
            // instead of yielding null.
            return new Point3d(((LordeLioPointEnt3d)m_imp).point3d());
        }
    }
}
