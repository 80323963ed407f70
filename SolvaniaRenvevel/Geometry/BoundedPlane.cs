/*
 * Wraps a native bounded plane and forwards construction, Set and intersection calls through
 * GetImpObj. The tolerance-free IntersectWith overloads pass Tolerance.Global to their
 * tolerance-taking versions. The bounded-plane intersection creates a managed LineSegment3d and
 * lets the native call write into that segment's native object. It returns the segment only when
 * the native call reports success. The Set overloads swallow exceptions, but Create does not
 * catch, so a failure while wrapping a pointer reaches the caller.
 */
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.Geometry {
/// <summary>
/// Managed wrapper over a native LordeLioBoundedPlane; m_imp holds it.
/// </summary>
[Wrapper("AcGeBoundedPlane")]
public sealed class BoundedPlane : Solvania.Renvevel.Geometry.PlanarEntity {
    internal LordeLioBoundedPlane GetImpObj() {
      return m_imp as LordeLioBoundedPlane;
    }
    internal BoundedPlane(LordeLioBoundedPlane plane, bool autoDelete) 
      : base(plane, autoDelete)
    {
    }
    /// <summary>
    /// autoDelete goes to both the native wrapper and the PlanarEntity base so that they agree on
    /// ownership.
    /// </summary>
    internal BoundedPlane(System.IntPtr unmanagedPointer, bool autoDelete) : 
      this(new LordeLioBoundedPlane(unmanagedPointer, autoDelete), autoDelete) 
    {
    }
    public BoundedPlane() 
      : this(new LordeLioBoundedPlane(), true) 
    {
    }
    /// <summary>
    /// The native plane is built here and wrapped directly, with the wrapper set to delete it.
    /// </summary>
    public BoundedPlane(Point3d p1, Point3d origin, Point3d p2) 
      : this(new LordeLioBoundedPlane(p1.GetImpObj(), origin.GetImpObj(), p2.GetImpObj()), true)
    {
    }
    public BoundedPlane(Point3d origin, Vector3d u, Vector3d v) 
      : this(new LordeLioBoundedPlane(origin.GetImpObj(), u.GetImpObj(), v.GetImpObj()), true)
    {
    }
    /// <summary>
    /// Has no try/catch, unlike the bounding-block Create methods, so a failure throws instead of
    /// giving null.
    /// </summary>
    public static BoundedPlane Create(System.IntPtr unmanagedPointer, bool autoDelete) {
      return new BoundedPlane(unmanagedPointer, autoDelete);
    }
    /// <summary>
    /// Delegates with Tolerance.Global.
    /// </summary>
    public LineSegment3d IntersectWith(BoundedPlane plane) {
      return IntersectWith(plane, Tolerance.Global);
    }
    public LineSegment3d IntersectWith(Plane plane) {
      return IntersectWith(plane, Tolerance.Global);
    }
    public LineSegment3d IntersectWith(BoundedPlane plane, Tolerance tolerance) {
      try {
        // The segment is created first so the native intersectWith can fill its native object in
        // place. The managed wrapper then already holds the result.
        LineSegment3d _intersector = new LineSegment3d();
        // A false native return means no intersection segment, so null is returned, as it is after
        // any exception.
        if (!GetImpObj().intersectWith(plane.GetImpObj(), _intersector.GetImpObj(), tolerance.GetImpObj())) {
          return null;
        }
        return _intersector;
      }
      catch {
      }
      return null;
    }
    public LineSegment3d IntersectWith(Plane plane, Tolerance tolerance) {
      return null;
    }
    /// <summary>
    /// Origin plus two vectors. Exceptions are swallowed, so a failed set gives no signal.
    /// </summary>
    public void Set(Point3d origin, Vector3d u, Vector3d v) {
      try {
        GetImpObj().set(origin.GetImpObj(), u.GetImpObj(), v.GetImpObj());
      }
      catch {
      }
      return ;
    }
    /// <summary>
    /// Three points with the origin in the middle, in the same order as the matching constructor.
    /// Failures are swallowed.
    /// </summary>
    public void Set(Point3d p1, Point3d origin, Point3d p2) {
      try {
        GetImpObj().set(p1.GetImpObj(), origin.GetImpObj(), p2.GetImpObj());
      }
      catch {
      }
      return ;
    }
}
}
