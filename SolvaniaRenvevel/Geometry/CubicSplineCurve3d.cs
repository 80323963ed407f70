using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    /// <summary>
    /// Wrapper for a native 3D cubic spline defined by fit points and first derivatives.
    /// </summary>
    [Wrapper("AcGeCubicSplineCurve3d")]
    public sealed class CubicSplineCurve3d : SplineEntity3d
    {
        /// <summary>
        /// CubicSplineCurve3d constructor (no arguments).
        /// </summary>
        public CubicSplineCurve3d()
            : this(new LordeLioCubicSplineCurve3d(), true)
        {
        }

        /// <summary>
        /// This constructor creates a spline curved based on a Curve 
        /// with a given epsilon. It does not create fitpoints as well
        /// as it does not have endderivatives support. 
        /// The epsilon value must be &gt;= 0.0.
        /// </summary>
        /// <param name="curve"></param>
        /// <param name="epsilon"></param>
        public CubicSplineCurve3d(Curve3d curve, double epsilon)
            : this(new LordeLioCubicSplineCurve3d(curve.GetImpObj(), epsilon), true) { }

        /// <summary>
        /// The constructor for creating the point sets used in the cubic spline 
        /// curve with a given fitpoints and tolerance 
        /// but it does not have endderivatives support.
        /// </summary>
        /// <param name="points"></param>
        /// <param name="tolerance"></param>
        public CubicSplineCurve3d(Point3dCollection points, Tolerance tolerance)
            : this(new LordeLioCubicSplineCurve3d(points.GetImpObj(), tolerance.GetImpObj()), true) { }

        /// <summary>
        /// This constructor creates a cubic spline curve based on a given fitpoints, 
        /// the first and the second end derivatives and a tolerance.
        /// </summary>
        /// <param name="points"></param>
        /// <param name="startDerivative"></param>
        /// <param name="endDerivative"></param>
        /// <param name="tolerance"></param>
        public CubicSplineCurve3d(Point3dCollection points, Vector3d startDerivative,
            Vector3d endDerivative, Tolerance tolerance)
            : this(new LordeLioCubicSplineCurve3d(points.GetImpObj(), startDerivative.GetImpObj(), endDerivative.GetImpObj(), tolerance.GetImpObj()), true) { }

        /// <summary>
        /// A constructor for creating a spline curve based on a given fitpoints with both endderivatives support.
        /// </summary>
        /// <param name="points"></param>
        /// <param name="startDerivative"></param>
        /// <param name="endDerivative"></param>
        public CubicSplineCurve3d(Point3dCollection points, Vector3d startDerivative,
            Vector3d endDerivative)
            : this(new LordeLioCubicSplineCurve3d(points.GetImpObj(), startDerivative.GetImpObj(), endDerivative.GetImpObj()), true) { }

        /// <summary>
        /// This constructor creates a cubic spline curve based on a given fitpoints 
        /// with no endderivatives support, and then calls estimateDerivatives() to generate first derivatives for each fit point.
        /// </summary>
        /// <param name="points"></param>
        public CubicSplineCurve3d(Point3dCollection points)
            : this(new LordeLioCubicSplineCurve3d(points.GetImpObj()), true) { }

        /// <summary>
        /// Creates an instance of the Solvania.Renvevel.Geometry.CubicSplineCurve3d class that wraps the specified unmanaged pointer.
        /// </summary>
        /// <param name="unmanagedPointer"></param>
        /// <param name="autoDelete"></param>
        internal CubicSplineCurve3d(IntPtr unmanagedPointer, bool autoDelete)
            : this(new LordeLioCubicSplineCurve3d(unmanagedPointer, autoDelete), autoDelete) { }

        /// <summary>
        ///  Creates an instance of the Solvania.Renvevel.Geometry.CubicSplineCurve3d class based on the imp. 
        /// </summary>
        /// <param name="cubicSplineCurve3d"></param>
        /// <param name="autoDelete"></param>
        internal CubicSplineCurve3d(LordeLioCubicSplineCurve3d cubicSplineCurve3d, bool autoDelete)
            : base(cubicSplineCurve3d, autoDelete)
        { }

        /// <summary>
        /// Returns the number of fit points in the cubic spline curve.
        /// </summary>
        public int NumberOfFitPoints
        {
            // Live count from the native spline; it can be zero for splines built from a curve and
            // epsilon.
            get { return GetImpObj().numFitPoints(); }
        }

        /// <summary>
        /// Returns the ith fit point in the cubic spline curve.
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        public Point3d FitPointAt(int i)
        {
            // Valid indices run from 0 to NumberOfFitPoints - 1; out of range values go to the
            // native side unchecked.
            return new Point3d(GetImpObj().fitPointAt(i));
        }

        /// <summary>
        /// Returns the first derivative of the ith fit point in the cubic spline curve.
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        public Vector3d FirstDerivativeAt(int i)
        {
            // Returns a new vector built from the native value, not a live view.
            return new Vector3d(GetImpObj().firstDerivAt(i));
        }

        /// <summary>
        /// Create an instance of Solvania.Renvevel.Geometry.CubicSplineCurve3d class.
        /// </summary>
        /// <param name="unmanagedPointer"></param>
        /// <param name="autoDelete"></param>
        /// <returns></returns>
        public static CubicSplineCurve3d Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            // With autoDelete false the native spline outlives this wrapper and must be freed by
            // its owner.
            return new CubicSplineCurve3d(unmanagedPointer, autoDelete);
        }

        /// <summary>
        /// Set the first derivative of the ith fit point in the cubic spline curve.
        /// </summary>
        /// <param name="i"></param>
        /// <param name="derivative"></param>
        public void SetFirstDerivativeAt(int i, Vector3d derivative)
        {
            // Only the derivative at index i changes; fit points stay where they are.
            GetImpObj().setFirstDerivAt(i, derivative.GetImpObj());
        }

        /// <summary>
        /// Set the ith fit point in the cubic spline curve to the given point.
        /// </summary>
        /// <param name="i"></param>
        /// <param name="point"></param>
        public void SetFitPointAt(int i, Point3d point)
        {
            // The index is passed through unchecked; valid values run from 0 to NumberOfFitPoints
            // - 1.
            GetImpObj().setFitPointAt(i, point.GetImpObj());
        }

        /// <summary>
        /// Returns the imp object.
        /// </summary>
        /// <returns></returns> 
        internal LordeLioCubicSplineCurve3d GetImpObj()
        {
            // Yields null when m_imp holds another implementation type, so callers would then hit
            // a null reference.
            return m_imp as LordeLioCubicSplineCurve3d;
        }
    }
}
