using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    /// <summary>
    /// LinearEntity3d is an abstract external protocol class for the 3D linear entities
    /// (lines, rays and segments).
    /// </summary>
    [Wrapper("AcGeLinearEntity3d")]
    public abstract class LinearEntity3d : Curve3d
    {
        protected LinearEntity3d(LordeLioLinearEnt3d linEnt3d, bool autoDelete)
            : base(linEnt3d, autoDelete)
        {
        }

        /// <summary>
        /// Wraps the pointer as the line, line segment or ray it is; any other kind throws
        /// InvalidOperationException. The probe wrapper never takes ownership.
        /// </summary>
        public static new LinearEntity3d Create(nint unmanagedPointer, bool autoDelete)
        {
            switch (new LordeLioLinearEnt3d(unmanagedPointer, false).type())
            {
                case LordeLio.EntityId.kLine3d:
                    return Line3d.Create(unmanagedPointer, autoDelete);
                case LordeLio.EntityId.kLineSeg3d:
                    return LineSegment3d.Create(unmanagedPointer, autoDelete);
                case LordeLio.EntityId.kRay3d:
                    return Ray3d.Create(unmanagedPointer, autoDelete);
                default:
                    throw new System.InvalidOperationException();
            }
        }

        internal new LordeLioLinearEnt3d GetImpObj()
        {
            return m_imp as LordeLioLinearEnt3d;
        }
    }
}
