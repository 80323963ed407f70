using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    /// <summary>
    /// Line2d external protocol class for 2D lines.
    /// </summary>
    /// 
    public sealed class Line2d : LinearEntity2d
    {
        #region Public members.
        /// <summary>
        /// Constructor.
        /// </summary>
        ///
        public Line2d() : this(new LordeLioLine2d(), true)
        {
        }

        /// <summary>
        /// Ownership follows the native object's own flag, so this wrapper deletes the line only if
        /// the native wrapper already owned it.
        /// </summary>
        internal Line2d(LordeLioLine2d geline2d) : this(geline2d, geline2d.getIsCMemOwn())
        {
        }

        /// <summary>
        /// The same autoDelete goes to the native wrapper and to this one, so the two agree on
        /// ownership.
        /// </summary>
        internal Line2d(nint unmanagedPointer, bool autoDelete)
            : this(new LordeLioLine2d(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        /// <summary>
        /// Hands the native line and its ownership flag to the base wrapper.
        /// </summary>
        internal Line2d(LordeLioLine2d geline2d, bool autoDelete)
            : base(geline2d, autoDelete)
        {
        }

        /// <summary>
        /// Constructor for a line passing through two points.
        /// </summary>
        /// <param name="point1">A point on the line.</param>
        /// <param name="point2">Another point on the line.</param>
        ///
        public Line2d(Point2d point1, Point2d point2)
            : this(new LordeLioLine2d(point1.GetImpObj(), point2.GetImpObj()), true)
        {

        }

        /// <summary>
        /// Constructor for a line 
        /// </summary>
        /// <param name="point">A point on the line.</param>
        /// <param name="vector">The direction of the line.</param>
        /// 
        public Line2d(Point2d point, Vector2d vector)
            : this(new LordeLioLine2d(point.GetImpObj(), vector.GetImpObj()), true)
        {
        }

        /// <summary>
        /// Creates a new Line2d.
        /// </summary>
        /// <param name="unmanagedPointer">A pointer to a newly created Line2d.</param>
        /// <param name="autoDelete">Indicates whether the unmanaged object is deleted with the wrapper.</param>
        /// <returns>Returns the created Line2d.</returns>
        /// 
        public static new Line2d Create(nint unmanagedPointer, bool autoDelete)
        {
            // Hides the inherited Create. The pointer is wrapped as a Line2d without checking its
            // native entity type; use LinearEntity2d.Create when the kind is unknown.
            return new Line2d(unmanagedPointer, autoDelete);
        }

        /// <summary>
        /// Sets the line to pass through two points.
        /// </summary>
        /// <param name="point1">A point on the line.</param>
        /// <param name="point2">Another point on the line.</param>
        /// 
        public void Set(Point2d point1, Point2d point2)
        {
            ((LordeLioLine2d)m_imp).set(point1.GetImpObj(), point2.GetImpObj());
        }

        /// <summary>
        /// Sets the line.
        /// </summary>
        /// <param name="point">A point on the line.</param>
        /// <param name="vector">The direction of the line.</param>
        /// 
        public void Set(Point2d point, Vector2d vector)
        {
            ((LordeLioLine2d)m_imp).set(point.GetImpObj(), vector.GetImpObj());
        }
        #endregion

        #region Internel members.

        internal LordeLioLine2d GetImpObj()
        {
            return m_imp as LordeLioLine2d;
        }
        #endregion
    }
}
