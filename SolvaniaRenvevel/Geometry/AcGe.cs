/*
 * Wraps native geometry objects (the LordeLio types) in managed classes: 3D curves, a list of 3D
 * curves with an enumerator, a value type for curve boundaries, and a 2D curve–curve intersector.
 * Each wrapper keeps its native object in m_imp and reaches it through a typed GetImpObj cast.
 * Calls that produce new native objects move ownership into the returned wrapper by clearing the
 * temporary wrapper's ownership flag with setIsCMemOwn(false). Curve3d.Create reads a raw native
 * pointer's entity kind and builds the matching managed subclass. Overloads without a Tolerance
 * forward to Tolerance.Global.
 */
using Solvania.Renvevel.Colors;
using System;
using System.Collections.Generic;
using System.Linq;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    /// <summary>
    /// Abstract base for managed 3D curves; every query casts m_imp to LordeLioCurve3d and forwards
    /// to the native method, converting native points, intervals and planes back into managed
    /// wrappers.
    /// </summary>
    [Wrapper("AcGeCurve3d")]
    public abstract class Curve3d : Entity3d
    {
        /// <summary>
        /// The native call fills a scratch point that is thrown away; only the yes/no answer is
        /// kept, so unlike EndPoint this getter does not throw when the curve has no end point.
        /// </summary>
        public bool HasEndPoint
        {
            get
            {
                var ptEnd = new LordeLioPoint3d();
                return ((LordeLioCurve3d)m_imp).hasEndPoint(ptEnd);
            }
        }

        public bool HasStartPoint
        {
            get
            {
                var ptStart = new LordeLioPoint3d();
                return ((LordeLioCurve3d)m_imp).hasStartPoint(ptStart);
            }
        }

        /// <summary>
        /// Throws InvalidOperationException when the native curve reports no end point, so callers
        /// that are unsure should check HasEndPoint first.
        /// </summary>
        public Point3d EndPoint
        {
            get
            {
                var ptEnd = new LordeLioPoint3d();
                if (!GetImpObj().hasEndPoint(ptEnd))
                {
                    throw new InvalidOperationException();
                }
                return new Point3d(ptEnd);
            }
        }

        /// <summary>
        /// Same pattern as EndPoint: a missing start point raises InvalidOperationException rather
        /// than returning a default point.
        /// </summary>
        public Point3d StartPoint
        {
            get
            {
                var ptStart = new LordeLioPoint3d();
                if (!GetImpObj().hasStartPoint(ptStart))
                {
                    throw new InvalidOperationException();
                }
                return new Point3d(ptStart);
            }
        }


        /// <summary>
        /// The native bound block is first held by a temporary wrapper whose ownership flag is then
        /// cleared, so the BoundBlock3d created with autoDelete true is the one marked to free it.
        /// </summary>
        public BoundBlock3d BoundBlock
        {
            get
            {
                var blk = new LordeLioBoundBlock3d(GetImpObj().boundBlock()) as LordeLioEntity3d;
                blk.setIsCMemOwn(false);
                return BoundBlock3d.Create(blk.getGcIntPtr(), true);
            }
        }


        /// <summary>
        /// Same ownership hand-off as BoundBlock, but built from the native orthoBoundBlock result.
        /// </summary>
        public BoundBlock3d OrthoBoundBlock
        {
            get
            {
                var blk = new LordeLioBoundBlock3d(GetImpObj().orthoBoundBlock()) as LordeLioEntity3d;
                blk.setIsCMemOwn(false);
                return BoundBlock3d.Create(blk.getGcIntPtr(), true);
            }
        }
        /// <summary>
        /// Hands the native curve and its ownership flag to the Entity3d base, which stores it in
        /// m_imp.
        /// </summary>
        internal Curve3d(LordeLioCurve3d curve3d, bool autoDelete) : base(curve3d, autoDelete)
        {
        }

        /// <summary>
        /// The same autoDelete value goes both to the native wrapper and to the managed base, so
        /// both agree on who frees the pointer.
        /// </summary>
        internal Curve3d(IntPtr unmanagedPointer, bool autoDelete)
            : this(new LordeLioCurve3d(unmanagedPointer, autoDelete), autoDelete) 
        {
        }

        /// <summary>
        /// Defaults to autoDelete false, so the returned wrapper does not free the native curve;
        /// the caller keeps ownership.
        /// </summary>
        internal static Curve3d Create(IntPtr unmanagedPointer)
        {
            return Create(unmanagedPointer, false);
        }

        /// <summary>
        /// Factory used wherever a raw native curve pointer must become a managed object of the
        /// correct subclass.
        /// </summary>
        public static Curve3d Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            // This probe wrapper is built with autoDelete false, so it only inspects the pointer
            // and never frees it, whatever autoDelete the caller passes.
            var imp = new LordeLioCurve3d(unmanagedPointer, false);
            // Linear and spline families are matched with isKindOf before the exact type switch,
            // so any subtype of those families goes to their own factories.
            if (imp.isKindOf(LordeLio.EntityId.kLinearEnt3d))
                return LinearEntity3d.Create(unmanagedPointer, autoDelete);
            if (imp.isKindOf(LordeLio.EntityId.kSplineEnt3d))
                return SplineEntity3d.Create(unmanagedPointer, autoDelete);
            var type = imp.type();
            switch (type)
            {
                case LordeLio.EntityId.kCircArc3d:
                    return CircularArc3d.Create(unmanagedPointer, autoDelete);
                case LordeLio.EntityId.kCompositeCrv3d:
                    return CompositeCurve3d.Create(unmanagedPointer, autoDelete);
                case LordeLio.EntityId.kExternalCurve3d:
                    return ExternalCurve3d.Create(unmanagedPointer, autoDelete);
                case LordeLio.EntityId.kEllipArc3d:
                    return EllipticalArc3d.Create(unmanagedPointer, autoDelete);
                case LordeLio.EntityId.kOffsetCurve3d:
                    return OffsetCurve3d.Create(unmanagedPointer, autoDelete);
                // Any kind not listed here, including a plain curve base type, is rejected with
                // InvalidOperationException instead of returning a generic wrapper.
                default:
                    throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// The argument is a curve parameter, not a distance; GetParameterOf and
        /// GetParameterAtLength give parameters for a point or a length.
        /// </summary>
        public Point3d EvaluatePoint(double value)
        {
            return new Point3d(((LordeLioCurve3d)this.m_imp).evalPoint(value));
        }

        /// <summary>
        /// Splits the curve over the given interval into pieces; the native call fills a pointer
        /// array and a parallel int array of ownership flags.
        /// </summary>
        public Curve3d[] Explode(Interval interval)
        {
            var vPtArrs = new LordeLioVoidPtrArray();
            var isOwns = new LordeLioIntArray();
            // The native success flag is handed to Interop.CheckBool before the output arrays are
            // read.
            Interop.CheckBool(GetImpObj().explode(vPtArrs, isOwns, interval.GetImpObj()));
            var count = vPtArrs.length();
            var retArr = new Curve3d[count];
            for (int i = 0; i < count; i++)
            {
                // A flag of 1 gives that piece's wrapper autoDelete true; any other value leaves
                // the native piece unowned by the wrapper, so pieces that are views into this
                // curve stay alive with it.
                retArr.SetValue(Curve3d.Create(vPtArrs.at(i), isOwns.at(i) == 1), i);
            }
            return retArr;
        }

        /// <summary>
        /// Returns a two-element array: index 0 is the left segment and index 1 the right segment
        /// at the given parameter.
        /// </summary>
        public Curve3d[] GetSplitCurves(double value)
        {
            LordeLioCurve3d leftSegment = null;
            LordeLioCurve3d rightSegment = null;
            // Both segments come back as new native objects; clearing their ownership flags and
            // recreating them with autoDelete true moves the freeing duty to the returned Curve3d
            // wrappers.
            GetImpObj().getSplitCurves(value, out leftSegment, out rightSegment);
            (leftSegment as LordeLioEntity3d).setIsCMemOwn(false);
            (rightSegment as LordeLioEntity3d).setIsCMemOwn(false);

            var retArr = new Curve3d[2];
            retArr.SetValue(Curve3d.Create((leftSegment as LordeLioEntity3d).getGcIntPtr(), true), 0);
            retArr.SetValue(Curve3d.Create((rightSegment as LordeLioEntity3d).getGcIntPtr(), true), 1);
            return retArr;
        }

        public double GetArea(double startingParameter, double endingParameter)
        {
            return GetArea(startingParameter, endingParameter, Tolerance.Global);
        }

        /// <summary>
        /// The native area result is passed through Interop.CheckBool; the area value is only read
        /// after that call.
        /// </summary>
        public double GetArea(double startingParameter, double endingParameter, Tolerance tolerance)
        {
            double area = 0.0;
            Interop.CheckBool(
            (m_imp as LordeLioCurve3d).area(startingParameter, endingParameter, out area, tolerance.GetImpObj()));
            return area;
        }


        public PointOnCurve3d[] GetClosestPointTo(Curve3d curve3d)
        {
            return GetClosestPointTo(curve3d, Tolerance.Global);
        }

        public PointOnCurve3d GetClosestPointTo(Point3d point)
        {
            return GetClosestPointTo(point, Tolerance.Global);
        }

        /// <summary>
        /// Result index 0 is the nearest point on this curve and index 1 the matching nearest point
        /// on the other curve.
        /// </summary>
        public PointOnCurve3d[] GetClosestPointTo(Curve3d curve3d, Tolerance tolerance)
        {
            var ptNearest = new LordeLioPointOnCurve3d();
            var ptOnOtherNearest = new LordeLioPointOnCurve3d();
            GetImpObj().getClosestPointTo(curve3d.GetImpObj(), ptNearest, ptOnOtherNearest, tolerance.GetImpObj());
            var retArr = new PointOnCurve3d[2];
            retArr.SetValue(new PointOnCurve3d(ptNearest, false), 0);
            retArr.SetValue(new PointOnCurve3d(ptOnOtherNearest, false), 1);
            return retArr;
        }

        /// <summary>
        /// The returned PointOnCurve3d wraps the native result with autoDelete false.
        /// </summary>
        public PointOnCurve3d GetClosestPointTo(Point3d point, Tolerance tolerance)
        {
            var ptNearest = new LordeLioPointOnCurve3d();
            GetImpObj().getClosestPointTo(point.GetImpObj(), ptNearest, tolerance.GetImpObj());
            return new PointOnCurve3d(ptNearest, false);
        }

        /// <summary>
        /// A null curve is rejected here with NullReferenceException before the tolerance overload
        /// dereferences it.
        /// </summary>
        public double GetDistanceTo(Curve3d curve)
        {
            if (curve == null)
                throw new NullReferenceException();
            return GetDistanceTo(curve, Tolerance.Global);
        }

        public double GetDistanceTo(Point3d point)
        {
            return GetDistanceTo(point, Tolerance.Global);
        }

        public double GetDistanceTo(Curve3d curve, Tolerance tolerance)
        {
            return GetImpObj().distanceTo(curve.GetImpObj(), tolerance.GetImpObj());
        }

        public double GetDistanceTo(Point3d point, Tolerance tolerance)
        {
            return GetImpObj().distanceTo(point.GetImpObj(), tolerance.GetImpObj());
        }

        /// <summary>
        /// The native interval is freshly allocated here and wrapped with autoDelete true, so the
        /// returned Interval owns it.
        /// </summary>
        public Interval GetInterval()
        {
            var interval = new LordeLioInterval();
            GetImpObj().getInterval(interval);
            return new Interval(interval, true);
        }

        public double GetLength(double fromParameter, double toParameter, double tolerance)
        {
            return GetImpObj().length(fromParameter, toParameter);
        }

        /// <summary>
        /// Finds the point on the curve where the normal passes through the given point, using the
        /// global tolerance.
        /// </summary>
        public PointOnCurve3d GetNormalPoint(Point3d point)
        {
            return GetNormalPoint(point, Tolerance.Global);
        }

        public PointOnCurve3d GetNormalPoint(Point3d point, Tolerance tolerance)
        {
            var ptOn = new LordeLioPointOnCurve3d();
            GetImpObj().getNormalPoint(point.GetImpObj(), ptOn, tolerance.GetImpObj());
            return new PointOnCurve3d(ptOn, false);
        }


        public Entity3d GetOrthoProjectEntity(Plane projectionPlane)
        {
            return GetOrthoProjectEntity(projectionPlane, Tolerance.Global);
        }

        /// <summary>
        /// Projects the curve perpendicularly onto the plane; the native result may be a different
        /// entity type, which is why Entity3d rather than Curve3d is returned.
        /// </summary>
        public Entity3d GetOrthoProjectEntity(Plane projectionPlane, Tolerance tolerance)
        {
            var curve3d = this.m_imp as LordeLioCurve3d;
            if (curve3d != null)
            {
                // This returns null when the native projection yields nothing or when the
                // implementation is not a LordeLioCurve3d.
                var retEnt = curve3d.orthoProject(projectionPlane.GetImpObj(), tolerance.GetImpObj());
                if (retEnt != null)
                {
                    // The result is created with autoDelete false and the temporary wrapper's
                    // ownership flag is cleared before disposing it, so disposing the temporary
                    // does not release the native entity the result refers to.
                    var ent = Entity3d.Create(retEnt.getGcIntPtr(), false);
                    retEnt.setIsCMemOwn(false);
                    retEnt.Dispose();
                    return ent;
                }
                return null;
            }
            return null;
        }

        public double GetParameterAtLength(double datumParameter, double length, bool direction, double tolerance)
        {
            return GetImpObj().paramAtLength(datumParameter, length, direction);
        }

        /// <summary>
        /// Inverse of EvaluatePoint: gives the parameter at which the given point lies, judged with
        /// the global tolerance.
        /// </summary>
        public double GetParameterOf(Point3d point)
        {
            return GetParameterOf(point, Tolerance.Global);
        }

        public double GetParameterOf(Point3d point, Tolerance tolerance)
        {
            return GetImpObj().paramOf(point.GetImpObj(), tolerance.GetImpObj());
        }

        /// <summary>
        /// Returns a two-item list, not an array as GetClosestPointTo does: item 0 is on this curve
        /// and item 1 on the other curve, measured along projectDirection.
        /// </summary>
        public List<PointOnCurve3d> GetProjectedClosestPointTo(Curve3d curve3d, Vector3d projectDirection)
        {
            return GetProjectedClosestPointTo(curve3d, projectDirection, Tolerance.Global);
        }

        public PointOnCurve3d GetProjectedClosestPointTo(Point3d point, Vector3d projectDirection)
        {
            return GetProjectedClosestPointTo(point, projectDirection, Tolerance.Global);
        }

        public List<PointOnCurve3d> GetProjectedClosestPointTo(Curve3d curve3d, Vector3d projectDirection, Tolerance tolerance)
        {
            var ptNearest = new LordeLioPointOnCurve3d();
            var ptOnOtherNearest = new LordeLioPointOnCurve3d();
            GetImpObj().getProjClosestPointTo(curve3d.GetImpObj(), projectDirection.GetImpObj(), ptNearest, ptOnOtherNearest, tolerance.GetImpObj());
            return new List<PointOnCurve3d>{
                new PointOnCurve3d(ptNearest, false),
                new PointOnCurve3d(ptOnOtherNearest, false)
            };
        }

        /// <summary>
        /// Closest point on this curve to the given point when distances are measured along
        /// projectDirection.
        /// </summary>
        public PointOnCurve3d GetProjectedClosestPointTo(Point3d point, Vector3d projectDirection, Tolerance tolerance)
        {
            var ptNearest = new LordeLioPointOnCurve3d();
            GetImpObj().getProjClosestPointTo(point.GetImpObj(), projectDirection.GetImpObj(), ptNearest, tolerance.GetImpObj());
            return new PointOnCurve3d(ptNearest, false);
        }


        public Entity3d GetProjectedEntity(Plane projectionPlane, Vector3d projectDirection)
        {
            return GetProjectedEntity(projectionPlane, projectDirection, Tolerance.Global);
        }

        /// <summary>
        /// Same ownership handling as GetOrthoProjectEntity, but the projection follows
        /// projectDirection instead of the plane normal.
        /// </summary>
        public Entity3d GetProjectedEntity(Plane projectionPlane, Vector3d projectDirection, Tolerance tolerance)
        {
            var curve3d = this.m_imp as LordeLioCurve3d;
            if (curve3d != null)
            {
                var retEnt = curve3d.project(projectionPlane.GetImpObj(), projectDirection.GetImpObj(), tolerance.GetImpObj());
                if (retEnt != null)
                {
                    var ent = Entity3d.Create(retEnt.getGcIntPtr(), false);
                    retEnt.setIsCMemOwn(false);
                    retEnt.Dispose();
                    return ent;
                }
                return null;
            }
            return null;
        }

        /// <summary>
        /// The native reverseParam result is wrapped with autoDelete false, so the returned wrapper
        /// does not free it.
        /// </summary>
        public Curve3d GetReverseParameterCurve()
        {
            return Curve3d.Create((GetImpObj().reverseParam() as LordeLioEntity3d).getGcIntPtr(), false);
        }

        /// <summary>
        /// Samples between two parameters so that the chord deviation stays within chordHeight.
        /// </summary>
        public PointOnCurve3d[] GetSamplePoints(double fromParameter, double toParameter, double chordHeight)
        {
            var pts = new LordeLioPoint3dArray();
            var parameters = new LordeLioDoubleArray();
            GetImpObj().getSamplePoints(fromParameter, toParameter, chordHeight, pts, parameters, false);
            // The array size comes from the native point count, and each entry is rebuilt from the
            // matching parameter as a PointOnCurve3d tied to this curve, not to the sampled point
            // coordinates.
            var length = pts.length();
            var retArr = new PointOnCurve3d[length];
            for (int i = 0; i < length; i++)
            {
                retArr.SetValue(new PointOnCurve3d(this, parameters.at(i)), i);
            }
            return retArr;
        }

        /// <summary>
        /// Takes numSample samples over the curve; here the result size comes from the parameter
        /// array, and each entry again wraps this curve at that parameter.
        /// </summary>
        public PointOnCurve3d[] GetSamplePoints(int numSample)
        {
            var pts = new LordeLioPoint3dArray();
            var parameters = new LordeLioDoubleArray();
            GetImpObj().getSamplePoints(numSample, pts, parameters);
            var length = parameters.length();
            var retArr = new PointOnCurve3d[length];
            for (int i = 0; i < length; i++)
            {
                retArr.SetValue(new PointOnCurve3d(this, parameters.at(i)), i);
            }
            return retArr;
        }


        /// <summary>
        /// Closed test under the global tolerance; the tolerance overload lets callers loosen or
        /// tighten the end-point comparison.
        /// </summary>
        public bool IsClosed()
        {
            return IsClosed(Tolerance.Global);
        }

        public bool IsClosed(Tolerance tolerance)
        {
            return GetImpObj().isClosed(tolerance.GetImpObj());
        }

        

        public bool IsCoplanarWith(Curve3d curve3d , out Plane plane)
        {
            return IsCoplanarWith(curve3d, out plane, Tolerance.Global);
        }

        /// <summary>
        /// On success the native plane's ownership flag is cleared before wrapping; on failure the
        /// out plane is null, so callers must check the return value first.
        /// </summary>
        public bool IsCoplanarWith(Curve3d curve3d, out Plane plane, Tolerance tolerance)
        {
            var result = new LordeLioPlane();
            if (GetImpObj().isCoplanarWith(curve3d.GetImpObj(), result, tolerance.GetImpObj()))
            {
                (result as LordeLioEntity3d).setIsCMemOwn(false);
                plane = new Plane(result, false);
                return true;
            }
            plane = null;
            return false;
        }

        /// <summary>
        /// Forwards to the tolerance overload with Tolerance.Global.
        /// </summary>
        public bool IsDegenerate(out Entity3d result)
        {
            return IsDegenerate(out result, Tolerance.Global);
        }

        /// <summary>
        /// When the curve degenerates, the native degenerate entity comes back through the out
        /// parameter and is rewrapped as a managed Entity3d with autoDelete true.
        /// </summary>
        public bool IsDegenerate(out Entity3d result, Tolerance tolerance)
        {
            LordeLioEntity3d ent3d = null;
            if (GetImpObj().isDegenerate(out ent3d, tolerance.GetImpObj()))
            {
                // Order matters: the managed result is created before the temporary wrapper's
                // ownership flag is cleared and it is disposed.
                result = Entity3d.Create(ent3d.getGcIntPtr(), true);
                ent3d.setIsCMemOwn(false);
                ent3d.Dispose();
                return true;
            }
            // On the false path any entity the native call still returned is disposed, and the out
            // result is set to null.
            ent3d?.Dispose();
            result = null;
            return false;
        }

        public bool IsLinear(out Line3d line)
        {
            return IsLinear(out line, Tolerance.Global);
        }

        /// <summary>
        /// A native line is filled only when the curve is linear within tolerance; on false the out
        /// line is null.
        /// </summary>
        public bool IsLinear(out Line3d line, Tolerance tolerance)
        {
            var ln = new LordeLioLine3d();
            if (GetImpObj().isLinear(ln, tolerance.GetImpObj()))
            {
                (ln as LordeLioEntity3d).setIsCMemOwn(false);
                line = new Line3d(ln, false);
                return true;
            }
            line = null;
            return false;
        }

        /// <summary>
        /// Point-on-curve test with the global tolerance.
        /// </summary>
        public bool IsOn(Point3d point)
        {
            return IsOn(point, Tolerance.Global);
        }
              

        /// <summary>
        /// Tests whether a parameter value lies on the curve, with the global tolerance.
        /// </summary>
        public bool IsOn(double value)
        {
            return IsOn(value, Tolerance.Global);
        }

        public bool IsOn(Point3d point, out double value)
        {
            value = 0;
            return false; 
        }



        public bool IsOn(Point3d point, Tolerance tolerance)
        {
            return GetImpObj().isOn(point.GetImpObj(), tolerance.GetImpObj());
        }

        public bool IsOn(double value, Tolerance tolerance)
        {
            return GetImpObj().isOn(value, tolerance.GetImpObj());
        }

        public bool IsOn(Point3d point, out double value, Tolerance tolerance)
        {
            value = 0;
            return false;
        }

        public bool IsPeriodic(out double period)
        {
            period = 0;
            return false;
        }

        public bool IsPlanar(out Plane plane)
        {
            return IsPlanar(out plane, Tolerance.Global);
        }

        /// <summary>
        /// Same pattern as IsCoplanarWith: a plane is returned only when the native test succeeds,
        /// otherwise null.
        /// </summary>
        public bool IsPlanar(out Plane plane, Tolerance tolerance)
        {
            var result = new LordeLioPlane();
            if (GetImpObj().isPlanar(result, tolerance.GetImpObj()))
            {
                (result as LordeLioEntity3d).setIsCMemOwn(false);
                plane = new Plane(result, false);
                return true;
            }
            plane = null;
            return false;
        }

        /// <summary>
        /// Replaces the curve's parameter interval with the given one.
        /// </summary>
        public void SetInterval(Interval value)
        {
            // A null interval raises NullReferenceException here rather than inside the native
            // call.
            if (value == null)
                throw new NullReferenceException();
            GetImpObj().setInterval(value.GetImpObj() as LordeLioInterval);
        }

        /// <summary>
        /// Returns null when m_imp holds a different native type; most Curve3d members dereference
        /// the result without a check.
        /// </summary>
        internal LordeLioCurve3d GetImpObj()
        {
            return (this.m_imp as LordeLioCurve3d);
        }
    }

    /// <summary>
    /// Represents a collection of Curve3ds.
    /// </summary>
    public sealed class Curve3dCollection : DisposableWrapper, System.Collections.IList, System.Collections.ICollection, System.Collections.IEnumerable
    {
        /// <summary>
        /// Starts with an empty native pointer array that this collection owns and will free.
        /// </summary>
        public Curve3dCollection()
        {
            m_imp = new LordeLioCurve3dPtrArray();
            AutoDelete = true;
        }

        /// <summary>
        /// Mirrors the native ownership flag instead of a managed field; with no native object it
        /// reads false and setting it does nothing.
        /// </summary>
        public new bool AutoDelete
        {
            get
            {
                return GetImpObj()?.getIsCMemOwn() ?? false;
            }
            internal set
            {
                GetImpObj()?.setIsCMemOwn( value );
            }
        }

        /// <summary>
        /// Counts as disposed when there is no native object or its pointer is zero.
        /// </summary>
        public new bool IsDisposed
        {
            get
            {
                return (GetImpObj()?.getGcIntPtr() ?? IntPtr.Zero) == IntPtr.Zero;
            }
        }

        public new IntPtr UnmanagedObject
        {
            get
            {
                return GetImpObj()?.getGcIntPtr() ?? IntPtr.Zero;
            }
        }

        /// <summary>
        /// Frees the native array only when this wrapper owns it and it is still live, so
        /// non-owning wrappers over shared arrays leave them intact.
        /// </summary>
        protected override void DeleteUnmanagedObject()
        {
            if (m_imp == null) return;
            if (AutoDelete && !IsDisposed)
                GetImpObj()?.Dispose();
        }

        /// <summary>
        /// Replaces the wrapped native array with one over the given pointer and copies the
        /// ownership flag onto it.
        /// </summary>
        internal override void Attach(IntPtr unmanagedPointer, bool autoDelete)
        {
            base.m_imp = new LordeLioCurve3dPtrArray(unmanagedPointer, autoDelete);
            AutoDelete = autoDelete;
        }

        /// <summary>
        /// Checks go from cheap to costly: type, same instance, count, same native wrapper, same
        /// native pointer, then a native element-wise equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var col = obj as Curve3dCollection;
            if (col == null)
                return false;
            if ((object)this == (object)col)
                return true;
            // Differing counts return false early, which also keeps GetHashCode (the count)
            // consistent with Equals.
            if (Count != col.Count)
                return false;

            var otherImpobj = col.GetImpObj();
            var impObj = GetImpObj();

            if (otherImpobj == impObj)
                return true;
            if (otherImpobj == null)
                return false;
            if (impObj == null)
                return false;

            // Two distinct wrappers over the same native pointer are equal without calling the
            // native comparison.
            if (otherImpobj.getGcIntPtr() == impObj.getGcIntPtr())
            {
                return true;
            }

            return otherImpobj.equal(impObj);
        }

        /// <summary>
        /// The hash is taken from the curve count, so collections that are equal share a hash, and
        /// is 0 when there is no implementation object.
        /// </summary>
        public override int GetHashCode()
        {
            var impObj = GetImpObj();
            if (impObj == null)
                return 0;
            return Count;
        }

        #region System.Collections.IList Members

        int System.Collections.IList.Add(object value)
        {
            return Add(value as Curve3d);
        }

        /// <summary>
        /// Empties the native array; no Curve3d wrappers are disposed here.
        /// </summary>
        public void Clear()
        {
            GetImpObj().removeAll();
        }

        bool System.Collections.IList.Contains(object value)
        {
            return Contains(value as Curve3d);
        }

        int System.Collections.IList.IndexOf(object value)
        {
            return IndexOf(value as Curve3d);
        }

        void System.Collections.IList.Insert(int index, object value)
        {
            Insert(index, value as Curve3d);
        }

        void System.Collections.IList.Remove(object value)
        {
            Remove(value as Curve3d);
        }

        /// <summary>
        /// Valid indexes run from 0 to Count - 1; anything else throws before reaching native code.
        /// </summary>
        public void RemoveAt(int index)
        {
            if (index < 0 || index >= Count) throw new ArgumentOutOfRangeException("index");
            GetImpObj().removeAt(index);
        }

        /// <summary>
        /// The list can grow and shrink through Add, Insert, Remove and Clear, so it is reported as
        /// neither fixed-size nor read-only.
        /// </summary>
        bool System.Collections.IList.IsFixedSize
        {
            get
            {
                return false;
            }
        }

        bool System.Collections.IList.IsReadOnly
        {
            get
            {
                return false;
            }
        }

        object System.Collections.IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                this[index] = (Curve3d)value;
            }
        }

        /// <summary>
        /// Each get builds a new Curve3d wrapper with autoDelete false, so two reads of the same
        /// index give different objects and the wrappers never free the stored curves.
        /// </summary>
        public Curve3d this[int index]
        {
            get
            {
                if (index < 0 || index >= Count) throw new ArgumentOutOfRangeException("index");
                // Curve3d.Create picks the subclass from the native type, so an element of an
                // unlisted kind throws InvalidOperationException here.
                return Curve3d.Create((GetImpObj().at(index) as LordeLioEntity3d).getGcIntPtr(), false);
                
            }
            set
            {
                // The value is checked for null before the range, so a null value at a bad index
                // reports ArgumentNullException.
                if (value == null) throw new ArgumentNullException("value");
                if (index < 0 || index >= Count) throw new ArgumentOutOfRangeException("index");
                GetImpObj().setAt(index, value.GetImpObj());
            }
        }

        /// <summary>
        /// Appends the native curve and returns whatever the native append call returns.
        /// </summary>
        public int Add(Curve3d value)
        {
            return GetImpObj().append(value.GetImpObj());
        }

        public bool Contains(Curve3d value)
        {
            return GetImpObj().contains(value.GetImpObj());
        }

        public int IndexOf(Curve3d value)
        {
            return GetImpObj().find(value.GetImpObj());
        }

        /// <summary>
        /// Unlike the indexer, index may equal Count, which inserts at the end; for Count 3 the
        /// valid range is 0 to 3.
        /// </summary>
        public void Insert(int index, Curve3d value)
        {
            if (index < 0 || index > Count) throw new ArgumentOutOfRangeException("index");
            GetImpObj().insertAt(index, value.GetImpObj());
        }

        public void Remove(Curve3d value)
        {
            GetImpObj().remove(value.GetImpObj());
        }

        #endregion

        #region System.Collections.ICollection Members

        /// <summary>
        /// Reads the native length live, and is 0 when there is no native array.
        /// </summary>
        public int Count
        {
            get
            {
                return GetImpObj()?.length() ?? 0;
            }
        }

        /// <summary>
        /// Returns null, so callers cannot lock on the collection through ICollection.
        /// </summary>
        object System.Collections.ICollection.SyncRoot
        {
            get
            {
                return null;
            }
        }

        bool System.Collections.ICollection.IsSynchronized
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Writes Count elements starting at index; for Count 3 and index 2, slots 2, 3 and 4 are
        /// filled, and Array.SetValue throws if the target array is too short.
        /// </summary>
        void System.Collections.ICollection.CopyTo(Array array, int index)
        {
            for (int i = 0; i < Count; ++i)
                array.SetValue(this[i], index + i);
        }

        /// <summary>
        /// Typed copy with the same slot layout as the ICollection version; each slot gets a fresh
        /// wrapper from the indexer.
        /// </summary>
        public void CopyTo(Curve3d[] array, int index)
        {
            for (int i = 0; i < Count; ++i)
                array.SetValue(this[i], index + i);
        }

        #endregion

        #region System.Collections.IEnumerable Members

        /// <summary>
        /// The enumerator reads through the live collection, so changes made during enumeration
        /// change what it yields.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return new Curve3dCollectionEnumerator(this);
        }

        #endregion

        /// <summary>
        /// Wraps an existing native array; autoDelete decides whether this collection frees it.
        /// </summary>
        internal Curve3dCollection(IntPtr unmanagedPointer, bool autoDelete)
        {
            m_imp = new LordeLioCurve3dPtrArray(unmanagedPointer, autoDelete);
            AutoDelete = autoDelete;
        }

        /// <summary>
        /// Adopts an existing native wrapper object directly, then applies the ownership flag to
        /// it.
        /// </summary>
        internal Curve3dCollection(LordeLioCurve3dPtrArray gcImp, bool autoDelete)
        {
            m_imp = gcImp;
            AutoDelete = autoDelete;
        }

        /// <summary>
        /// Returns null if m_imp is not a native curve pointer array; Count and the ownership
        /// properties allow that through null checks.
        /// </summary>
        internal LordeLioCurve3dPtrArray GetImpObj()
        {
            return (this.m_imp as LordeLioCurve3dPtrArray);
        }
    }

    /// <summary>
    /// Enumerator.
    /// </summary>
    sealed class Curve3dCollectionEnumerator : System.Collections.IEnumerator
    {
        /// <summary>
        /// Collection being walked; it is read on every call, never copied.
        /// </summary>
        Curve3dCollection m_col;
        /// <summary>
        /// Current position; -1 means before the first element.
        /// </summary>
        int m_i;

        /// <summary>
        /// Starts before the first element, so MoveNext must be called before Current.
        /// </summary>
        internal Curve3dCollectionEnumerator(Curve3dCollection collection)
        {
            m_col = collection;
            m_i = -1;
        }

        /// <summary>
        /// Throws InvalidOperationException before the first MoveNext or after the end; otherwise
        /// it returns a new wrapper from the indexer.
        /// </summary>
        public Curve3d Current
        {
            get
            {
                if (m_i < 0 || m_i >= m_col.Count)
                    throw new InvalidOperationException();
                return m_col[m_i];
            }
        }

        object System.Collections.IEnumerator.Current
        {
            get
            {
                return Current;
            }
        }

        /// <summary>
        /// Advances, then compares with the current Count: for Count 2 the calls give index 0 true,
        /// 1 true, then 2 false.
        /// </summary>
        public bool MoveNext()
        {
            ++m_i;
            return m_i < m_col.Count;
        }

        /// <summary>
        /// Goes back to before the first element, so the next MoveNext yields index 0 again.
        /// </summary>
        public void Reset()
        {
            m_i = -1;
        }
    }

    /// <summary>
    /// Represents closed connected curve.
    /// </summary>
    public struct CurveBoundaryData
    {
        #region Members

        /// <summary>
        /// Set only by code in this assembly; a default instance has null arrays and both
        /// orientations false.
        /// </summary>
        internal Curve2d[] curve2ds;
        internal Entity3d[] curve3ds;
        internal bool orientation2d;
        internal bool orientation3d;

        #endregion

        #region Properties

        /// <summary>
        /// The Orientation in 2d surface's parameter space. true if counterclock wise; otherwise false.
        /// </summary>
        public bool Orientation2d
        {
            get
            {
                return orientation2d;
            }
        }

        /// <summary>
        /// The orientation in 3d surface. true if orientation same to surface's normal direction;otherwise false.
        /// </summary>
        public bool Orientation3d
        {
            get
            {
                return orientation3d;
            }
        }

        #endregion

        #region Operations

        /// <summary>
        /// Gets the curves in the boundary data. The curves are 2d curves on a surface's parameter space.
        /// </summary>
        /// <returns>A set of 2d curves.</returns>
        public Curve2d[] GetCurve2ds()
        {
            return curve2ds;
        }

        /// <summary>
        /// Gets the curves in the boundary data. The curves are 3d curves.
        /// </summary>
        /// <returns>A set of 3d curves.</returns>
        public Entity3d[] GetCurve3ds()
        {
            return curve3ds;
        }

        /// <summary>
        /// Combines the four fields with multiply-by-37 and XOR; the arrays contribute their
        /// reference hashes, matching the reference comparison in IsEqualTo.
        /// </summary>
        public override int GetHashCode()
        {
            int retValue = this.curve2ds != null ? this.curve2ds.GetHashCode() : 0;
            retValue = (retValue * 37) ^ (this.curve3ds != null ? this.curve3ds.GetHashCode() : 0);
            retValue = (retValue * 37) ^ (this.orientation2d.GetHashCode());
            retValue = (retValue * 37) ^ (this.orientation3d.GetHashCode());
            return retValue;
        }

        /// <summary>
        /// Boxed values of other types and null are never equal; a boxed CurveBoundaryData goes
        /// through IsEqualTo.
        /// </summary>
        public override bool Equals(object other)
        {
            if (other == null) return false;
            if (other is CurveBoundaryData)
            {
                CurveBoundaryData otherData = (CurveBoundaryData)other;
                return IsEqualTo(otherData);
            }
            else
                return false;
        }

        /// <summary>
        /// Orientations are compared first; each array pair then passes if both are the same
        /// reference, and otherwise fails if either is null.
        /// </summary>
        public bool IsEqualTo(CurveBoundaryData a)
        {
            if (this.orientation3d != a.orientation3d || this.orientation2d != a.orientation2d)
                return false;
            // Array.Equals is reference equality, so two instances holding separate arrays with
            // the same curves compare unequal.
            if (this.curve2ds != a.curve2ds)
            {
                if (this.curve2ds == null || a.curve2ds == null)
                    return false;
                if (!this.curve2ds.Equals(a.curve2ds))
                    return false;
            }

            if (this.curve3ds != a.curve3ds)
            {
                if (this.curve3ds == null || a.curve3ds == null)
                    return false;
                if (!this.curve3ds.Equals(a.curve3ds))
                    return false;
            }
            return true;
        }

        #endregion

        #region Operator

        /// <summary>
        /// Both operators delegate to IsEqualTo, so they agree with Equals.
        /// </summary>
        public static bool operator ==(CurveBoundaryData a, CurveBoundaryData b)
        {
            return a.IsEqualTo(b);
        }

        public static bool operator !=(CurveBoundaryData a, CurveBoundaryData b)
        {
            return !(a == b);
        }

        #endregion
    }

    /// <summary>
    /// Managed wrapper over a native 2D curve–curve intersector; the intersection is computed from
    /// the curves, optional parameter ranges and tolerance given at construction.
    /// </summary>
    [Wrapper("AcGeCurveCurveInt2d")]
    public sealed class CurveCurveIntersector2d : Entity2d
    {
        /// <summary>
        /// Creates an empty native intersector that this wrapper owns.
        /// </summary>
        public CurveCurveIntersector2d()
            : this(new LordeLioCurveCurveInt2d(), true)
        {
        }

        /// <summary>
        /// Limits the search to range1 on curve1 and range2 on curve2, using the given tolerance.
        /// </summary>
        public CurveCurveIntersector2d(Curve2d curve1, Curve2d curve2, Interval range1, Interval range2, Tolerance tolerance) :
            this(new LordeLioCurveCurveInt2d(curve1.GetImpObj(), curve2.GetImpObj(), range1.GetImpObj(), range2.GetImpObj(), tolerance.GetImpObj()), true)
        {
        }

        public CurveCurveIntersector2d(Curve2d curve1, Curve2d curve2, Interval range1, Interval range2) :
            this(new LordeLioCurveCurveInt2d(curve1.GetImpObj(), curve2.GetImpObj(), range1.GetImpObj(), range2.GetImpObj()), true)
        {
        }

        public CurveCurveIntersector2d(Curve2d curve1, Curve2d curve2, Tolerance tolerance) :
            this(new LordeLioCurveCurveInt2d(curve1.GetImpObj(), curve2.GetImpObj(), tolerance.GetImpObj()), true)
        {
        }

        /// <summary>
        /// The shortest form leaves ranges and tolerance to the native defaults; every public
        /// constructor creates an owned native object.
        /// </summary>
        public CurveCurveIntersector2d(Curve2d curve1, Curve2d curve2) :
            this(new LordeLioCurveCurveInt2d(curve1.GetImpObj(), curve2.GetImpObj()), true)
        {
        }

        /// <summary>
        /// Curve2d.Create is given the native curve2 object directly rather than an IntPtr.
        /// </summary>
        public Curve2d Curve2
        {
            get
            {
                return Curve2d.Create(GetImpObj().curve2());
            }
        }

        /// <summary>
        /// The native count of intersection points; valid indexes for GetIntersectionPoint run from
        /// 0 to this count minus 1.
        /// </summary>
        public int NumberOfIntersectionPoints
        {
            get
            {
                return GetImpObj().numIntPoints();
            }
        }

        /// <summary>
        /// Converts the native point at the given intersection index into a managed Point2d.
        /// </summary>
        public Point2d GetIntersectionPoint(int number)
        {
            return new Point2d(GetImpObj().intPoint(number));
        }

        /// <summary>
        /// Wraps an existing native intersector pointer; autoDelete decides whether the wrapper
        /// frees it.
        /// </summary>
        public static CurveCurveIntersector2d Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            return new CurveCurveIntersector2d(unmanagedPointer, autoDelete);
        }

        /// <summary>
        /// Returns a two-element array: index 0 holds the first parameter the native call writes
        /// and index 1 the second, for the given intersection index.
        /// </summary>
        public double[] GetIntersectionParameters(int intersection)
        {
            var retArr = new double[2];
            double p1;
            double p2;
            GetImpObj().getIntParams(intersection, out p1, out p2);
            retArr[0] = p1;
            retArr[1] = p2;
            return retArr;
        }



        /// <summary>
        /// The same autoDelete value goes to both the native wrapper and the Entity2d base.
        /// </summary>
        internal CurveCurveIntersector2d(IntPtr unmanagedPointer, bool autoDelete) 
            : this(new LordeLioCurveCurveInt2d(unmanagedPointer, autoDelete), autoDelete) { }

        internal CurveCurveIntersector2d(LordeLioCurveCurveInt2d circArc2d, bool autoDelete) : base(circArc2d, autoDelete) { }

        /// <summary>
        /// Returns null when m_imp is not a native 2D curve–curve intersector; the members above
        /// dereference it without a check.
        /// </summary>
        internal LordeLioCurveCurveInt2d GetImpObj()
        {
            return (this.m_imp as LordeLioCurveCurveInt2d);
        }
    }
}
