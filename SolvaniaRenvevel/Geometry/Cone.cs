using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    /// <summary>
    /// Wrapper for a native cone surface.
    /// </summary>
    [Wrapper("AcGeCone")]
    public sealed class Cone : Surface
    {
        /// <summary>
        /// Creates an instance of the Cone class.
        /// </summary>
        public Cone() :
            this(new LordeLioCone(), true)
        {
        }

        /// <summary>
        /// Creates an instance of the Cone class which constructs a right circular cone given the cosine
        /// and sine of the semi angle, the overall angular extent, the base center, radius, 
        /// height, axis direction, reference axis, and angular limits on the height.
        /// </summary>
        /// <param name="cosineAngle"></param>
        /// <param name="sineAngle"></param>
        /// <param name="baseOrigin"></param>
        /// <param name="baseRadius"></param>
        /// <param name="axisOfSymmetry"></param>
        /// <param name="referenceAxis"></param>
        /// <param name="height"></param>
        /// <param name="startAngle"></param>
        /// <param name="endAngle"></param>
        public Cone(double cosineAngle,
            double sineAngle,
            Point3d baseOrigin,
            double baseRadius,
            Vector3d axisOfSymmetry,
            Vector3d referenceAxis,
            Interval height,
            double startAngle,
            double endAngle)
            : this(new LordeLioCone(cosineAngle, sineAngle, baseOrigin.GetImpObj(), baseRadius,
                 axisOfSymmetry.GetImpObj(), referenceAxis.GetImpObj(), height.GetImpObj(), startAngle, endAngle), true)
        {
        }

        /// <summary>
        /// Creates an instance of the Cone class which constructs a right circular cone
        /// with angular extent PI/2.0 given the cosine and sine of the semi angle,
        /// the base center, radius, height, and axis direction.
        /// </summary>
        /// <param name="cosineAngle"></param>
        /// <param name="sineAngle"></param>
        /// <param name="baseOrigin"></param>
        /// <param name="baseRadius"></param>
        /// <param name="axisOfSymmetry"></param>
        public Cone(double cosineAngle, double sineAngle, Point3d baseOrigin, double baseRadius,
            Vector3d axisOfSymmetry)
            : this(new LordeLioCone(cosineAngle, sineAngle, baseOrigin.GetImpObj(), baseRadius, axisOfSymmetry.GetImpObj()), true)
        {
        }

        /// <summary>
        /// Allows the user to get/set the angular limits on the height.
        /// </summary>
        public Interval Height
        {
            // Allocates a fresh interval that the native call fills; the returned Interval owns
            // it.
            get
            {
                LordeLioInterval gcimp = new LordeLioInterval();
                GetImpObj().getHeight(gcimp);
                return new Interval(gcimp, true);
            }
            set
            {
                // Passes the interval's native object; the value is read, so later edits to the
                // Interval do not reach the cone through this call.
                GetImpObj().setHeight(value.GetImpObj());
            }
        }

        /// <summary>
        /// Returns the reference axis.
        /// </summary>
        public Vector3d ReferenceAxis
        {
            // A new managed vector is built from each native result, so changing it does not
            // change the cone.
            get { return new Vector3d(GetImpObj().refAxis()); }
        }

        /// <summary>
        /// Allows the user to get/set the base radius of the cone.
        /// </summary>
        public double BaseRadius
        {
            get { return GetImpObj().baseRadius(); }
            set { GetImpObj().setBaseRadius(value); }
        }

        /// <summary>
        /// Create an instance of the <see cref="Cone"/> class that wraps the
        /// specified unmanaged pointer.
        /// </summary>
        /// <remarks>
        /// If you call this method, you must first specify a value of the
        /// <paramref name="autoDelete"/> parameter. 
        /// You should not normally specify <b>false</b> for the <paramref name="autoDelete"/> parameter.
        /// </remarks>
        /// <param name="unmanagedPointer">
        /// Pointer to the unmanaged Cone object you want to wrap.
        /// </param>
        /// <param name="autoDelete">
        /// If <b>true</b>, the unmanaged object is deleted for you when the <see cref="Cone"/>
        /// object is disposed, otherwise you are responsible for disposing of the
        /// unmanaged Cone object.
        /// </param>
        /// <returns></returns>
        public static Cone Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            // With autoDelete false, the caller stays responsible for deleting the native cone.
            return new Cone(unmanagedPointer, autoDelete);
        }

        /// <summary>
        /// Creates an instance of the Cone class.
        /// </summary>
        internal Cone(IntPtr unmanagedPointer, bool autoDelete)
            : this(new LordeLioCone(unmanagedPointer, autoDelete), autoDelete) { }

        /// <summary>
        /// Every public constructor ends here, passing ownership to the base Surface.
        /// </summary>
        internal Cone(LordeLioCone gcImp, bool autoDelete) : base(gcImp, autoDelete) { }

        internal LordeLioCone GetImpObj()
        {
            return m_imp as LordeLioCone;
        }
    }
}
