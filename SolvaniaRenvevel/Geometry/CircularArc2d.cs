/*
 * Wraps a native two-dimensional circular arc and exposes its center, end points, angles, radius
 * and reference vector as properties. Tangent, intersection, containment and Set calls are
 * forwarded to the native arc. No member catches exceptions, so native failures and null arguments
 * reach the caller. Overloads without a tolerance pass Tolerance.Global to their tolerance-taking
 * versions. Intersections come back as a fixed two-element array built from two native scratch
 * points, or null when the native call returns false.
 */
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Geometry;
using System;


namespace Solvania.Renvevel.Geometry {
  /// <summary>
  /// Managed wrapper over a native LordeLioCircArc2d. Most members cast m_imp directly, so a wrong
  /// native type throws InvalidCastException rather than being masked.
  /// </summary>
  [Wrapper("AcGeCircArc2d")]
  public sealed class CircularArc2d : Solvania.Renvevel.Geometry.Curve2d {

    /// <summary>
    /// Each read returns a new wrapper around the native center. The setter passes the point's
    /// native object to setCenter.
    /// </summary>
    public Point2d Center {
      get {
        return new Point2d(((LordeLioCircArc2d)m_imp).center());
      }
      set {
        ((LordeLioCircArc2d)m_imp).setCenter(value.GetImpObj());
      }
    }

    /// <summary>
    /// Read-only; the end points change only through the Set methods, SetAngles and the other
    /// mutators.
    /// </summary>
    public Point2d EndPoint {
      get {
        return new Point2d(((LordeLioCircArc2d)m_imp).endPoint());
      }
    }
    public Point2d StartPoint {
      get {
        return new Point2d(((LordeLioCircArc2d)m_imp).startPoint());
      }
    }
    public bool IsClockWise {
      get {
        return ((LordeLioCircArc2d)m_imp).isClockWise();
      }
    }
    /// <summary>
    /// The raw value from the native startAng; no unit conversion happens here.
    /// </summary>
    public double StartAngle {
      get {
        return ((LordeLioCircArc2d)m_imp).startAng();
      }
    }
    public double EndAngle {
      get {
        return ((LordeLioCircArc2d)m_imp).endAng();
      }
    }
    /// <summary>
    /// Forwards both ways to the native radius with no range check on the value.
    /// </summary>
    public double Radius {
      get {
        return ((LordeLioCircArc2d)m_imp).radius();
      }
      set {
        ((LordeLioCircArc2d)m_imp).setRadius(value);
      }
    }

    /// <summary>
    /// Uses GetImpObj, whose 'as' cast gives null rather than a cast exception when m_imp is not a
    /// LordeLioCircArc2d.
    /// </summary>
    public Vector2d ReferenceVector {
      get {
        return new Vector2d(GetImpObj().refVec());
      }
      set {
        GetImpObj().setRefVec(value.GetImpObj());
      }
    }

    /// <summary>
    /// Used by Create. autoDelete goes to both the native wrapper and the base.
    /// </summary>
    private CircularArc2d(System.IntPtr unmanagedPointer, bool autoDelete) : 
      this(new LordeLioCircArc2d(unmanagedPointer, autoDelete), autoDelete){}
    internal CircularArc2d(LordeLioCircArc2d circArc2d, bool autoDelete) 
      : base(circArc2d, autoDelete) {
    }

    public CircularArc2d() : this(new LordeLioCircArc2d(), true){}

    /// <summary>
    /// Only the center and radius are given; all other arc data comes from the native constructor.
    /// </summary>
    public CircularArc2d(Point2d center, double radius) 
      : this(new LordeLioCircArc2d(center.GetImpObj(), radius), true){}
    
