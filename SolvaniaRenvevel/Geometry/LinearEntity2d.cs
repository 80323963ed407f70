using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    /// <summary>
    /// LinearEntity2d is an abstract external protocol class for the 2D linear entities
    /// (lines, rays and segments).
    /// </summary>
    /// 
    [Wrapper("AcGeLinearEntity2d")]
    public abstract class LinearEntity2d : Curve2d
    {
        #region Protected members.

        /// <summary>
        /// Wraps a raw pointer as a generic linear entity. autoDelete is given to both the native
        /// wrapper and the base.
        /// </summary>
        protected LinearEntity2d(nint unmanagedPointer, bool autoDelete)
            : this(new LordeLioLinearEnt2d(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        protected LinearEntity2d(LordeLioLinearEnt2d linEnt2d, bool autoDelete)
            : base(linEnt2d, autoDelete)
        {
        }
        #endregion

        #region Other Members.

        /// <summary>
        /// Create a new linear entity.
        /// </summary>
        /// <param name="unmanagedPointer">A pointer to the unmanaged linear entity.</param>
        /// <param name="autoDelete">Indicates whether the unmanaged object is deleted with the wrapper.</param>
        /// <returns>The line, line segment or ray wrapping the pointer.</returns>
        public static LinearEntity2d Create(nint unmanagedPointer, bool autoDelete)
        {
            // The probe wrapper uses autoDelete false, so reading the type never takes ownership
            // of the pointer. The chosen subclass then wraps it with the caller's autoDelete.
            switch (new LordeLioLinearEnt2d(unmanagedPointer, false).type())
            {
                case LordeLio.EntityId.kLine2d:
                    return Line2d.Create(unmanagedPointer, autoDelete);
                case LordeLio.EntityId.kLineSeg2d:
                    return LineSegment2d.Create(unmanagedPointer, autoDelete);
                case LordeLio.EntityId.kRay2d:
                    return Ray2d.Create(unmanagedPointer, autoDelete);
                // Any kind other than a line, a segment or a ray is rejected with
                // InvalidOperationException.
                default:
                    throw new System.InvalidOperationException();
            }
        }

        /// <summary>
        /// Gets the line which the linear entity is based on.
        /// </summary>
        /// <returns>Defined line which should be deleted by the caller when it is not needed.</returns>
        /// 
        public Line2d GetLine()
        {
            LordeLioLine2d line = new LordeLioLine2d();
            ((LordeLioLinearEnt2d)m_imp).getLine(line);
            // The returned Line2d takes over the native line and deletes it when disposed.
            return new Line2d(line, true);
        }

        /// <summary>
        /// Gets the perpendicular line to this linear entity that passes through a given point.
        /// </summary>
        /// <param name="point">The given point.</param>
        /// <returns>Always null.</returns>
        /// 
        public Line2d GetPerpendicularLine(Point2d point)
        {
            return null;
        }

        /// <summary>
        /// Intersects this linear entity with another one by using the default tolerance.
        /// </summary>
        /// <param name="line">The linear entity used for intersecting.</param>
        /// <returns>Intersecting points</returns>
        /// 
        public Point2d[] IntersectWith(LinearEntity2d line)
        {
            // The overloads without a tolerance use Tolerance.Global.
            return IntersectWith(line, Tolerance.Global);
        }

        /// <summary>
        /// Intersects this linear entity with another one.
        /// </summary>
        /// <param name="line">The linear entity used for intersecting.</param>
        /// <param name="tolerance">The tolerance used.</param>
        /// <returns>Intersecting points</returns>
        /// 
        public Point2d[] IntersectWith(LinearEntity2d line, Tolerance tolerance)
        {
            LordeLioPoint2d point = new LordeLioPoint2d();
            // At most one point is reported. When the native call finds no intersection, the
            // result is null rather than an empty array.
            if (GetImpObj().intersectWith(line.GetImpObj(), point, tolerance.GetImpObj()))
                return new Point2d[] { new Point2d(point) };
            return null;
        }

        /// <summary>
        /// determines whether this line is colinear to another one using the default tolerance.
        /// </summary>
        /// <param name="line">The specified linear entity that is compared with this 
        /// linear entity for being colinear.</param>
        /// <returns>True if the specified linear entity is colinear to this one, false otherwise.</returns>
        /// 
        public bool IsColinearTo(LinearEntity2d line)
        {
            return IsColinearTo(line, Tolerance.Global);
        }

        /// <summary>
        /// Determines whether this linear entity is colinear to another one.
        /// </summary>
        /// <param name="line">The specified linear entity that is compared with this 
        /// linear entity for being colinear.</param>
        /// <param name="tolerance">Tolerance.</param>
        /// <returns>True if the specified linear entity is colinear to this one, false otherwise.</returns>
        /// 
        public bool IsColinearTo(LinearEntity2d line, Tolerance tolerance)
        {
            // These tests cast line's native object directly, so line must wrap a native linear
            // entity.
            return ((LordeLioLinearEnt2d)m_imp).isColinearTo((LordeLioLinearEnt2d)line.m_imp, tolerance.GetImpObj());
        }

        /// <summary>
        /// Determines whether this linear entity is parallel to another one.
        /// </summary>
        /// <param name="line">The specified linear entity that is compared with this linear entity for being parallel.</param>
        /// <returns>True if the specified linear entity is parallel to this one, false otherwise.</returns>
        /// 
        public bool IsParallelTo(LinearEntity2d line)
        {
            return IsParallelTo(line, Tolerance.Global);
        }

        /// <summary>
        /// Determines whether this linear entity is parallel to another one, given a specified tolerance.
        /// </summary>
        /// <param name="line">The specified linear entity that is comapred with this linear entity for being parallel.</param>
        /// <param name="tolerance">The specified tolerance.</param>
        /// <returns>True if the specified linear entity is parallel to this one, false otherwise.</returns>
        /// 
        public bool IsParallelTo(LinearEntity2d line, Tolerance tolerance)
        {
            return ((LordeLioLinearEnt2d)m_imp).isParallelTo((LordeLioLinearEnt2d)line.m_imp, tolerance.GetImpObj());
        }

        /// <summary>
        /// Determines whether this linear entity is perpendicular to another one.
        /// </summary>
        /// <param name="line">The specified linear entity that is compared with this linear entity for being perpendicular.</param>
        /// <returns>True if the specified linear entity is perpendicular to this one, false otherwise.</returns>
        /// 
        public bool IsPerpendicularTo(LinearEntity2d line)
        {
            return IsPerpendicularTo(line, Tolerance.Global);
        }

        /// <summary>
        /// Determines whether this linear entity is perpendicular to another one, given a specified tolerance.
        /// </summary>
        /// <param name="line">The specified linear entity that is compared with this linear entity for being perpendicular.</param>
        /// <param name="tolerance">The specified tolerance.</param>
        /// <returns>True if the specified linear entity is perpendicular to this one, false otherwise.</returns>
        /// 
        public bool IsPerpendicularTo(LinearEntity2d line, Tolerance tolerance)
        {
            return ((LordeLioLinearEnt2d)m_imp).isPerpendicularTo((LordeLioLinearEnt2d)line.m_imp, tolerance.GetImpObj());
        }

        /// <summary>
        /// Overlaps this linear entity with another one.
        /// </summary>
        /// <param name="line">The specified linear entity to overlap with this one.</param>
        /// <returns>Overlap linear entity, Null entity if there is no overlap.</returns>
        /// 
        public LinearEntity2d Overlap(LinearEntity2d line)
        {
            return Overlap(line, Tolerance.Global);
        }

        /// <summary>
        /// Overlaps this linear entity with another one.
        /// </summary>
        /// <param name="line">The other linear entity that is to be compared with this one.</param>
        /// <param name="tolerance">The specified tolerance.</param>
        /// <returns>Returns the linear entity corresponding to the overlap.</returns>
        /// 
        public LinearEntity2d Overlap(LinearEntity2d line, Tolerance tolerance)
        {
            // The native overlap allocates the result and hands it back through interval.
            LordeLioLinearEnt2d interval = null;
            ((LordeLioLinearEnt2d)m_imp).overlap((LordeLioLinearEnt2d)line.m_imp, out interval, tolerance.GetImpObj());
            if (interval == null)
                return null;
            // Ownership moves from this native wrapper to the entity built by Create, so only the
            // returned wrapper deletes the result.
            interval.setIsCMemOwn(false);
            // Create picks Line2d, LineSegment2d or Ray2d from the native type of the overlap.
            return Create(interval.getGcIntPtr(), true);
        }
        #endregion

        #region Properties.

        /// <summary>
        /// Gets the a point on this linear entity.
        /// </summary>
        /// 
        public Point2d PointOnLine
        {
            get { return new Point2d(GetImpObj().pointOnLine()); }
        }

        /// <summary>
        /// Gets the direction of this linear entity.
        /// </summary>
        /// 
        public Vector2d Direction
        {
            get { return new Vector2d(GetImpObj().direction()); }
        }
        #endregion

        #region Internel members.

        internal LordeLioLinearEnt2d GetImpObj()
        {
            return m_imp as LordeLioLinearEnt2d;
        }
        #endregion
    }
}
