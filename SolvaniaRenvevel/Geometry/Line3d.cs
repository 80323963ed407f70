using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    /// <summary>
    /// Line3d external protocol class for 3D lines.
    /// </summary>
    ///
    [Wrapper("AcGeLine3d")]
    public sealed class Line3d : LinearEntity3d
    {
        #region Public members.
        /// <summary>
        /// Constructor.
        /// </summary>
        ///
        public Line3d() : this(new LordeLioLine3d(), true)
        {
        }

        /// <summary>
        /// The same autoDelete goes to the native wrapper and to this one, so the two agree on
        /// ownership.
        /// </summary>
        internal Line3d(nint unmanagedPointer, bool autoDelete)
            : this(new LordeLioLine3d(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        /// <summary>
        /// Hands the native line and its ownership flag to the base wrapper.
        /// </summary>
        internal Line3d(LordeLioLine3d line3d, bool autoDelete) : base(line3d, autoDelete)
        {
        }

        /// <summary>
        /// Constructor to pass through two points.
        /// </summary>
        /// <param name="point1">A point on the line.</param>
        /// <param name="point2">Another point on the line.</param>
        /// 
        public Line3d(Point3d point1, Point3d point2)
            : this(new LordeLioLine3d(point1.GetImpObj(), point2.GetImpObj()), true)
        {
            Set(point1, point2);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="point">A point on the line.</param>
        /// <param name="vec">The direction of the line.</param>
        /// 
        public Line3d(Point3d point, Vector3d vec)
            : this(new LordeLioLine3d(point.GetImpObj(), vec.GetImpObj()), true)
        {
            Set(point, vec);
        }

        /// <summary>
        /// Creates a new Line3d.
        /// </summary>
        /// <param name="unmanagedPointer">A pointer to a newly created Line3d.</param>
        /// <param name="autoDelete">Indicates whether the unmanaged object is deleted with the wrapper.</param>
        /// <returns>Returns the created Line3d.</returns>
        /// 
        public static new Line3d Create(nint unmanagedPointer, bool autoDelete)
        {
            // Hides the inherited Create. The pointer is wrapped as a Line3d without checking its
            // native entity type.
            return new Line3d(unmanagedPointer, autoDelete);
        }

        /// <summary>
        /// Sets the line to pass through two points.
        /// </summary>
        /// <param name="point1">A point on the line.</param>
        /// <param name="point2">Another point on the line.</param>
        /// 
        public void Set(Point3d point1, Point3d point2)
        {
            ((LordeLioLine3d)m_imp).set(point1.GetImpObj(), point2.GetImpObj());
        }

        /// <summary>
        /// Sets the line.
        /// </summary>
        /// <param name="point">A point on the line.</param>
        /// <param name="vector">The direction of the line.</param>
        /// 
        public void Set(Point3d point, Vector3d vector)
        {
            ((LordeLioLine3d)m_imp).set(point.GetImpObj(),vector.GetImpObj());
        }
        #endregion

        #region Internel members.

        internal LordeLioLine3d GetImpObj()
        {
            return m_imp as LordeLioLine3d;
        }
        #endregion
    }
}