    public CircularArc2d(Point2d startPoint, Point2d point, Point2d endPoint) 
      : this(new LordeLioCircArc2d(startPoint.GetImpObj(), point.GetImpObj(), endPoint.GetImpObj()), true) {
    }
    /// <summary>
    /// bulge and bulgeFlag go unchanged to the native constructor, which decides what they mean.
    /// </summary>
    public CircularArc2d(Point2d startPoint, Point2d endPoint, double bulge, bool bulgeFlag) 
      : this(new LordeLioCircArc2d(startPoint.GetImpObj(), endPoint.GetImpObj(), bulge, bulgeFlag), true) {
    }
    /// <summary>
    /// Angles and the reference vector go to the native constructor unchanged.
    /// </summary>
    public CircularArc2d(Point2d center, double radius, double startAngle, double endAngle, Vector2d referenceVector, bool isClockWise) 
      : this(new LordeLioCircArc2d(center.GetImpObj(), radius, startAngle, endAngle, referenceVector.GetImpObj(), isClockWise), true) {
    }
    /// <summary>
    /// No catch, so a failure while wrapping the pointer throws.
    /// </summary>
    public static CircularArc2d Create(System.IntPtr unmanagedPointer, bool autoDelete) {
      return new CircularArc2d(unmanagedPointer, autoDelete);
    }
    public Line2d GetTangent(Point2d point) {
      return GetTangent(point, Tolerance.Global);
    }
    public Line2d GetTangent(Point2d point, Tolerance tolerance) {
      LordeLioLine2d _tangent = new LordeLioLine2d();
      // The native tangent's result passes through Interop.CheckBool before _tangent is wrapped as
      // a Line2d.
      Interop.CheckBool(((LordeLioCircArc2d)m_imp).tangent(point.GetImpObj(), _tangent, tolerance.GetImpObj()));
      return new Line2d(_tangent);
    }
    public Point2d[] IntersectWith(CircularArc2d arc) {
      return IntersectWith(arc, Tolerance.Global);
    }
    public Point2d[] IntersectWith(LinearEntity2d line) {
      return IntersectWith(line, Tolerance.Global);
    }
    public Point2d[] IntersectWith(CircularArc2d arc, Tolerance tolerance) {
      int numInt = 0;
      LordeLioPoint2d intPoint1 = new LordeLioPoint2d();
      LordeLioPoint2d intPoint2 = new LordeLioPoint2d();
      // A false native return gives null. numInt is not read here, unlike in CircularArc3d, so
      // both slots are filled from the two scratch points whatever count was reported.
      if (!((LordeLioCircArc2d)m_imp).intersectWith(((LordeLioCircArc2d)arc.m_imp), out numInt, intPoint1, intPoint2, tolerance.GetImpObj())) {
        return null;
      }
      // Always two slots. The array alone does not show how many of them hold real intersections.
      Point2d[] array = new Point2d[2];
      array.SetValue(new Point2d(intPoint1), 0);
      array.SetValue(new Point2d(intPoint2), 1);
      return array;
    }
    /// <summary>
    /// Takes any linear entity: line, segment or ray. The result has the same two-slot shape as
    /// the arc overload.
    /// </summary>
    public Point2d[] IntersectWith(LinearEntity2d line, Tolerance tolerance) {
      int numInt = 0;
      var intPoint1 = new LordeLioPoint2d();
      var intPoint2 = new LordeLioPoint2d();
      // line.m_imp is cast to LordeLioLinearEnt2d, so any linear entity subtype passes through
      // here.
      if (!((LordeLioCircArc2d)m_imp).intersectWith(((LordeLioLinearEnt2d)line.m_imp), out numInt, intPoint1, intPoint2, tolerance.GetImpObj())) {
        return null;
      }
      Point2d[] array = new Point2d[2];
      array.SetValue(new Point2d(intPoint1), 0);
      array.SetValue(new Point2d(intPoint2), 1);
      return array;
    }
    public bool IsInside(Point2d point) {
      return IsInside(point, Tolerance.Global);
    }
    /// <summary>
    /// Returns the native isInside result directly, with no extra handling.
    /// </summary>
    public bool IsInside(Point2d point, Tolerance tolerance) {
      return ((LordeLioCircArc2d)m_imp).isInside(point.GetImpObj(), tolerance.GetImpObj());
    }
    /// <summary>
    /// Replaces the arc in place with the center-and-radius form; the same native object stays
    /// wrapped.
    /// </summary>
    public void Set(Point2d center, double radius) {
      ((LordeLioCircArc2d)m_imp).set(center.GetImpObj(), radius);
    }
    public void Set(Point2d startPoint, Point2d point, Point2d endPoint) {
      ((LordeLioCircArc2d)m_imp).set(startPoint.GetImpObj(), point.GetImpObj(), endPoint.GetImpObj());
    }
    public void Set(Point2d startPoint, Point2d endPoint, double bulge, bool bulgeFlag) {
      ((LordeLioCircArc2d)m_imp).set(startPoint.GetImpObj(), endPoint.GetImpObj(), bulge, bulgeFlag);
    }
    public void Set(Curve2d curve1, Curve2d curve2, double radius, double parameter1, double parameter2) {
      bool status = false;
      ((LordeLioCircArc2d)m_imp).set((LordeLioCurve2d)curve1.m_imp, (LordeLioCurve2d)curve2.m_imp, radius, out parameter1, out parameter2, out status);
    }
    public void Set(Curve2d curve1, Curve2d curve2, Curve2d curve3, double parameter1, double parameter2, double parameter3) {
      bool status = false;
      ((LordeLioCircArc2d)m_imp).set((LordeLioCurve2d)curve1.m_imp, (LordeLioCurve2d)curve2.m_imp, (LordeLioCurve2d)curve3.m_imp, out parameter1, 
        out parameter2, out parameter3, out status);
    }
    /// <summary>
    /// Same argument order as the full constructor. Angles and the reference vector go through
    /// unchanged.
    /// </summary>
    public void Set(Point2d center, double radius, double angle1, double angle2, Vector2d referenceVector, bool isClockWise) {
      ((LordeLioCircArc2d)m_imp).set(center.GetImpObj(), radius, angle1, angle2, referenceVector.GetImpObj(), isClockWise);
    }
    /// <summary>
    /// Only the angles change; the center and radius are kept by the native setAngles.
    /// </summary>
    public void SetAngles(double startAngle, double endAngle) {
      ((LordeLioCircArc2d)m_imp).setAngles(startAngle, endAngle);
    }

    public void SetToComplement() {
      ((LordeLioCircArc2d)m_imp).setToComplement();
    }
    /// <summary>
    /// The 'as' cast, used only by ReferenceVector, gives null rather than a cast exception when
    /// m_imp has another type.
    /// </summary>
    internal LordeLioCircArc2d GetImpObj() {
      return m_imp as LordeLioCircArc2d;
    }
  }
}
