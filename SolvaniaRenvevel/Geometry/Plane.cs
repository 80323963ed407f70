using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
  ///<summary>
  ///A plane in space.
  ///</summary>
  [Wrapper("AcGePlane")]
  public sealed class Plane : PlanarEntity
  {
    /// <summary>
    /// Wraps an existing native plane pointer. autoDelete decides whether the native plane is freed
    /// along with this wrapper.
    /// </summary>
    private Plane(IntPtr unmanagedPointer, bool autoDelete)
        : this(new LordeLioPlane(unmanagedPointer, autoDelete), autoDelete)
    { }

    internal Plane(LordeLioPlane plane, bool autoDelete)
      : base(plane, autoDelete)
    {
    }

    public Plane()
      : this(new LordeLioPlane(), true)
    { }

    ///<summary>
    ///Initializes a new instance of the Plane class using a source Plane.
    ///</summary>
    ///<param name="source"></param>
    public Plane(Plane source)
      : this(new LordeLioPlane(source.GetImpObj()), true)
    {
    }

    ///<summary>
    ///Initializes a new instance of the Plane class
    ///from a point in the plane and its normal.
    ///</summary>
    ///<param name="origin"></param>
    ///<param name="normal"></param>
    public Plane(Point3d origin, Vector3d normal)
      : this(new LordeLioPlane(origin.GetImpObj(), normal.GetImpObj()), true)
    {
    }

    ///<summary>
    ///Initializes a new instance of the Plane class from three points in the plane.
    ///</summary>
    ///<param name="u"></param>
    ///<param name="origin"></param>
    ///<param name="v"></param>
    public Plane(Point3d u, Point3d origin, Point3d v)
      : this(new LordeLioPlane(u.GetImpObj(), origin.GetImpObj(), v.GetImpObj()), true)
    {
    }

    ///<summary>
    ///Initializes a new instance of the
    ///Plane class from a point and two vectors in the plane.
    ///</summary>
    ///<param name="origin"></param>
    ///<param name="u"></param>
    ///<param name="v"></param>
    public Plane(Point3d origin, Vector3d u, Vector3d v)
      : this(new LordeLioPlane(origin.GetImpObj(), u.GetImpObj(), v.GetImpObj()), true)
    {
    }

    ///<summary>
    ///Initializes a new instance of the
    ///Plane class from a 3D implicit equation.
    ///</summary>
    ///<param name="a"></param>
    ///<param name="b"></param>
    ///<param name="c"></param>
    ///<param name="d"></param>
    public Plane(double a, double b, double c, double d)
      : this(new LordeLioPlane(a, b, c, d), true)
    {
    }

    /// <summary>
    /// Public entry point for wrapping a native pointer, because the pointer constructor is
    /// private. Pass autoDelete as false when the caller keeps ownership of the native plane.
    /// </summary>
    public static Plane Create(IntPtr unmanagedPointer, bool autoDelete)
    {
      return new Plane(unmanagedPointer, autoDelete);
    }

    ///<summary>
    ///Returns the signed distance of a point from the plane.
    ///</summary>
    ///<param name="pointValue"></param>
    ///<returns></returns>
    public double GetSignedDistanceTo(Point3d pointValue)
    {
      // The cast assumes the wrapped native object is a LordeLioPlane, which every constructor of this
      // class ensures.
      return ((LordeLioPlane)m_imp).signedDistanceTo(pointValue.GetImpObj());
    }

    ///<overloads>
    ///<summary>
    ///Intersects this plane with a plane or a bounded plane.
    ///</summary>
    ///</overloads>
    ///<summary>
    ///Returns a line if this plane intersects the specfied plane.
    ///</summary>
    ///<param name="otherPlane"></param>
    ///<returns></returns>
    public Line3d IntersectWith(Plane otherPlane)
    {
      // Uses Tolerance.Global, so results can change if that shared tolerance is changed
      // elsewhere.
      return IntersectWith(otherPlane, Tolerance.Global);
    }

    ///<param name="otherPlane"></param>
    ///<param name="tolerance"></param>
    public Line3d IntersectWith(Plane otherPlane, Tolerance tolerance)
    {
      // The native call fills this line only when it reports an intersection.
      var l = new LordeLioLine3d();
      if (GetImpObj().intersectWith(otherPlane.GetImpObj(), l, tolerance.GetImpObj()))
      {
        // The new Line3d takes ownership of the native line (autoDelete true), so it is freed with
        // that wrapper.
        Line3d line = new Line3d(l, true);
        return line;
      }
      // When the native call reports no intersection line, the result is null, not an empty line.
      return null;
    }

    ///<summary>
    ///Returns a line segment if the plane intersects the
    ///bounded plane and the intersection lies
    ///within the bounded plane, otherwise <c>null</c>.
    ///</summary>
    ///<param name="boundPlane"></param>
    ///<returns></returns>
    public LineSegment3d IntersectWith(BoundedPlane boundPlane)
    {
      // Uses Tolerance.Global, the same as the unbounded overload.
      return IntersectWith(boundPlane, Tolerance.Global);
    }

    ///<param name="boundPlane"></param>
    ///<param name="tolerance"></param>
    public LineSegment3d IntersectWith(BoundedPlane boundPlane, Tolerance tolerance)
    {
      // The segment is created before the test so the native call can write into its object. When
      // there is no hit, it is dropped and null is returned instead.
      LineSegment3d lineSeg = new LineSegment3d();

      if (GetImpObj().intersectWith(boundPlane.GetImpObj(), lineSeg.GetImpObj(), tolerance.GetImpObj()))
        return lineSeg;
      else
        return null;
    }

    ///<summary>
    ///Sets the plane from a point and a normal.
    ///</summary>
    ///<param name="pointValue"></param>
    ///<param name="normal"></param>
    public void Set(Point3d pointValue, Vector3d normal)
    {
      ((LordeLioPlane)m_imp).set(pointValue.GetImpObj(), normal.GetImpObj());
    }

    ///<summary>
    ///Sets the plane from three points.
    ///</summary>
    ///<param name="u"></param>
    ///<param name="origin"></param>
    ///<param name="v"></param>
    public void Set(Point3d u, Point3d origin, Point3d v)
    {
      ((LordeLioPlane)m_imp).set(u.GetImpObj(), origin.GetImpObj(), v.GetImpObj());
    }

    ///<summary>
    ///Sets the plane from  a point and two vectors.
    ///</summary>
    ///<param name="origin"></param>
    ///<param name="u"></param>
    ///<param name="v"></param>
    public void Set(Point3d origin, Vector3d u, Vector3d v)
    {
      ((LordeLioPlane)m_imp).set(origin.GetImpObj(), u.GetImpObj(), v.GetImpObj());
    }

    ///<summary>
    ///Sets the plane from a 3D implicit equation.
    ///</summary>
    ///<param name="a"></param>
    ///<param name="b"></param>
    ///<param name="c"></param>
    ///<param name="d"></param>
    public void Set(double a, double b, double c, double d)
    {
      ((LordeLioPlane)m_imp).set(a, b, c, d);
    }

    ///<summary>
    ///Returns the acrxImpl implementation object
    ///of the Plane class.
    ///</summary>
    ///<returns></returns>
    internal LordeLioPlane GetImpObj()
    {
      // Returns null, not an exception, if m_imp is not a LordeLioPlane.
      return m_imp as LordeLioPlane;
    }
  }
}
