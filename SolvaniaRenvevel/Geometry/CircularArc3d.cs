/*
 * Wraps a native three-dimensional circular arc and exposes its normal, reference vector, center,
 * end points, angles and radius. Tangent, closest-point, intersection, projection and Set calls
 * are forwarded to the native arc. Tolerance-free overloads delegate with Tolerance.Global. The
 * intersection methods return a two-element array, or null when the native call fails or reports
 * zero hits, and the projected intersection returns four. The two curve-based Set overloads check
 * the native status with Interop.CheckBool, the other Set calls forward without a check, and no
 * member catches exceptions.
 */
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.Geometry {
/// <summary>
/// Managed wrapper over a native LordeLioCircArc3d, reached through direct casts of m_imp.
/// </summary>
[Wrapper("AcGeCircArc3d")]
public sealed class CircularArc3d : Solvania.Renvevel.Geometry.Curve3d {
    /// <summary>
    /// Read-only here; SetAxes and the Set overloads change the normal.
    /// </summary>
    public Vector3d Normal {
      get {
        return new Vector3d(((LordeLioCircArc3d)m_imp).normal());
      }
    }
    /// <summary>
    /// Read-only; changed only through SetAxes or the full Set overload.
    /// </summary>
    public Vector3d ReferenceVector {
      get {
        return new Vector3d(((LordeLioCircArc3d)m_imp).refVec());
      }
    }
    public Point3d Center {
      get {
        return new Point3d(((LordeLioCircArc3d)m_imp).center());
      }
      set {
        ((LordeLioCircArc3d)m_imp).setCenter(value.GetImpObj());
      }
    }
    public Point3d StartPoint {
      get {
        return new Point3d(((LordeLioCircArc3d)m_imp).startPoint());
      }
    }
    public Point3d EndPoint {
      get {
        return new Point3d(((LordeLioCircArc3d)m_imp).endPoint());
      }
    }
    public double StartAngle {
      get {
        return ((LordeLioCircArc3d)m_imp).startAng();
      }
    }
    public double EndAngle {
      get {
        return ((LordeLioCircArc3d)m_imp).endAng();
      }
    }
    /// <summary>
    /// The setter forwards to the native setRadius with no range check.
    /// </summary>
    public double Radius {
      get {
        return ((LordeLioCircArc3d)m_imp).radius();
      }
      set {
        ((LordeLioCircArc3d)m_imp).setRadius(value);
      }
    }
    /// <summary>
    /// Internal here rather than private. autoDelete goes to both the native wrapper and the base.
    /// </summary>
    internal CircularArc3d(System.IntPtr unmanagedPointer, bool autoDelete) : 
      this(new LordeLioCircArc3d(unmanagedPointer, autoDelete), autoDelete){}
    internal CircularArc3d(LordeLioCircArc3d circArc3d, bool autoDelete) 
      : base(circArc3d, autoDelete) {
    }
    public CircularArc3d() : this(new LordeLioCircArc3d(), true){}
    public CircularArc3d(Point3d startPoint, Point3d point, Point3d endPoint) 
      : this(new LordeLioCircArc3d(startPoint.GetImpObj(), point.GetImpObj(), endPoint.GetImpObj()), true) {
    }
    /// <summary>
    /// Center, plane normal and radius; other arc data comes from the native constructor.
    /// </summary>
    public CircularArc3d(Point3d center, Vector3d normal, double radius) 
      : this(new LordeLioCircArc3d(center.GetImpObj(), normal.GetImpObj(), radius), true) {
    }
    /// <summary>
    /// Center, normal, reference vector, radius and the two angles go to the native constructor
    /// unchanged.
    /// </summary>
    public CircularArc3d(Point3d center, Vector3d normal, Vector3d referenceVector, double radius, double startAngle, double endAngle) 
      : this(new LordeLioCircArc3d(center.GetImpObj(), normal.GetImpObj(), referenceVector.GetImpObj(), radius, startAngle, endAngle), true) {
    }
    public static CircularArc3d Create(System.IntPtr unmanagedPointer, bool autoDelete) {
      return new CircularArc3d(unmanagedPointer, autoDelete);
    }
    public Point3d[] ClosestPointToPlane(PlanarEntity plane) {
      return ClosestPointToPlane(plane, Tolerance.Global);
    }
    /// <summary>
    /// Slot 0 holds the point the native call returns and slot 1 the point it writes into
    /// closestPoint. The result is never null and always has both slots.
    /// </summary>
    public Point3d[] ClosestPointToPlane(PlanarEntity plane, Tolerance tolerance) {
      LordeLioPoint3d closestPoint = new LordeLioPoint3d();
      LordeLioPoint3d retVal = ((LordeLioCircArc3d)m_imp).closestPointToPlane(((LordeLioPlanarEnt)plane.m_imp), closestPoint, tolerance.GetImpObj());
      Point3d[] array = new Point3d[2];
      array.SetValue(new Point3d(retVal), 0);
      array.SetValue(new Point3d(closestPoint), 1);
      return array;
    }
    /// <summary>
    /// The native plane is filled in place by getPlane. The Plane wrapper gets autoDelete false.
    /// </summary>
    public Plane GetPlane() {
      LordeLioPlane plane = new LordeLioPlane();
      ((LordeLioCircArc3d)m_imp).getPlane(plane);
      return new Plane(plane, false);
    }
    public Line3d GetTangent(Point3d pointValue) {
      return GetTangent(pointValue, Tolerance.Global);
    }
    public Line3d GetTangent(Point3d pointValue, Tolerance tolerance) {
      LordeLioLine3d tangent = new LordeLioLine3d();
      ((LordeLioCircArc3d)m_imp).tangent(pointValue.GetImpObj(), tangent, tolerance.GetImpObj());
      // The tangent line is wrapped with autoDelete false, as the plane in GetPlane is.
      return new Line3d(tangent, false);
    }
    public Point3d[] IntersectWith(CircularArc3d arc) {
      return IntersectWith(arc, Tolerance.Global);
    }
    public Point3d[] IntersectWith(LinearEntity3d line) {
      return IntersectWith(line, Tolerance.Global);
    }
    public Point3d[] IntersectWith(PlanarEntity plane) {
      return IntersectWith(plane, Tolerance.Global);
    }
    public Point3d[] IntersectWith(CircularArc3d arc, Tolerance tolerance) {
      int numInt = 0;
      LordeLioPoint3d intPoint1 = new LordeLioPoint3d();
      LordeLioPoint3d intPoint2 = new LordeLioPoint3d();
      // A false native return gives null.
      if (!((LordeLioCircArc3d)m_imp).intersectWith(((LordeLioCircArc3d)arc.m_imp), out numInt, intPoint1, intPoint2, tolerance.GetImpObj())) {
        return null;
      }
      // A true return with numInt 0 also gives null, so a non-null array means the native call
      // reported at least one hit.
      if (numInt == 0) {
        return null;
      }
      // Two slots even when numInt is 1. The array does not pass the count on, so a caller cannot
      // tell from it whether slot 1 is a real hit.
      Point3d[] array = new Point3d[2];
      array.SetValue(new Point3d(intPoint1), 0);
      array.SetValue(new Point3d(intPoint2), 1);
      return array;
    }
    public Point3d[] IntersectWith(LinearEntity3d line, Tolerance tolerance) {
      int numInt = 0;
      var intPoint1 = new LordeLioPoint3d();
      var intPoint2 = new LordeLioPoint3d();
      // line.m_imp is cast to LordeLioLinearEnt3d, so lines, segments and rays all go through this
      // call.
      if (!((LordeLioCircArc3d)m_imp).intersectWith(((LordeLioLinearEnt3d)line.m_imp), out numInt, intPoint1, intPoint2, tolerance.GetImpObj())) {
        return null;
      }
      if (numInt == 0) {
        return null;
      }
      Point3d[] array = new Point3d[2];
      array.SetValue(new Point3d(intPoint1), 0);
      array.SetValue(new Point3d(intPoint2), 1);
      return array;
    }
    /// <summary>
    /// Takes a plane or a bounded plane. Null and two-slot rules are as in the arc overload.
    /// </summary>
    public Point3d[] IntersectWith(PlanarEntity plane, Tolerance tolerance) {
      int num = 0;
      var pnt = new LordeLioPoint3d();
      var pnt2 = new LordeLioPoint3d();
      // plane.m_imp is cast to LordeLioPlanarEnt.
      if (!((LordeLioCircArc3d)m_imp).intersectWith(((LordeLioPlanarEnt)plane.m_imp), out num, pnt, pnt2, tolerance.GetImpObj())) {
        return null;
      }
      if (num == 0) {
        return null;
      }
      Point3d[] array = new Point3d[2];
      array.SetValue(new Point3d(pnt), 0);
      array.SetValue(new Point3d(pnt2), 1);
      return array;
    }
    public bool IsInside(Point3d pointValue) {
      return IsInside(pointValue, Tolerance.Global);
    }
    /// <summary>
    /// Returns the native isInside result directly.
    /// </summary>
    public bool IsInside(Point3d pointValue, Tolerance tolerance) {
      return ((LordeLioCircArc3d)m_imp).isInside(pointValue.GetImpObj(), tolerance.GetImpObj());
    }
    public Point3d[] ProjectedIntersectWith(LinearEntity3d line, Vector3d projectionDirection) {
      return ProjectedIntersectWith(line, projectionDirection, Tolerance.Global);
    }
    /// <summary>
    /// Returns null when the call fails or no intersection is found. Slots 0-1 are the projected
    /// hits and 2-3 the hits on this arc.
    /// </summary>
    public Point3d[] ProjectedIntersectWith(LinearEntity3d line, Vector3d projectionDirection, Tolerance tolerance) {
      int numInt = 0;
      LordeLioPoint3d projIntPoint = new LordeLioPoint3d();
      LordeLioPoint3d projIntPoint2 = new LordeLioPoint3d();
      LordeLioPoint3d intPoint1 = new LordeLioPoint3d();
      LordeLioPoint3d intPoint2 = new LordeLioPoint3d();
      // The || short-circuits, so numInt is read only after projIntersectWith has returned true
      // and set it.
      if (!((LordeLioCircArc3d)m_imp).projIntersectWith(((LordeLioLinearEnt3d)line.m_imp), projectionDirection.GetImpObj(), out numInt, projIntPoint, projIntPoint2, intPoint1, intPoint2, tolerance.GetImpObj()) || numInt == 0) {
        return null;
      }
      // The four-slot array always has all four entries filled, whatever numInt is.
      Point3d[] array = new Point3d[4];
      array.SetValue(new Point3d(projIntPoint), 0);
      array.SetValue(new Point3d(projIntPoint2), 1);
      array.SetValue(new Point3d(intPoint1), 2);
      array.SetValue(new Point3d(intPoint2), 3);
      return array;
    }
    public void Set(Point3d startPoint, Point3d pointOnArc, Point3d endPoint) {
      ((LordeLioCircArc3d)m_imp).set(startPoint.GetImpObj(), pointOnArc.GetImpObj(), endPoint.GetImpObj());
    }
    public void Set(Point3d center, Vector3d normal, double radius) {
      ((LordeLioCircArc3d)m_imp).set(center.GetImpObj(), normal.GetImpObj(), radius);
    }
    public void Set(Curve3d curve1, Curve3d curve2, double radius, double param1, double param2) {
      bool status = false;
      ((LordeLioCircArc3d)m_imp).set((LordeLioCurve3d)curve1.m_imp
        , (LordeLioCurve3d)curve2.m_imp, radius, out param1, out param2, out status);
      // status is set by the native set through its out parameter, so CheckBool sees the native
      // result and not the initial false.
      Interop.CheckBool(status);
    }
    public void Set(Curve3d curve1, Curve3d curve2, Curve3d curve3, double param1, double param2, double param3) {
      bool status = false;
      ((LordeLioCircArc3d)m_imp).set((LordeLioCurve3d)curve1.m_imp, (LordeLioCurve3d)curve2.m_imp, (LordeLioCurve3d)curve3.m_imp, out param1, out param2, out param3, out status);
      // The same status check as the two-curve overload.
      Interop.CheckBool(status);
    }
    /// <summary>
    /// Same argument order as the full constructor, with no status check.
    /// </summary>
    public void Set(Point3d center, Vector3d normal, Vector3d referenceVector, double radius, double startAngle, double endAngle) {
      ((LordeLioCircArc3d)m_imp).set(center.GetImpObj(), normal.GetImpObj(), referenceVector.GetImpObj(), radius, startAngle, endAngle);
    }
    public void SetAngles(double startAngle, double endAngle) {
      ((LordeLioCircArc3d)m_imp).setAngles(startAngle, endAngle);
    }
    /// <summary>
    /// Changes the axes that the Normal and ReferenceVector properties read back.
    /// </summary>
    public void SetAxes(Vector3d normal, Vector3d referenceVector) {
      ((LordeLioCircArc3d)m_imp).setAxes(normal.GetImpObj(), referenceVector.GetImpObj());
    }
}
}
