/*
 * Wraps a native two-dimensional bounding block so managed code can build, query and change it.
 * Each member gets the native object through GetImpObj, forwards the call, and wraps any native
 * points or vectors it gets back in new managed objects. Every member except IsBox catches all
 * exceptions: queries then return false, mutators return silently, and the point and direction
 * getters throw a runtime Exception with NullPtr status. Each getter makes its own native call and
 * keeps only one output, so reading BasePoint and then Direction1 calls native get twice.
 */
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.Geometry {
/// <summary>
/// Managed wrapper over a native LordeLioBoundBlock2d held in m_imp; every member forwards to that
/// object.
/// </summary>
[Wrapper("AcGeBoundBlock2d")]
public sealed class BoundBlock2d : Solvania.Renvevel.Geometry.Entity2d {
    /// <summary>
    /// The 'as' cast gives null when m_imp holds another native type. A member that calls on that
    /// null then throws, and every member but IsBox catches that throw.
    /// </summary>
    internal LordeLioBoundBlock2d GetImpObj() {
      return m_imp as LordeLioBoundBlock2d;
    }
    /// <summary>
    /// Gives the native object and its ownership flag to the Entity2d base, which keeps it as
    /// m_imp. The other constructors all end up here.
    /// </summary>
    internal BoundBlock2d(LordeLioBoundBlock2d imp, bool autoDelete) 
      : base(imp, autoDelete)
    {
    }
    /// <summary>
    /// The same autoDelete goes to the native wrapper and to the base, so both record the same
    /// ownership of the pointed-to memory.
    /// </summary>
    private BoundBlock2d(System.IntPtr unmanagedPointer, bool autoDelete) : 
      this(new LordeLioBoundBlock2d(unmanagedPointer, autoDelete), autoDelete) 
    {
    }
    /// <summary>
    /// Passing true makes this wrapper the owner of the native block it has just created.
    /// </summary>
    public BoundBlock2d() 
      : this(new LordeLioBoundBlock2d(), true) 
    {
    }
    public BoundBlock2d(Point2d point1, Point2d point2) 
      : this(new LordeLioBoundBlock2d(point1.GetImpObj(), point2.GetImpObj()), true)
    {
    }
    public BoundBlock2d(Point2d basePoint, Vector2d direction1, Vector2d direction2) 
      : this(new LordeLioBoundBlock2d(basePoint.GetImpObj(), direction1.GetImpObj(), direction2.GetImpObj()), true)
    {
    }
    /// <summary>
    /// Returns null instead of throwing when wrapping the pointer fails, so callers must check the
    /// result for null.
    /// </summary>
    public static BoundBlock2d Create(System.IntPtr unmanagedPointer, bool autoDelete) {
      try {
        return new BoundBlock2d(unmanagedPointer, autoDelete);
      }
      catch {
      }
      return null;
    }
    /// <summary>
    /// Any exception, such as one from a null point or a null native object, comes back as false.
    /// So false does not prove that the point lies outside the block.
    /// </summary>
    public bool Contains(Point2d point) {
      try {
        return GetImpObj().contains(point.GetImpObj());
      }
      catch {
      }
      return false;
    }
    /// <summary>
    /// Exceptions from the native extend are swallowed, so the caller gets no sign that the call
    /// failed.
    /// </summary>
    public void Extend(Point2d point) {
      try {
        GetImpObj().extend(point.GetImpObj());
      }
      catch {
      }
      return ;
    }
    public Point2d GetMaximumPoint() {
      try {
        // The native call fills the minimum and the maximum together, so both outputs are needed
        // even though only the maximum is kept.
        LordeLioPoint2d _minPoint = new LordeLioPoint2d();
        LordeLioPoint2d _maxPoint = new LordeLioPoint2d();
        GetImpObj().getMinMaxPoints(_minPoint, _maxPoint);
        return new Point2d(_maxPoint);
      }
      catch {
      }
      // Reached only after the try block has thrown. The original exception is dropped and
      // replaced with one carrying NullPtr status.
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NullPtr);
    }
    public Point2d GetMinimumPoint() {
      try {
        LordeLioPoint2d _minPoint = new LordeLioPoint2d();
        LordeLioPoint2d _maxPoint = new LordeLioPoint2d();
        GetImpObj().getMinMaxPoints(_minPoint, _maxPoint);
        return new Point2d(_minPoint);
      }
      catch {
      }
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NullPtr);
    }
    /// <summary>
    /// An exception, such as one from a null block argument, gives false, which callers cannot tell
    /// apart from a real overlap.
    /// </summary>
    public bool IsDisjoint(BoundBlock2d block) {
      try {
        return GetImpObj().isDisjoint(block.GetImpObj());
      }
      catch {
      }
      return false;
    }
    /// <summary>
    /// Both corner points go to the native two-point set in the order given. Failures are
    /// swallowed.
    /// </summary>
    public void Set(Point2d firstPoint, Point2d secondPoint) {
      try {
        GetImpObj().set(firstPoint.GetImpObj(), secondPoint.GetImpObj());
      }
      catch {
      }
      return ;
    }
    public void Set(Point2d basePoint, Vector2d direction1, Vector2d direction2) {
      try {
        GetImpObj().set(basePoint.GetImpObj(), direction1.GetImpObj(), direction2.GetImpObj());
      }
      catch {
      }
      return ;
    }
    /// <summary>
    /// The distance goes straight to the native swell with no sign or range check.
    /// </summary>
    public void Swell(double distance) {
      try {
        GetImpObj().swell(distance);
      }
      catch {
      }
      return ;
    }
    public Point2d BasePoint {
      get {
        try {
          // Scratch outputs for the native get, which fills the base point and both directions in
          // one call. Only _basePoint is used.
          LordeLioPoint2d _basePoint = new LordeLioPoint2d();
          LordeLioVector2d _direction1 = new LordeLioVector2d();
          LordeLioVector2d _direction2 = new LordeLioVector2d();
          GetImpObj().get(_basePoint, _direction1, _direction2);
          return new Point2d(_basePoint);
        }
        catch {
        }
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NullPtr);
      }
    }
    public Vector2d Direction1 {
      get {
        try {
          LordeLioPoint2d _basePoint = new LordeLioPoint2d();
          LordeLioVector2d _direction1 = new LordeLioVector2d();
          LordeLioVector2d _direction2 = new LordeLioVector2d();
          GetImpObj().get(_basePoint, _direction1, _direction2);
          return new Vector2d(_direction1);
        }
        catch {
        }
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NullPtr);
      }
    }
    public Vector2d Direction2 {
      get {
        try {
          LordeLioPoint2d _basePoint = new LordeLioPoint2d();
          LordeLioVector2d _direction1 = new LordeLioVector2d();
          LordeLioVector2d _direction2 = new LordeLioVector2d();
          GetImpObj().get(_basePoint, _direction1, _direction2);
          return new Vector2d(_direction2);
        }
        catch {
        }
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NullPtr);
      }
    }
    /// <summary>
    /// Has no try/catch, unlike the other members, so a null native object shows up as a
    /// NullReferenceException.
    /// </summary>
    public bool IsBox { get {
      return GetImpObj().isBox();
    }
    }
}

}
