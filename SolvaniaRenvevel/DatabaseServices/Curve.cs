using System;
using System.ComponentModel;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

using Interop = Solvania.Renvevel.Runtime.Interop;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Represents the AcDbCurve in unmanaged code
    /// </summary>
    ///
    [Wrapper("AcDbCurve")]
    public abstract partial class Curve : Entity
    {
        internal Curve(GcDbCurve cur, bool autoDelete) : base(cur,autoDelete)
        {
           
        }

        /// <summary>
        /// [ReadOnly] Gets the area enclosed by this curve
        /// </summary>
        public double Area
        {
            get
            {
                // Numeric getters return 0.0 when there is no native object, so a zero here can
                // mean a detached wrapper as well as a zero area. A failing native status throws
                // through Interop.Check.
                GcDbCurve curve = (GcDbCurve)m_imp;

                if (curve != null)
                {
                    double area = 0.0;
                    Interop.Check(curve.getArea(out area));

                    return area;
                }

                // Zero is returned without error when there is no native object.
                return 0.0;
            }
        }

        /// <summary>
        /// Is true if the curve is closed
        /// </summary>
        public bool Closed
        {
            get
            {
                GcDbCurve curve = (GcDbCurve)m_imp;

                if (curve != null)
                    return curve.isClosed();

                // A wrapper without a native object reports false rather than throwing.
                return false;
            }
        }

        /// <summary>
        /// Gets the parameter value at the end of the curve
        /// </summary>
        public double EndParam
        {
            get
            {
                GcDbCurve curve = (GcDbCurve)m_imp;

                if (curve != null)
                {
                    double endParam = 0.0;
                    // Returns 0.0 without a native object, which is indistinguishable from a real
                    // end parameter of zero.
                    Interop.Check(curve.getEndParam(out endParam));

                    return endParam;
                }

                return 0.0;
            }
        }

        /// <summary>
        /// Gets the 3D point coordinates of the end point of the curve
        /// </summary>
        public Geometry.Point3d EndPoint
        {
            get
            {
                // Point and vector getters throw NullPtr when there is no native object, unlike
                // the numeric getters that return 0.0.
                GcDbCurve curve = (GcDbCurve)m_imp;

                if (curve != null)
                {
                    LordeLioPoint3d pnt = new LordeLioPoint3d();
                    Interop.Check(curve.getEndPoint(pnt));

                    return new Geometry.Point3d(pnt);
                }
                else
                    throw new Runtime.Exception(ErrorStatus.NullPtr);
            }
        }

        /// <summary>
        /// Is true if the curve is periodic
        /// </summary>
        public bool IsPeriodic
        {
            get
            {
                GcDbCurve curve = (GcDbCurve)m_imp;

                if (curve != null)
                    return curve.isPeriodic();
                
                // A missing native object reads as non-periodic.
                return false;
            }
        }

        /// <summary>
        /// Gets the parameter value at the start of the curve
        /// </summary>
        public double StartParam
        {
            get
            {
                GcDbCurve curve = (GcDbCurve)m_imp;

                if (curve != null)
                {
                    double startParam = 0.0;
                    // Returns 0.0 without a native object, the same as many real curves whose
                    // start parameter is zero.
                    Interop.Check(curve.getStartParam(out startParam));

                    return startParam;
                }

                return 0.0;
            }
        }

        /// <summary>
        /// Gets the 3D point coordinates of the start point of the curve
        /// </summary>
        public Geometry.Point3d StartPoint
        {
            get
            {
                GcDbCurve curve = (GcDbCurve)m_imp;

                if (curve != null)
                {
                    LordeLioPoint3d pnt = new LordeLioPoint3d();
                    Interop.Check(curve.getStartPoint(pnt));

                    return new Geometry.Point3d(pnt);
                }
                else
                    throw new Runtime.Exception(ErrorStatus.NullPtr);
            }
        }

        /// <summary>
        /// Extends the curve to pass through the specified point along its direction of curvature at the point of extension
        /// </summary>
        /// <param name="newParameter">Parameter of endpoint (start or end) to
        /// be extended</param>
        public virtual void Extend(double newParameter)
        {
            GcDbCurve curve = (GcDbCurve)m_imp;
            if (curve != null)
                Interop.Check(curve.extend(newParameter));
        }

        /// <summary>
        /// Extends the specified end of the curve by the amount required to pass through the
        /// specified point (if possible).
        /// </summary>
        /// <param name="extendStart">Extend start point, otherwise
        /// endpoint</param>
        /// <param name="toPoint">New endpoint</param>
        public virtual void Extend(bool extendStart, Geometry.Point3d toPoint)
        {
            GcDbCurve curve = (GcDbCurve)m_imp;
            if (curve != null)
                Interop.Check(curve.extend(extendStart, toPoint.GetImpObj()));
        }

        /// <summary>
        /// Gets the point on the curve closest to the given 3D point.
        /// </summary>
        /// <param name="givenPoint">Point to test</param>
        /// <param name="extend">True if the curve is to be extended to find the
        /// closest point</param>
        /// <returns>Closest point</returns>
        public virtual Geometry.Point3d GetClosestPointTo(Geometry.Point3d givenPoint, bool extend)
        {
            // The native call fills pnt in place, and the value is read back only after
            // Interop.Check has accepted the status.
            GcDbCurve curve = (GcDbCurve)m_imp;

            if (curve != null)
            {
                LordeLioPoint3d pnt = new LordeLioPoint3d();
                Interop.Check(curve.getClosestPointTo(givenPoint.GetImpObj(), pnt, extend));

                return new Geometry.Point3d(pnt);
            }
            else
                throw new Runtime.Exception(ErrorStatus.NullPtr);
        }

        /// <summary>
        /// Gets the point on the curve whose direction from the given point matches the given normal.
        /// </summary>
        /// <param name="givenPoint">Given point</param>
        /// <param name="direction">Direction</param>
        /// <param name="extend">If true, the curve is extended to find the matching point</param>
        /// <returns>Point with the given normal</returns>
        public virtual Geometry.Point3d GetClosestPointTo(Geometry.Point3d givenPoint, Geometry.Vector3d direction, bool extend)
        {
            GcDbCurve curve = (GcDbCurve)m_imp;

            if (curve != null)
            {
                LordeLioPoint3d pnt = new LordeLioPoint3d();
                // Both the point and the direction are passed to the native call. A failing status
                // throws rather than returning a default point.
                Interop.Check(curve.getClosestPointTo(givenPoint.GetImpObj(), direction.GetImpObj(), pnt, extend));

                return new Geometry.Point3d(pnt);
            }
            else
                throw new Runtime.Exception(ErrorStatus.NullPtr);
        }

        /// <summary>
        /// Gets the distance at the given parameter value
        /// </summary>
        /// <param name="value">Parameter value</param>
        /// <returns>Distance at parameter</returns>
        public virtual double GetDistanceAtParameter(double value)
        {
            GcDbCurve curve = (GcDbCurve)m_imp;

            if (curve != null)
            {
                double dist = 0.0;
                // Without a native object this returns 0.0, the same as the distance at the start
                // of the curve.
                Interop.Check(curve.getDistAtParam(value, out dist));
                return dist;
            }
            return 0.0;
        }

        /// <summary>
        /// Gets the distance along the curve at the given point
        /// </summary>
        /// <param name="point">Point to interrogate</param>
        /// <returns>Distance at point</returns>
        public virtual double GetDistAtPoint(Geometry.Point3d point)
        {
            GcDbCurve curve = (GcDbCurve)m_imp;

            if (curve != null)
            {
                double dist = 0.0;
                // Without a native object this returns 0.0 rather than throwing.
                Interop.Check(curve.getDistAtPoint(point.GetImpObj(), out dist));
                return dist;
            }
            return 0.0;
        }

        /// <summary>
        /// Gets the first derivative vector at the specified 3D point
        /// </summary>
        /// <param name="point">Point to test</param>
        /// <returns>First derivative</returns>
        public virtual Geometry.Vector3d GetFirstDerivative(Geometry.Point3d point)
        {
            GcDbCurve curve = (GcDbCurve)m_imp;

            if (curve != null)
            {
                LordeLioVector3d vec = new LordeLioVector3d();
                Interop.Check(curve.getFirstDeriv(point.GetImpObj(), vec));

                return new Geometry.Vector3d(vec);
            }
            else
                throw new Runtime.Exception(ErrorStatus.NullPtr);
        }

        /// <summary>
        /// Gets the first derivative vector at the specified parameter
        /// </summary>
        /// <param name="value">Input parameter</param>
        /// <returns>First derivative</returns>
        public virtual Geometry.Vector3d GetFirstDerivative(double value)
        {
            GcDbCurve curve = (GcDbCurve)m_imp;

            if (curve != null)
            {
                LordeLioVector3d vec = new LordeLioVector3d();
                Interop.Check(curve.getFirstDeriv(value, vec));

                return new Geometry.Vector3d(vec);
            }
            else
                throw new Runtime.Exception(ErrorStatus.NullPtr);
        }

        /// <summary>
        /// Creates a curve which is the orthographic projection of this curve onto a given plane
        /// </summary>
        /// <param name="planeToProjectOn">Projection plane</param>
        /// <returns>Projected curve</returns>
        public virtual Curve GetOrthoProjectedCurve(Geometry.Plane planeToProjectOn)
        {
            GcDbCurve curve = (GcDbCurve)m_imp, newCurve = null;

            if (curve != null)
            {
                Interop.Check(curve.getOrthoProjectedCurve(planeToProjectOn.GetImpObj(), out newCurve));
                // swigRelease takes ownership away from the swig proxy, so the new curve is owned
                // only by the managed wrapper that Create builds with autoDelete true. The result
                // is null if Create does not produce a Curve.
                return (RXObject.Create(GcDbCurve.swigRelease(newCurve).Handle, true)) as Curve;
            }

            return null;
        }

        /// <summary>
        /// Gets the parameter at the given distance along the curve from its startpoint
        /// </summary>
        /// <param name="dist">Given distance</param>
        /// <returns>Parameter position</returns>
        public virtual double GetParameterAtDistance(double dist)
        {
            GcDbCurve curve = (GcDbCurve)m_imp;

            if (curve != null)
            {
                double param = 0.0;
                // Without a native object this returns 0.0 rather than throwing.
                Interop.Check(curve.getParamAtDist(dist, out param));
                return param;
            }
            return 0.0;
        }

        /// <summary>
        /// Gets the parameter value at the given point
        /// </summary>
        /// <param name="point">The given point</param>
        /// <returns>Parameter value</returns>
        public virtual double GetParameterAtPoint(Geometry.Point3d point)
        {
            GcDbCurve curve = (GcDbCurve)m_imp;

            if (curve != null)
            {
                double param = 0.0;
                // Without a native object this returns 0.0 rather than throwing.
                Interop.Check(curve.getParamAtPoint(point.GetImpObj(), out param));
                return param;
            }
            return 0.0;
        }

        /// <summary>
        /// Gets the 3D point at the given distance along the curve
        /// </summary>
        /// <param name="value">Distance from start point to required point</param>
        /// <returns>Point on curve</returns>
        public virtual Geometry.Point3d GetPointAtDist(double value)
        {
            GcDbCurve curve = (GcDbCurve)m_imp;

            if (curve != null)
            {
                LordeLioPoint3d pnt = new LordeLioPoint3d();
                // Throws NullPtr when there is no native object. A native failure, for example a
                // distance beyond the curve, throws through Interop.Check.
                Interop.Check(curve.getPointAtDist(value, pnt));

                return new Geometry.Point3d(pnt);
            }
            else
                throw new Runtime.Exception(ErrorStatus.NullPtr);
        }

        /// <summary>
        /// Gets the 3D point at the given parameter value along the curve
        /// </summary>
        /// <param name="value">Parameter value</param>
        /// <returns>Point at parameter</returns>
        public virtual Geometry.Point3d GetPointAtParameter(double value)
        {
            GcDbCurve curve = (GcDbCurve)m_imp;

            if (curve != null)
            {
                LordeLioPoint3d pnt = new LordeLioPoint3d();
                Interop.Check(curve.getPointAtParam(value, pnt));

                return new Geometry.Point3d(pnt);
            }
            else
                throw new Runtime.Exception(ErrorStatus.NullPtr);
        }

        /// <summary>
        /// Creates a planar curve which is the projection of this curve onto a given plane along a given direction
        /// </summary>
        /// <param name="planeToProjectOn">Projection plane</param>
        /// <param name="projectionDirection">Projection direction</param>
        /// <returns>Projected curve</returns>
        public virtual Curve GetProjectedCurve(Geometry.Plane planeToProjectOn, Geometry.Vector3d projectionDirection)
        {
            GcDbCurve curve = (GcDbCurve)m_imp, newCurve = null;

            if (curve != null)
            {
                Interop.Check(curve.getProjectedCurve(planeToProjectOn.GetImpObj(), projectionDirection.GetImpObj(), out newCurve));
                // Ownership of the projected curve passes from the swig proxy to the new managed
                // wrapper, as in GetOrthoProjectedCurve.
                return (RXObject.Create(GcDbCurve.swigRelease(newCurve).Handle, true)) as Curve;
            }
            
            return null;
        }

        /// <summary>
        /// Gets the second derivative vector at the specified 3D point along the curve
        /// </summary>
        /// <param name="point">The given point</param>
        /// <returns>Derivative</returns>
        public virtual Geometry.Vector3d GetSecondDerivative(Geometry.Point3d point)
        {
            GcDbCurve curve = (GcDbCurve)m_imp;

            if (curve != null)
            {
                LordeLioVector3d vec = new LordeLioVector3d();
                Interop.Check(curve.getSecondDeriv(point.GetImpObj(), vec));

                return new Geometry.Vector3d(vec);
            }
            else
                throw new Runtime.Exception(ErrorStatus.NullPtr);
        }

        /// <summary>
        /// Gets the second derivative vector at the specified parameter
        /// </summary>
        /// <param name="value">Input parameter</param>
        /// <returns>Derivative</returns>
        public virtual Geometry.Vector3d GetSecondDerivative(double value)
        {
            GcDbCurve curve = (GcDbCurve)m_imp;

            if (curve != null)
            {
                LordeLioVector3d vec = new LordeLioVector3d();
                Interop.Check(curve.getSecondDeriv(value, vec));

                return new Geometry.Vector3d(vec);
            }
            else
                throw new Runtime.Exception(ErrorStatus.NullPtr);
        }

        /// <summary>
        /// Gets the spline representation of this curve
        /// </summary>
        [Category("Geometry")]
        public virtual Spline Spline
        {
            get
            {
                GcDbSpline pSpline = null;
                Interop.Check(GetImpObj().getSpline(out pSpline));

                // The returned spline is a new native object owned by the managed wrapper. Unlike
                // the other members, this getter has no null check on the native object.
                return RXObject.Create(GcDbSpline.swigRelease(pSpline).Handle, true) as Spline;
            }
        }

        /// <summary>
        /// Reverses the direction of this curve
        /// </summary>
        public virtual void ReverseCurve()
        {
            // Without a native object the call does nothing. Otherwise a failing native status
            // throws.
            GcDbCurve pImp = (GcDbCurve)m_imp;
            if (pImp != null)
            {
                Interop.Check(pImp.reverseCurve());
            }
        }

        #region AcGe Interaction
        /// <summary>
        /// Creates a new instance of this curve based on the given geometric curve.
        /// </summary>
        /// <param name="geCurve">Source geometric curve</param>
        /// <returns>New curve</returns>
        public static Curve CreateFromGeCurve(Geometry.Curve3d geCurve)
        {
            // Uses the global tolerance. The overload taking a tolerance lives in another part of
            // this partial class.
            return CreateFromGeCurve(geCurve, Geometry.Tolerance.Global);
        }

        /// <summary>
        /// Creates a new instance of this curve based on the given geometric curve.
        /// </summary>
        /// <param name="geCurve">Source geometric curve</param>
        /// <param name="vec">Normal of plane</param>
        /// <returns>New curve</returns>
        public static Curve CreateFromGeCurve(Geometry.Curve3d geCurve, Geometry.Vector3d vec)
        {
            return CreateFromGeCurve(geCurve, vec, Geometry.Tolerance.Global);
        }

        /// <summary>
        /// Creates a new instance of this curve based on the given geometric curve.
        /// </summary>
        /// <param name="geCurve">Source geometric curve</param>
        /// <param name="tolerance">User-defined tolerance</param>
        /// <returns>New curve</returns>
        public static Curve CreateFromGeCurve(Geometry.Curve3d geCurve, Geometry.Tolerance tolerance)
        {
            // No normal: the native side picks the plane.
            return CreateFromGeCurve(geCurve, (LordeLioVector3d)null, tolerance);
        }

        /// <summary>
        /// Creates a new instance of this curve based on the given geometric curve.
        /// </summary>
        /// <param name="geCurve">Source geometric curve</param>
        /// <param name="vec">Normal of plane</param>
        /// <param name="tolerance">User-defined tolerance</param>
        /// <returns>New curve</returns>
        public static Curve CreateFromGeCurve(Geometry.Curve3d geCurve, Geometry.Vector3d vec, Geometry.Tolerance tolerance)
        {
            return CreateFromGeCurve(geCurve, vec.GetImpObj(), tolerance);
        }

        private static Curve CreateFromGeCurve(Geometry.Curve3d geCurve, LordeLioVector3d normal, Geometry.Tolerance tolerance)
        {
            GcDbCurve newCurve;
            Interop.Check(GcDbCurve.createFromLordeLioCurve(geCurve.GetImpObj(), out newCurve, normal, tolerance.GetImpObj()));
            // As in GetOrthoProjectedCurve, the new curve is owned by the managed wrapper alone.
            return RXObject.Create(GcDbCurve.swigRelease(newCurve).Handle, true) as Curve;
        }

        /// <summary>
        /// Gets the 2D or 3D geometric curve corresponding to this curve.
        /// </summary>
        /// <returns>Geometric curve</returns>
        public Geometry.Curve3d GetGeCurve()
        {
            // Uses the global tolerance, and returns null when there is no native object.
            return GetGeCurve(Geometry.Tolerance.Global);
        }

        /// <summary>
        /// Gets the 2D or 3D geometric curve corresponding to this curve.
        /// </summary>
        /// <param name="tolerance">User-defined tolerance</param>
        /// <returns>Geometric curve</returns>
        public Geometry.Curve3d GetGeCurve(Geometry.Tolerance tolerance)
        {
            GcDbCurve pImp = ((GcDbCurve)(m_imp));
            if ((pImp != null))
            {
                LordeLioCurve3d pRet = null;
                Interop.Check(pImp.getLordeLioCurve(out pRet, tolerance.GetImpObj()));
                // The managed geometry object is built around the native pointer with ownership
                // set to true. The swig proxy must therefore give up ownership before it is
                // disposed, or the native curve would be freed twice.
                Geometry.Curve3d managedGeoObj = Geometry.Curve3d.Create(pRet.getGcIntPtr(), true);
                // Clearing the proxy's ownership here must come before Dispose on the next line.
                pRet.setIsCMemOwn(false);
                pRet.Dispose();
                return managedGeoObj;
            }
            // Null, not an exception, signals a wrapper without a native object.
            return null;
        }

        /// <summary>
        /// Converts object to geometric curve
        /// </summary>
        /// <param name="geCurve">Source geometric curve</param>
        public void SetFromGeCurve(Geometry.Curve3d geCurve)
        {
            // Forwards with the global tolerance to the overload taking a tolerance.
            SetFromGeCurve(geCurve, Geometry.Tolerance.Global);
        }

        /// <summary>
        /// Converts object to geometric curve
        /// </summary>
        /// <param name="geCurve">Source geometric curve</param>
        /// <param name="vec">Normal of plane</param>
        public void SetFromGeCurve(Geometry.Curve3d geCurve, Geometry.Vector3d vec)
        {
            SetFromGeCurve(geCurve, vec, Geometry.Tolerance.Global);
        }

        /// <summary>
        /// Converts object to geometric curve
        /// </summary>
        /// <param name="geCurve">Source geometric curve</param>
        /// <param name="tolerance">User-defined tolerance</param>
        public void SetFromGeCurve(Geometry.Curve3d geCurve, Geometry.Tolerance tolerance)
        {
            GcDbCurve pImp = (GcDbCurve)m_imp;
            if (pImp != null)
                Interop.Check(pImp.setFromLordeLioCurve(geCurve.GetImpObj(), null, tolerance.GetImpObj()));
        }

        /// <summary>
        /// Converts object to geometric curve
        /// </summary>
        /// <param name="geCurve">Source geometric curve</param>
        /// <param name="vec">Normal of plane</param>
        /// <param name="tolerance">User-defined tolerance</param>
        public void SetFromGeCurve(Geometry.Curve3d geCurve, Geometry.Vector3d vec, Geometry.Tolerance tolerance)
        {
            GcDbCurve pImp = (GcDbCurve)m_imp;
            if (pImp != null)
                Interop.Check(pImp.setFromLordeLioCurve(geCurve.GetImpObj(), vec.GetImpObj(), tolerance.GetImpObj()));
        }
        #endregion

        #region Extras
        /// <summary>
        /// Gets the curves resulting from splitting this curve at the specified parameters
        /// </summary>
        public virtual DBObjectCollection GetSplitCurves(Geometry.DoubleCollection value)
        {
            LordeLioDoubleArray param = new LordeLioDoubleArray();

            // Each split parameter is copied into a native array in the caller's order. The array
            // is only sorted after the native split has run.
            foreach(double d in value)
            {
                param.append(d);
            }

            DBObjectCollection res = new DBObjectCollection();
            // The native array wraps the collection's own unmanaged storage, so the curves written
            // by the native split land straight in res. The false flag passed here is handed to
            // the wrapper unchanged.
            LordeLioVoidPtrArray newCurves = new LordeLioVoidPtrArray(res.UnmanagedObject, false);

            GcDbCurve pcur = (GcDbCurve)m_imp;
            // No null check is made here. A wrapper without a native object fails at this call
            // instead of returning an empty collection.
            Interop.Check(pcur.getSplitCurves(param, newCurves));

            // Pieces are reordered only for closed curves that yielded at least two pieces. Open
            // curves and single results come back in native order.
            if (pcur.isClosed() && res.Count > 1)
            {
                GcDbObjectPtrArray pp = res.GetImpObj();

                // For an ellipse the last piece is moved to the front. Pieces [A,B,C] become
                // [C,A,B].
                if(pcur.isKindOf(GcDbEllipse.desc()))
                {
                    pp.insertAt(0, pp.last());
                    pp.removeLast();
                }
                else if(pcur.isKindOf(GcDbPolyline.desc()))
                {
                    // Sorting is done in place, so first() and last() below are the smallest and
                    // largest split parameters.
                    GcCxxAdapter.gcSortDoubleArray(param);
                    // The reorder applies only when the smallest parameter compares greater than
                    // zero and more than one parameter was given. A split at parameter 0, or a
                    // single parameter, leaves the order as returned.
                    if(GcCxxAdapter.gcCmpDouble(param.first(), 0) == 1 && param.length() > 1)
                    {
                        double end = 0;

                        // The end parameter is needed to test whether the largest split parameter
                        // reaches the end of the curve.
                        pcur.getEndParam(out end);

                        // The reorder runs when there are at most two pieces, or when the largest
                        // parameter is not below the end parameter.
                        if(pp.length() <= 2 || GcCxxAdapter.gcCmpDouble(param.last(), end) != -1)
                        {
                            // The first and last pieces are swapped, then the new first piece is
                            // moved to the back. Pieces [A,B,C] become [C,B,A], then [B,A,C]. With
                            // two pieces, [A,B] becomes [B,A] and then [A,B] again.
                            pp.swap(0, pp.length() - 1);
                            pp.append(pp.first());
                            pp.removeFirst();
                        }
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Splits the curve at the given collection of points
        /// </summary>
        public virtual DBObjectCollection GetSplitCurves(Geometry.Point3dCollection points)
        {
            DBObjectCollection dbc = new DBObjectCollection();
            LordeLioVoidPtrArray curves = new LordeLioVoidPtrArray(dbc.UnmanagedObject, false);
            // The native split writes its pieces directly into dbc through the wrapped storage.
            // The collection is returned empty only if the native call adds nothing.
            Interop.Check(GetImpObj().getSplitCurves(points.GetImpObj(), curves));

            return dbc;
        }

        /// <summary>
        /// Gets the curves resulting from offsetting this curve
        /// </summary>
        /// <param name="offsetDist">The offset distance</param>
        public virtual DBObjectCollection GetOffsetCurves(double offsetDist)
        {
            DBObjectCollection dbc = new DBObjectCollection();
            LordeLioVoidPtrArray curves = new LordeLioVoidPtrArray(dbc.UnmanagedObject, false);
            // Offset results are written into dbc through its unmanaged storage. A failing status
            // throws through Interop.Check, and the partly filled collection is never returned.
            Interop.Check(GetImpObj().getOffsetCurves(offsetDist, curves));

            return dbc;
        }
        #endregion

        /// <summary>
        /// Returns null rather than throwing when the native object is missing or is not a
        /// GcDbCurve.
        /// </summary>
        internal GcDbCurve GetImpObj()
        {
            return m_imp as GcDbCurve;
        }

    }

    /// <summary>
    /// Readonly structure to return the result of a field evaluation call.
    /// </summary>
    public struct FieldEvaluationResult
    {
        /// <summary>
        /// The number of fields found to evaluate.
        /// </summary>
        public int Found
        {
            get
            {
                return m_numFound;
            }
        }

        /// <summary>
        /// The number of fields that were actually evaluated.
        /// </summary>
        public int Evaluated
        {
            get
            {
                return m_numEvaluated;
            }
        }

        internal int m_numFound;
        internal int m_numEvaluated;
    }

    /// <summary>
    /// Concrete wrapper for native curves that have no more specific managed type.
    /// </summary>
    internal class ImpCurve : Curve
    {
        /// <summary>
        /// The autoDelete flag is passed both to the native proxy and to the base wrapper.
        /// </summary>
        internal ImpCurve(IntPtr unmanagedPointer, bool autoDelete) : this(new GcDbCurve(unmanagedPointer, autoDelete),autoDelete)
        {
        }

        internal ImpCurve(GcDbCurve gcImp,bool autoDelete) : base(gcImp, autoDelete)
        {
        }

        internal GcDbCurve GetImpObj()
        {
            return m_imp as GcDbCurve;
        }
    }
}
