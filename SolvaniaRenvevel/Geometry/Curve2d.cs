using System;

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    /// <summary>
    /// Provides the functionality that is common to 
    /// all 2D curve objects
    /// </summary>

    [Wrapper("AcGeCurve2d")]
    abstract public class Curve2d : Entity2d
    {
        #region public properties
        /// <summary>
        /// Tests whether this curve has an end point
        /// </summary>  
        public bool HasEndPoint
        {
            // The native call fills pt, but only its yes/no answer is returned and the point is
            // discarded.
            get
            {
                LordeLioPoint2d pt = new LordeLioPoint2d();
                return GetImpObj().hasEndPoint(pt);
            }
        }
        /// <summary>
        /// Gets the end point of this curve
        /// </summary>
        public Point2d EndPoint
        {
            get
            {
                LordeLioPoint2d pt = new LordeLioPoint2d();
                // Throws InvalidOperationException instead of returning an unfilled point whenever
                // the native curve reports no end point.
                if (!GetImpObj().hasEndPoint(pt))
                    throw new InvalidOperationException();
                return new Point2d(pt);
            }
        }
        /// <summary>
        /// Tests whether this curve has a start point
        /// </summary>
        public bool HasStartPoint
        {
            get
            {
                LordeLioPoint2d pt = new LordeLioPoint2d();
                // Only the answer is used; the filled point is thrown away.
                return GetImpObj().hasStartPoint(pt);
            }
        }
        /// <summary>
        /// Gets the start point of this curve
        /// </summary>
        public Point2d StartPoint
        {
            get
            {
                LordeLioPoint2d pt = new LordeLioPoint2d();
                // Throws InvalidOperationException when the native curve reports no start point.
                if (!GetImpObj().hasStartPoint(pt))
                    throw new InvalidOperationException();
                return new Point2d(pt);
            }
        }
        #endregion
        #region public constructors
        /// <summary>
        /// 
        /// </summary>
        /// <param name="unmanagedPointer"></param>
        /// <param name="autoDelete"></param>
        internal Curve2d(IntPtr unmanagedPointer, bool autoDelete)
            : this(new LordeLioCurve2d(unmanagedPointer, autoDelete), autoDelete)
        { }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="curve2d"></param>
        /// <param name="autoDelete"></param>
        internal Curve2d(LordeLioCurve2d curve2d, bool autoDelete)
            : base(curve2d, autoDelete)
        { }
        #endregion
        #region static methods
        /// <summary>
        /// Wraps with autoDelete false, so the returned wrapper never frees the native curve;
        /// whoever owns unmanagedPointer stays responsible for it.
        /// </summary>
        internal static Curve2d Create(LordeLioCurve2d unmanagedPointer)
        {
            // Dispatches to the public factory so the wrapper gets the most specific subclass
            // available.
            return Curve2d.Create(unmanagedPointer.getGcIntPtr(), false);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="unmanagedPointer"></param>
        /// <param name="autoDelete"></param>
        /// <returns></returns>
        public static Curve2d Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            // We need to construct an intermediate object in order
            // cast to the correct subclass
            LordeLioCurve2d temp = new LordeLioCurve2d(unmanagedPointer, false);

            // The family checks must come before the switch: isKindOf also matches derived types,
            // while type() returns only the exact type, which the switch below does not list for
            // these families.
            if (temp.isKindOf(LordeLio.EntityId.kLinearEnt2d))
                return LinearEntity2d.Create(unmanagedPointer, autoDelete);
            // Spline types are matched as a family for the same reason; any spline subtype ends up
            // in SplineEntity2d.Create.
            if (temp.isKindOf(LordeLio.EntityId.kSplineEnt2d))
                return SplineEntity2d.Create(unmanagedPointer, autoDelete);
            // The temp wrapper was built with autoDelete false, so dropping it never frees the
            // pointer handed to the chosen subclass.
            switch (temp.type())
            {
                case LordeLio.EntityId.kCircArc2d:
                    return CircularArc2d.Create(unmanagedPointer, autoDelete);
                case LordeLio.EntityId.kCompositeCrv2d:
                    return CompositeCurve2d.Create(unmanagedPointer, autoDelete);
                case LordeLio.EntityId.kExternalCurve2d:
                    return ExternalCurve2d.Create(unmanagedPointer, autoDelete);
                case LordeLio.EntityId.kEllipArc2d:
                    return EllipticalArc2d.Create(unmanagedPointer, autoDelete);
                case LordeLio.EntityId.kOffsetCurve2d:
                    return OffsetCurve2d.Create(unmanagedPointer, autoDelete);
                // Any curve type not matched above, including one that passes no family check,
                // gets InvalidOperationException rather than a generic Curve2d.
                default:
                    throw new InvalidOperationException();
            }
        }
        #endregion
        #region public methods
        /// <summary>
        /// 
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public Point2d EvaluatePoint(double parameter)
        {
            return new Point2d(GetImpObj().evalPoint(parameter));
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="interval"></param>
        /// <returns></returns>
        public Curve2d[] Explode(Interval interval)
        {
            LordeLioVoidPtrArray curves = new LordeLioVoidPtrArray();
            LordeLioIntArray indices = new LordeLioIntArray();
            // The native result goes through Interop.CheckBool before either output array is read.
            Interop.CheckBool(GetImpObj().explode(curves, indices, interval.GetImpObj()));
            // The result size follows the native curve array, one entry per exploded piece, in
            // native order.
            int len = curves.length();
            Curve2d[] ret = new Curve2d[len];
            for (int i = 0; i < len; i++)
                ret.SetValue(Curve2d.Create(curves.at(i), indices.at(i) == 1), i);
            return ret;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="startParameter"></param>
        /// <param name="endParameter"></param>
        /// <returns></returns>
        public double GetArea(double startParameter, double endParameter)
        {
            return GetArea(startParameter, endParameter, Tolerance.Global);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="startParameter"></param>
        /// <param name="endParameter"></param>
        /// <param name="tolerance"></param>
        /// <returns></returns>
        public double GetArea(double startParameter, double endParameter, Tolerance tolerance)
        {
            double area;
            // The area is computed between the two parameters under the given tolerance and
            // returned through the out value.
            GetImpObj().area(startParameter, endParameter, out area, tolerance.GetImpObj());
            return area;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="curve"></param>
        /// <returns></returns>
        public PointOnCurve2d[] GetClosestPointTo(Curve2d curve)
        {
            return GetClosestPointTo(curve, Tolerance.Global);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public PointOnCurve2d GetClosestPointTo(Point2d point)
        {
            return GetClosestPointTo(point, Tolerance.Global);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="curve"></param>
        /// <param name="tolerance"></param>
        /// <returns></returns>
        public PointOnCurve2d[] GetClosestPointTo(Curve2d curve, Tolerance tolerance)
        {
            LordeLioPointOnCurve2d other = new LordeLioPointOnCurve2d();
            LordeLioPointOnCurve2d me = new LordeLioPointOnCurve2d();
            // The native call fills me with the point on this curve and other with the point on
            // the argument curve.
            GetImpObj().getClosestPointTo(curve.GetImpObj(), me, other, tolerance.GetImpObj());
            // The result always has two entries: index 0 is on this curve and index 1 is on the
            // curve passed in.
            PointOnCurve2d[] results = new PointOnCurve2d[2];
            // Since we're going to delete the LordeLioCurve2d objects, we must take
            // a copy of the PointOnCurve objects
            results.SetValue(new PointOnCurve2d(me, true), 0);
            // Both entries are built with true, so each managed wrapper owns its native
            // point-on-curve.
            results.SetValue(new PointOnCurve2d(other, true), 1);
            return results;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="point"></param>
        /// <param name="tolerance"></param>
        /// <returns></returns>
        public PointOnCurve2d GetClosestPointTo(Point2d point, Tolerance tolerance)
        {
            LordeLioPointOnCurve2d pointOnCurve = new LordeLioPointOnCurve2d();
            // Only the closest point on this curve is returned; the point argument is used only
            // for the query.
            GetImpObj().getClosestPointTo(point.GetImpObj(), pointOnCurve, tolerance.GetImpObj());
            return new PointOnCurve2d(pointOnCurve, false);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="curve"></param>
        /// <returns></returns>
        public double GetDistanceTo(Curve2d curve)
        {
            return GetDistanceTo(curve, Tolerance.Global);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public double GetDistanceTo(Point2d point)
        {
            return GetDistanceTo(point, Tolerance.Global);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="curve"></param>
        /// <param name="tolerance"></param>
        /// <returns></returns>
        public double GetDistanceTo(Curve2d curve, Tolerance tolerance)
        {
            // Distance between the two curves, under the given tolerance.
            return GetImpObj().distanceTo(curve.GetImpObj(), tolerance.GetImpObj());
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="point"></param>
        /// <param name="tolerance"></param>
        /// <returns></returns>
        public double GetDistanceTo(Point2d point, Tolerance tolerance)
        {
            return GetImpObj().distanceTo(point.GetImpObj(), tolerance.GetImpObj());
        }
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public Interval GetInterval()
        {
            LordeLioInterval interval = new LordeLioInterval();
            GetImpObj().getInterval(interval);
            // Set autoDelete to true so that the .NET wrapper can take care of
            // all cleanup
            return new Interval(interval, true);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="fromParameter"></param>
        /// <param name="toParameter"></param>
        /// <returns></returns>
        public double GetLength(double fromParameter, double toParameter)
        {
            return GetLength(fromParameter, toParameter, Tolerance.Global);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="fromParameter"></param>
        /// <param name="toParameter"></param>
        /// <param name="tolerance"></param>
        /// <returns></returns>
        public double GetLength(double fromParameter, double toParameter, Tolerance tolerance)
        {
            return GetImpObj().length(fromParameter, toParameter);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public PointOnCurve2d GetNormalPoint(Point2d point)
        {
            return GetNormalPoint(point, Tolerance.Global);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="point"></param>
        /// <param name="tolerance"></param>
        /// <returns></returns>
        public PointOnCurve2d GetNormalPoint(Point2d point, Tolerance tolerance)
        {
            LordeLioPointOnCurve2d temp = new LordeLioPointOnCurve2d();
            GetImpObj().getNormalPoint(point.GetImpObj(), temp, tolerance.GetImpObj());
            return new PointOnCurve2d(temp, false);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="datumParameter"></param>
        /// <param name="length"></param>
        /// <param name="parameterDirection"></param>
        /// <returns></returns>
        public double GetParameterAtLength(double datumParameter, double length, bool parameterDirection)
        {
            return GetParameterAtLength(datumParameter, length, parameterDirection, Tolerance.Global);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="datumParameter"></param>
        /// <param name="length"></param>
        /// <param name="parameterDirection"></param>
        /// <param name="tolerance"></param>
        /// <returns></returns>
        public double GetParameterAtLength(double datumParameter, double length, bool parameterDirection, Tolerance tolerance)
        {
            return GetImpObj().paramAtLength(datumParameter, length, parameterDirection);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public double GetParameterOf(Point2d point)
        {
            return GetParameterOf(point, Tolerance.Global);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="point"></param>
        /// <param name="tolerance"></param>
        /// <returns></returns>
        public double GetParameterOf(Point2d point, Tolerance tolerance)
        {
            return GetImpObj().paramOf(point.GetImpObj(), tolerance.GetImpObj());
        }
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public Curve2d GetReverseParameterCurve()
        {
            // The copy is reversed and wrapped with autoDelete true, so the returned curve owns the
            // native copy and this curve is not affected by it.
            var copy = GetImpObj().copy();
            copy.setIsCMemOwn(false);
            new LordeLioCurve2d(copy.getGcIntPtr(), false).reverseParam();
            return Curve2d.Create(copy.getGcIntPtr(), true);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="numSample"></param>
        /// <returns></returns>
        public Point2d[] GetSamplePoints(int numSample)
        {
            // The native array decides the result size; the count is read back instead of taken
            // from numSample.
            LordeLioPoint2dArray temp = new LordeLioPoint2dArray();
            GetImpObj().getSamplePoints(numSample, temp);
            int i;
            int n = temp.length();
            Point2d[] points = new Point2d[n];
            for (i = 0; i < n; i++)
            {
                LordeLioPoint2d tempPoint = temp.at(i);
                // x and y are copied into new managed points, so the result does not depend on the
                // native array after it is returned.
                points.SetValue(new Point2d(tempPoint.x, tempPoint.y), i);
            }
            return points;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="fromParameter"></param>
        /// <param name="toParameter"></param>
        /// <param name="approxEps"></param>
        /// <returns></returns>
        public PointOnCurve2d[] GetSamplePoints(double fromParameter, double toParameter, double approxEps)
        {
            LordeLioPoint2dArray tempPoints = new LordeLioPoint2dArray();
            LordeLioDoubleArray tempParams = new LordeLioDoubleArray();
            // Both arrays are filled by the native call, but the result is built only from the
            // parameters.
            GetImpObj().getSamplePoints(fromParameter, toParameter, approxEps, tempPoints, tempParams);
            int i;
            // The number of results follows the parameter array.
            int n = tempParams.length();
            PointOnCurve2d[] results = new PointOnCurve2d[n];
            for (i = 0; i < n; i++)
            {
                LordeLioPointOnCurve2d pointOnCurve = new LordeLioPointOnCurve2d();
                // Each result is bound to this curve's native object plus one parameter from the
                // sampled range.
                pointOnCurve.setCurve(GetImpObj());
                pointOnCurve.setParameter(tempParams.at(i));
                // Built with true, so each wrapper owns its native point-on-curve.
                results.SetValue(new PointOnCurve2d(pointOnCurve, true), i);
            }
            return results;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="distance"></param>
        /// <param name="extensionType"></param>
        /// <param name="tolerance"></param>
        /// <returns></returns>
        public Curve2d[] GetTrimmedOffset(double distance, OffsetCurveExtensionType extensionType, Tolerance tolerance)
        {
            LordeLioVoidPtrArray temp = new LordeLioVoidPtrArray();
            // The native call fills temp with one pointer per offset piece; there can be any
            // number of pieces, including none.
            GetImpObj().getTrimmedOffset(distance, temp, (LordeLio.OffsetCrvExtType)extensionType, tolerance.GetImpObj());
            int len = temp.length();
            Curve2d[] results = new Curve2d[len];
            for (int i = 0; i < len; i++)
                results.SetValue(Curve2d.Create(temp.at(i), true), i);

            return results;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="distance"></param>
        /// <param name="extensionType"></param>
        /// <returns></returns>
        public Curve2d[] GetTrimmedOffset(double distance, OffsetCurveExtensionType extensionType)
        {
            return GetTrimmedOffset(distance, extensionType, Tolerance.Global);
        }
        /// <summary>
        /// Gets the bounding block for this object
        /// </summary>
        public BoundBlock2d BoundBlock
        {
            get
            {
                // Wrapped with autoDelete false, so this wrapper never frees the native bound
                // block.
                return new BoundBlock2d(GetImpObj().boundBlock(), false);
            }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public Curve2d[] GetSplitCurves(double value)
        {
            LordeLioCurve2d low = null, high = null;
            // The native call replaces both references with new proxies for the two halves split
            // at value.
            GetImpObj().getSplitCurves(value, out low, out high);
            // Ownership is taken away from the proxies before the owning wrappers are made, so
            // each native half is freed only by the wrapper in results and not also by its proxy.
            low.setIsCMemOwn(false);
            high.setIsCMemOwn(false);
            // Index 0 holds the part before value and index 1 the part after, in the order the
            // native call returns them.
            Curve2d[] results = new Curve2d[2];
            results.SetValue(Curve2d.Create(low.getGcIntPtr(), true), 0);
            results.SetValue(Curve2d.Create(high.getGcIntPtr(), true), 1);
            return results;
        }
        /// <summary>
        /// Tests whether this curve is closed, under the default tolerance
        /// </summary>
        /// <returns></returns>
        public bool IsClosed()
        {
            return IsClosed(Tolerance.Global);
        }
        /// <summary>
        /// Tests whether this curve is closed
        /// </summary>
        /// <param name="tolerance"></param>
        /// <returns></returns>
        public bool IsClosed(Tolerance tolerance)
        {
            return GetImpObj().isClosed(tolerance.GetImpObj());
        }
        /// <summary>
        /// Tests whether this curve is degenerate and returns an object representing
        /// the degenerate element if true
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        public bool IsDegenerate(out Entity2d result)
        {
            return IsDegenerate(out result, Tolerance.Global);
        }
        /// <summary>
        /// Tests whether this curve is degenerate and returns an object representing
        /// the degenerate element if true
        /// </summary>
        /// <param name="result"></param>
        /// <param name="tolerance"></param>
        /// <returns></returns>
        public bool IsDegenerate(out Entity2d result, Tolerance tolerance)
        {
            LordeLioEntity2d res = null;

            // res is set only by the native call; it is read only inside the true branch.
            if (GetImpObj().isDegenerate(out res, tolerance.GetImpObj()))
            {
                // The proxy gives up ownership first, so that only the Entity2d created with true
                // frees the degenerate element.
                res.setIsCMemOwn(false);
                result = Entity2d.Create(res.getGcIntPtr(), true);
                return true;
            }
            else
            {
                // On a false answer the out value is always null, never a partial object.
                result = null;
                return false;
            }
        }
        /// <summary>
        /// Tests whether the curve is linear
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        public bool IsLinear(out Line2d line)
        {
            return IsLinear(out line, Tolerance.Global);
        }
        /// <summary>
        /// Tests whether the curve is linear
        /// </summary>
        /// <param name="line"></param>
        /// <param name="tolerance"></param>
        /// <returns></returns>
        public bool IsLinear(out Line2d line, Tolerance tolerance)
        {
            LordeLioLine2d temp = new LordeLioLine2d();

            // temp is filled only when the curve is found to be linear.
            if (GetImpObj().isLinear(temp, tolerance.GetImpObj()))
            {
                temp.setIsCMemOwn(false);
                line = new Line2d(temp.getGcIntPtr(), true);
                return true;
            }
            else
            {
                // When the curve is not linear, line is always null.
                line = null;
                return false;
            }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public bool IsOn(Point2d point)
        {
            return IsOn(point, Tolerance.Global);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public bool IsOn(double parameter)
        {
            return IsOn(parameter, Tolerance.Global);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="point"></param>
        /// <param name="tolerance"></param>
        /// <returns></returns>
        public bool IsOn(Point2d point, Tolerance tolerance)
        {
            return GetImpObj().isOn(point.GetImpObj(), tolerance.GetImpObj());
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="point"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool IsOn(Point2d point, out double value)
        {
            return IsOn(point, out value, Tolerance.Global);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="tolerance"></param>
        /// <returns></returns>
        public bool IsOn(double parameter, Tolerance tolerance)
        {
            return GetImpObj().isOn(parameter, tolerance.GetImpObj());
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="point"></param>
        /// <param name="value"></param>
        /// <param name="tolerance"></param>
        /// <returns></returns>
        public bool IsOn(Point2d point, out double value, Tolerance tolerance)
        {
            double temp;
            // The parameter comes back through a local first and is then copied to the out
            // argument.
            bool res = GetImpObj().isOn(point.GetImpObj(), out temp, tolerance.GetImpObj());
            value = temp;
            return res;
        }
        /// <summary>
        /// Tests whether the curve is periodic
        /// </summary>
        /// <param name="period">The period, if the curve is periodic</param>
        /// <returns>True indicates the curve is periodic</returns>
        public bool IsPeriodic(out double period)
        {
            double temp;
            // The period is copied to the out value whatever the answer is; it has meaning only
            // when the result is true.
            bool res = GetImpObj().isPeriodic(out temp);
            period = temp;
            return res;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="value"></param>
        public void SetInterval(Interval value)
        {
            GetImpObj().setInterval(value.GetImpObj());
        }
        #endregion
        #region internal methods
        internal LordeLioCurve2d GetImpObj()
        {
            // Returns null when m_imp is not a LordeLioCurve2d, and the public members above then fail
            // on their first native call.
            return m_imp as LordeLioCurve2d;
        }
        #endregion
    }
}
