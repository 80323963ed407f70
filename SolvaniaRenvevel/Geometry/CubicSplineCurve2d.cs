using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    /// <summary>
    /// Wrapper for a native 2D cubic spline defined by fit points and first derivatives.
    /// </summary>
    [Wrapper("AcGeCubicSplineCurve2d")]
    public sealed class CubicSplineCurve2d : SplineEntity2d
    {
        /// <summary>
        /// CubicSplineCurve2d constructor (no arguments).
        /// </summary>
        public CubicSplineCurve2d()
            : this(new LordeLioCubicSplineCurve2d(), true) { }

        /// <summary>
        /// This constructor creates a spline curved based on a Curve 
        /// with a given epsilon. It does not create fitpoints as well
        /// as it does not have endderivatives support. 
        /// The epsilon value must be &gt;= 0.0.
        /// </summary>
        /// <param name="curve"></param>
        /// <param name="epsilon"></param>
        public CubicSplineCurve2d(Curve2d curve, double epsilon)
            : this(new LordeLioCubicSplineCurve2d(curve.GetImpObj(), epsilon), true) { }

        /// <summary>
        /// The constructor for creating the point sets used in the cubic spline 
        /// curve with a given fitpoints and tolerance 
        /// but it does not have endderivatives support.
        /// </summary>
        /// <param name="fitPoints"></param>
        /// <param name="tolerance"></param>
        public CubicSplineCurve2d(Point2dCollection fitPoints, Tolerance tolerance)
            : this(new LordeLioCubicSplineCurve2d(fitPoints.GetImpObj(), tolerance.GetImpObj()), true) { }

        /// <summary>
        /// This constructor creates a cubic spline curve based on a given fitpoints, 
        /// the first and the second end derivatives and a tolerance.
        /// </summary>
        /// <param name="fitPoints"></param>
        /// <param name="startDerivative"></param>
        /// <param name="endDerivative"></param>
        /// <param name="tolerance"></param>
        public CubicSplineCurve2d(Point2dCollection fitPoints, Vector2d startDerivative, Vector2d endDerivative, Tolerance tolerance)
            : this(new LordeLioCubicSplineCurve2d(fitPoints.GetImpObj(), startDerivative.GetImpObj(), endDerivative.GetImpObj(), tolerance.GetImpObj()), true) { }

        /// <summary>
        /// A constructor for creating a spline curve based on a given fitpoints with both endderivatives support.
        /// </summary>
        /// <param name="fitPoints"></param>
        /// <param name="startDerivative"></param>
        /// <param name="endDerivative"></param>
        public CubicSplineCurve2d(Point2dCollection fitPoints, Vector2d startDerivative, Vector2d endDerivative)
            : this(new LordeLioCubicSplineCurve2d(fitPoints.GetImpObj(), startDerivative.GetImpObj(), endDerivative.GetImpObj()), true) { }

        /// <summary>
        /// This constructor creates a cubic spline curve based on a given fitpoints with no endderivatives support, 
        /// and then calls estimateDerivatives() to generate first derivatives for each fit point.
        /// </summary>
        /// <param name="fitPoints"></param>
        public CubicSplineCurve2d(Point2dCollection fitPoints)
            : this(new LordeLioCubicSplineCurve2d(fitPoints.GetImpObj()), true) { }

        /// <summary>
        /// Queries the number of fit points in this.
        /// </summary>
        public int NumFitPoints
        {
            // Read from the native spline each time; the constructor from a curve and epsilon does
            // not create fit points, so the count there may differ from what other constructors
            // give.
            get
            {
                return GetImpObj().numFitPoints();
            }
        }

        /// <summary>
        /// Gets the ith fit point.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public Point2d GetFitPointAt(int index)
        {
            // Index runs from 0 to NumFitPoints - 1; no range check is made on the managed side.
            return new Point2d(GetImpObj().fitPointAt(index));
        }

        /// <summary>
        /// Gets the first derivative of the ith fit point.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public Vector2d GetFirstDerivativeAt(int index)
        {
            // Returns a copy; editing it does not change the spline, use SetFirstDerivativeAt for
            // that.
            return new Vector2d(GetImpObj().firstDerivAt(index));
        }

        /// <summary>
        /// Create an instance of Solvania.Renvevel.Geometry.CubicSplineCurve2d class.
        /// </summary>
        /// <param name="unmanagedPointer"></param>
        /// <param name="autoDelete"></param>
        /// <returns></returns>
        public static CubicSplineCurve2d Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            return new CubicSplineCurve2d(unmanagedPointer, autoDelete);
        }

        /// <summary>
        /// Sets the first derivative of the ith fit point.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="derivative"></param>
        public void SetFirstDerivativeAt(int index, Vector2d derivative)
        {
            // Changes a single stored derivative; the index is not checked on the managed side.
            GetImpObj().setFirstDerivAt(index, derivative.GetImpObj());
        }

        /// <summary>
        /// Changes the ith fit point to the given point.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="point"></param>
        public void SetFitPointAt(int index, Point2d point)
        {
            // Moves one fit point in place; the point count stays the same.
            GetImpObj().setFitPointAt(index, point.GetImpObj());
        }

        /// <summary>
        /// Builds the native wrapper over an existing pointer; autoDelete passes the ownership
        /// choice on to the base class.
        /// </summary>
        internal CubicSplineCurve2d(IntPtr unmanagedPointer, bool autoDelete)
            : this(new LordeLioCubicSplineCurve2d(unmanagedPointer, autoDelete), autoDelete) { }

        internal CubicSplineCurve2d(LordeLioCubicSplineCurve2d gcImp, bool autoDelete)
            : base(gcImp, autoDelete) { }

        /// <summary>
        /// Null if m_imp is not a cubic spline implementation.
        /// </summary>
        internal LordeLioCubicSplineCurve2d GetImpObj()
        {
            return m_imp as LordeLioCubicSplineCurve2d;
        }
    }
}
