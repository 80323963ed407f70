/*
 * Wraps a native spline object as a database curve, exposing its degree, fit data, NURBS data and
 * type as properties. Each public constructor creates a new owned native spline and then, for the
 * fit-point and NURBS overloads, loads data into it through setFitData or setNurbsData. Property
 * getters create empty managed containers, pass their native buffers to the native getter, and
 * return the containers. The private helpers forward single calls to the native object through
 * GetImpObj. Some report the native status as ErrorStatus, one throws on a failed status, and the
 * rest drop it.
 */
using System;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using Exception = Solvania.Renvevel.Runtime.Exception;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbSpline")]
    public class Spline : Curve
    {
        /// <summary>
        /// Wraps an existing native pointer; the same autoDelete flag goes to both the native
        /// wrapper and the base class, so both agree on whether the native object is released.
        /// </summary>
        internal Spline(IntPtr unmanagedObjPtr, bool autoDelete)
            : this(new GcDbSpline(unmanagedObjPtr, autoDelete), autoDelete)
        {
        }
        internal Spline(GcDbSpline spline, bool autoDelete)
            : base(spline, autoDelete)
        {
        }
        /// <summary>
        /// Creates a fresh native spline owned by this wrapper (true); the fit-point and NURBS
        /// constructors chain here first and then fill the empty spline.
        /// </summary>
        public Spline()
            : this(new GcDbSpline(), true)
        {
        }
        public Spline(Point3dCollection point, int order, double fitTolerance)
            : this()
        {
            // This overload takes no tangents, so both end tangents are passed as zero vectors.
            var startTan = new LordeLioVector3d(0, 0, 0);
            var endTan = new LordeLioVector3d(0, 0, 0);
            GetImpObj().setFitData(point.GetImpObj(), order, fitTolerance, startTan, endTan);
        }

        public Spline(Point3dCollection point, Vector3d startTangent, Vector3d endTangent, int order, double fitTolerance)
            : this()
        {
            GetImpObj().setFitData(point.GetImpObj(), order, fitTolerance, startTangent.GetImpObj(), endTangent.GetImpObj());
        }

        /// <summary>
        /// The native constructor receives the center, normal, major axis, radius ratio and start
        /// and end angles directly, and the result is owned by this wrapper.
        /// </summary>
        public Spline(Point3d center, Vector3d unitNormal, Vector3d majorAxis, double radiusRatio, double startAngle, double endAngle)
            : this(new GcDbSpline(center.GetImpObj(), unitNormal.GetImpObj(), majorAxis.GetImpObj(),
                radiusRatio, startAngle, endAngle), true)
        {
        }

        public Spline(int degree, bool rational, bool closed, bool periodic, Point3dCollection controlPoints,
            DoubleCollection knots, DoubleCollection weights, double controlPointTolerance,
            double knotTolerance)
            : this()
        {
            // Weights and knots are copied into native double arrays in collection order. Each
            // array is sized to the collection count before appending, and weights are copied even
            // when rational is false.
            LordeLioDoubleArray weightsU = new LordeLioDoubleArray();
            weightsU.setPhysicalLength(weights.Count);
            foreach (double weight in weights)
            {
                weightsU.append(weight);
            }
            LordeLioDoubleArray knotsU = new LordeLioDoubleArray();
            knotsU.setPhysicalLength(knots.Count);
            foreach (double knot in knots)
            {
                knotsU.append(knot);
            }
            // The degree, flags, control points, knots, weights and both tolerances all go to the
            // native object in a single call.
            GetImpObj().setNurbsData(degree, rational, closed, periodic, controlPoints.GetImpObj(),
                knotsU, weightsU, controlPointTolerance, knotTolerance);
        }
                
        private void ElevateDegree(int newDegree)
        {
            GetImpObj().elevateDegree(newDegree);
        }

        private Point3d GetControlPointAt(int index)
        {
            var point = new LordeLioPoint3d();
            GetImpObj().getControlPointAt(index, point);
            return new Point3d(point);
        }


        private Point3d GetFitPointAt(int index)
        {
            var point = new LordeLioPoint3d();
            // Unlike GetControlPointAt, this checks the native status and throws a runtime
            // Exception carrying it when the status is not eOk.
            Gcad.ErrorStatus es = GetImpObj().getFitPointAt(index, point);
            if (es != Gcad.ErrorStatus.eOk)
            {
                throw new Exception(es);
            }
            return new Point3d(point);
        }

        /// <summary>
        /// The native status is cast to the managed ErrorStatus and returned to the caller instead
        /// of being thrown.
        /// </summary>
        private ErrorStatus InsertControlPointAt(double knotParam, Point3d controlPoint, double weight)
        {
            return (ErrorStatus)GetImpObj().insertControlPointAt(knotParam, controlPoint.GetImpObj(), weight);
        }


        private void InsertFitPointAt(int index, Point3d point)
        {
            GetImpObj().insertFitPointAt(index, point.GetImpObj());
        }


        private void InsertKnot(double value)
        {
            GetImpObj().insertKnot(value);
        }


        private void PurgeFitData()
        {
            GetImpObj().purgeFitData();
        }

        private ErrorStatus Rebuild(int degree, int numCtrlPts)
        {
            return (ErrorStatus)GetImpObj().rebuild(degree, numCtrlPts);
        }


        private ErrorStatus RemoveControlPointAt(int index)
        {
            return (ErrorStatus)GetImpObj().removeControlPointAt(index);
        }


        private void RemoveFitPointAt(int index)
        {
            GetImpObj().removeFitPointAt(index);
        }


        private ErrorStatus ModifyPositionAndTangent(double param, Point3d point, Vector3d deriv)
        {
            return (ErrorStatus)GetImpObj().modifyPositionAndTangent(param, point.GetImpObj(), deriv.GetImpObj());
        }

        private void SetControlPointAt(int index, Point3d point)
        {
            GetImpObj().setControlPointAt(index, point.GetImpObj());
        }

        private void SetFitPointAt(int index, Point3d point)
        {
            GetImpObj().setFitPointAt(index, point.GetImpObj());
        }


        private void SetWeightAt(int index, double weight)
        {
            GetImpObj().setWeightAt(index, weight);
        }


        private void UpdateFitData()
        {
            GetImpObj().updateFitData();
        }


        private double WeightAt(int index)
        {
            return GetImpObj().weightAt(index);
        }

        private Curve ToPolyline()
        {
            // toPolyline fills the out parameter. A null result means no curve was produced, and
            // then null is returned.
            GcDbCurve curve = null;
            GetImpObj().toPolyline(out curve);
            if (curve == null)
            {
                return null;
            }
            // swigRelease takes the native curve away from the temporary wrapper's ownership. Its
            // handle is rewrapped with autoDelete true, so the returned Curve owns it, and the
            // `as` cast yields null if the wrapper is not a Curve.
            return RXObject.Create(GcDbCurve.swigRelease(curve).Handle, true) as Curve;
        }
        
        private Curve ToPolyline(uint numOfVertices)
        {
            // This overload fixes the precision at 10 and passes the requested vertex count. The
            // vertex count reported back in outVertices is not returned.
            const int precision = 10;
            GcDbCurve curve = null;
            int outVertices = 0;
            GetImpObj().toPolyline(out curve, precision, ref outVertices, numOfVertices);
            if (curve == null)
            {
                return null;
            }
            return RXObject.Create(GcDbCurve.swigRelease(curve).Handle, true) as Curve;
        }

        private Curve ToPolylineWithPrecision(int precision)
        {
            GcDbCurve curve = null;
            GetImpObj().toPolyline(out curve, precision);
            if (curve == null)
            {
                return null;
            }
            return RXObject.Create(GcDbCurve.swigRelease(curve).Handle, true) as Curve;
        }
        public int Degree => GetImpObj().degree();

        public Vector3d StartFitTangent
        {
            get
            {
                // Fit tangents exist only for splines with fit data; without it, NotApplicable is
                // thrown before any native call.
                if (!HasFitData)
                {
                    throw new Exception(ErrorStatus.NotApplicable);
                }
                LordeLioVector3d startTangent = new LordeLioVector3d();
                LordeLioVector3d endTangent = new LordeLioVector3d();
                // The native call returns both tangents at once. This getter keeps only the start
                // tangent, and EndFitTangent repeats the same call to keep only the end one.
                Interop.Check((int)GetImpObj().getFitTangents(startTangent, endTangent));
                return new Vector3d(startTangent);
            }
        }

        public Vector3d EndFitTangent
        {
            get
            {
                if (!HasFitData)
                {
                    throw new Exception(ErrorStatus.NotApplicable);
                }
                LordeLioVector3d startTangent = new LordeLioVector3d();
                LordeLioVector3d endTangent = new LordeLioVector3d();

                Interop.Check((int)GetImpObj().getFitTangents(startTangent, endTangent));
                return new Vector3d(endTangent);
            }
        }

        [System.ComponentModel.Category("Geometry")]
        public FitData FitData
        {
            get
            {
                // Every field is preset so the struct is fully assigned before the native call.
                // knotParam is never filled from the native side and stays
                // NotDefinedParameterization.
                bool fileTangentsExist = false;
                FitData fd = new FitData();
                fd.degree = 0;
                fd.endTangent = new Vector3d(0, 0, 0);
                fd.fitPoints = new Point3dCollection();
                fd.fitTolerance = 0.0;
                fd.startTangent = new Vector3d(0, 0, 0);
                fd.tangentsExist = false;
                fd.knotParam = KnotParameterizationEnum.NotDefinedParameterization;
                LordeLioVector3d startTan = fd.startTangent.GetImpObj();
                LordeLioVector3d endTan = fd.endTangent.GetImpObj();

                // The fit-point collection's native array and the two tangent vectors are passed
                // to getFitData, and the call's status is checked through Interop.Check.
                Interop.Check((int)GetImpObj().getFitData(fd.fitPoints.GetImpObj(), 
                    out fd.degree, out fd.fitTolerance, out fileTangentsExist, startTan, endTan));
                // The tangents-exist flag comes back through a local out variable and is then
                // copied into the struct.
                fd.tangentsExist = fileTangentsExist;
                return fd;
            }
            set
            {
                // Only the points, degree, tolerance and the two tangents are forwarded;
                // tangentsExist and knotParam in the value are not used by the setter.
                LordeLioVector3d startTan = value.startTangent.GetImpObj();
                LordeLioVector3d endTan = value.endTangent.GetImpObj();
                GetImpObj().setFitData(value.fitPoints.GetImpObj(), value.degree, value.fitTolerance,
                    startTan, endTan);
            }
        }

        [UnitType(UnitType.Distance)]
        [System.ComponentModel.Category("Misc")]
        public double FitTolerance
        {
            get
            {
                // Both reading and writing the tolerance require fit data; a control-point-only
                // spline throws NotApplicable either way.
                if (!HasFitData)
                {
                    throw new Exception(ErrorStatus.NotApplicable);
                }
                return GetImpObj().fitTolerance();
            }
            set
            {
                if (!HasFitData)
                {
                    throw new Exception(ErrorStatus.NotApplicable);
                }
                GetImpObj().setFitTol(value);
            }
        }

        [System.ComponentModel.Category("Geometry")]
        public bool HasFitData => GetImpObj().hasFitData();

        [System.ComponentModel.Category("Geometry")]
        public bool IsRational => GetImpObj().isRational();

        public bool IsNull
        {
            get
            {
                // Always false for this type.
                return false;
            }
        }

        [System.ComponentModel.Category("Data Points")]
        public int NumControlPoints => GetImpObj().numControlPoints();
        
        [System.ComponentModel.Category("Data Points")]
        public int NumFitPoints => GetImpObj().numFitPoints();

        [System.ComponentModel.Category("Geometry")]
        public NurbsData NurbsData
        {
            get
            {
                // All fields are preset so the local struct is definitely assigned. The three new
                // collections supply the native arrays that getNurbsData fills.
                NurbsData nd;
                nd.closed = false;
                nd.controlPoints = new Point3dCollection();
                nd.controlPtTol = 0.0;
                nd.degree = 0;
                nd.knots = new DoubleCollection();
                nd.knotTol = 0.0;
                nd.periodic = false;
                nd.rational = false;
                nd.weights = new DoubleCollection();

                LordeLioPoint3dArray ctrlPoints = nd.controlPoints.GetImpObj();
                LordeLioDoubleArray knots = nd.knots.GetImpObj();
                LordeLioDoubleArray weights = nd.weights.GetImpObj();

                GetImpObj().getNurbsData(out nd.degree, out nd.rational, out nd.closed, out nd.periodic,
                    ctrlPoints, knots, weights, out nd.controlPtTol, out nd.knotTol);

                return nd;
            }

            set
            {
                // A rational spline needs weights. For example, rational true with a Count of 0
                // throws GeneralModelingFailure before the native object is touched, while
                // rational false with no weights is passed through.
                if (value.rational && value.weights.Count == 0)
                {
                    throw new Exception(ErrorStatus.GeneralModelingFailure);
                }

                LordeLioPoint3dArray ctrlPoints = value.controlPoints.GetImpObj();
                LordeLioDoubleArray knots = value.knots.GetImpObj();
                LordeLioDoubleArray weights = value.weights.GetImpObj();

                GetImpObj().setNurbsData(value.degree, value.rational, value.closed, value.periodic, ctrlPoints, knots,
                    weights, value.controlPtTol, value.knotTol);
            }
        }

        [System.ComponentModel.Category("Geometry")]
        public override bool IsPlanar => GetImpObj().isPlanar();

        public SplineType Type
        {
            get
            {
                // The native type value is cast straight to SplineType, so the numeric values of
                // the two enums must line up.
                return (SplineType)GetImpObj().type();
            }
            set
            {
                // Only FitPoints selects kFitPoints; every other value, including any value
                // outside the enum, selects kControlPoints.
                if (value == SplineType.FitPoints)
                {
                    GetImpObj().setType(global::SplineType.kFitPoints);
                }
                else
                {
                    GetImpObj().setType(global::SplineType.kControlPoints);
                }
            }
        }

        internal GcDbSpline GetImpObj()
        {
            // Returns null if the wrapped object is not a native spline, so callers here would
            // fail on the first member call.
            return m_imp as GcDbSpline;
        }
    }
}
