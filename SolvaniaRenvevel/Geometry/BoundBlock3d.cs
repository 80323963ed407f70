/*
 * Wraps a native three-dimensional bounding block in the same pattern as the two-dimensional
 * block, adding a third direction and TransformBy. Every call goes through GetImpObj to the native
 * object. Contains, IsDisjoint and the mutators other than TransformBy catch every exception and
 * return false or nothing. The point and vector getters throw a runtime Exception with NullPtr
 * status instead. Each property getter runs a full native get with four outputs and keeps only
 * one, and one internal constructor takes its ownership flag from the native object itself.
 */
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.Geometry {
/// <summary>
/// Managed wrapper over a native LordeLioBoundBlock3d; the members follow the same rules as
/// BoundBlock2d.
/// </summary>
[Wrapper("AcGeBoundBlock3d")]
public sealed class BoundBlock3d : Solvania.Renvevel.Geometry.Entity3d {
    /// <summary>
    /// An 'as' cast, so a wrong native type gives null. Later calls then throw, which most members
    /// catch and TransformBy and IsBox do not.
    /// </summary>
    internal LordeLioBoundBlock3d GetImpObj() {
      return m_imp as LordeLioBoundBlock3d;
    }
    internal BoundBlock3d(LordeLioBoundBlock3d boundBlock3d, bool autoDelete) 
      : base(boundBlock3d, autoDelete)
    {
    }
    /// <summary>
    /// Uses the native object's own getIsCMemOwn flag as autoDelete, so ownership follows what the
    /// native side already records instead of being forced to true or false.
    /// </summary>
    internal BoundBlock3d(LordeLioBoundBlock3d imp) 
      : this(imp, imp.getIsCMemOwn())
    {
    }
    /// <summary>
    /// autoDelete goes to both the native wrapper and the base so that they agree on ownership.
    /// </summary>
    private BoundBlock3d(System.IntPtr unmanagedPointer, bool autoDelete) : 
      this(new LordeLioBoundBlock3d(unmanagedPointer, autoDelete), autoDelete) 
    {
    }
    public BoundBlock3d() 
      : this(new LordeLioBoundBlock3d(), true) 
    {
    }
    /// <summary>
    /// The native block is built here and wrapped directly, with the wrapper
    /// set to delete it.
    /// </summary>
    public BoundBlock3d(Point3d point1, Vector3d dir1, Vector3d dir2, Vector3d dir3) 
      : this(new LordeLioBoundBlock3d(point1.GetImpObj(), dir1.GetImpObj(), dir2.GetImpObj(), dir3.GetImpObj()), true)
    {
    }
    /// <summary>
    /// Gives null instead of an exception when wrapping fails, so callers must check for null.
    /// </summary>
    public static BoundBlock3d Create(System.IntPtr unmanagedPointer, bool autoDelete) {
      try {
        return new BoundBlock3d(unmanagedPointer, autoDelete);
      }
      catch {
      }
      return null;
    }
    /// <summary>
    /// Any exception gives false, so false can also mean the call failed.
    /// </summary>
    public bool Contains(Point3d pointToTest) {
      try {
        return GetImpObj().contains(pointToTest.GetImpObj());
      }
      catch {
      }
      return false;
    }
    public void Extend(Point3d pointToInclude) {
      try {
        GetImpObj().extend(pointToInclude.GetImpObj());
      }
      catch {
      }
      return ;
    }
    /// <summary>
    /// The minimum and maximum are filled in one native call. This getter keeps only _maxPoint.
    /// </summary>
    public Point3d GetMaximumPoint() {
      try {
        LordeLioPoint3d _minPoint = new LordeLioPoint3d();
        LordeLioPoint3d _maxPoint = new LordeLioPoint3d();
        GetImpObj().getMinMaxPoints(_minPoint, _maxPoint);
        return new Point3d(_maxPoint);
      }
      catch {
      }
      // Replaces whatever exception the try block threw with one carrying NullPtr status.
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NullPtr);
    }
    public Point3d GetMinimumPoint() {
      try {
        LordeLioPoint3d _minPoint = new LordeLioPoint3d();
        LordeLioPoint3d _maxPoint = new LordeLioPoint3d();
        GetImpObj().getMinMaxPoints(_minPoint, _maxPoint);
        return new Point3d(_minPoint);
      }
      catch {
      }
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NullPtr);
    }
    /// <summary>
    /// A null block or a failing native call gives false, the same answer as an overlap.
    /// </summary>
    public bool IsDisjoint(BoundBlock3d block) {
      try {
        return GetImpObj().isDisjoint(block.GetImpObj());
      }
      catch {
      }
      return false;
    }
    /// <summary>
    /// Despite the parameter name maximumPoint, both points go unchanged to the native two-point
    /// set.
    /// </summary>
    public void Set(Point3d basePoint, Point3d maximumPoint) {
      try {
        GetImpObj().set(basePoint.GetImpObj(), maximumPoint.GetImpObj());
      }
      catch {
      }
      return ;
    }
    /// <summary>
    /// Base point and three direction vectors, in the same order as the matching constructor.
    /// </summary>
    public void Set(Point3d basePoint, Vector3d dir1, Vector3d dir2, Vector3d dir3) {
      try {
        GetImpObj().set(basePoint.GetImpObj(), dir1.GetImpObj(), dir2.GetImpObj(), dir3.GetImpObj());
      }
      catch {
      }
      return ;
    }
    /// <summary>
    /// No check on the sign or size of distance here. Exceptions are swallowed.
    /// </summary>
    public void Swell(double distance) {
      try {
        GetImpObj().swell(distance);
      }
      catch {
      }
      return ;
    }
    /// <summary>
    /// Has no try/catch, unlike the other mutators; the inner braces only open a scope. Native
    /// failures and null arguments therefore reach the caller.
    /// </summary>
    public void TransformBy(Matrix3d m) {
      {
        GetImpObj().transformBy(m.GetImpObj());
      }
    }
    public Point3d BasePoint {
      get {
        try {
          // The native get writes all four outputs, so all four scratch objects are created even
          // though this getter returns only the base point.
          LordeLioPoint3d _basePoint = new LordeLioPoint3d();
          LordeLioVector3d _direction1 = new LordeLioVector3d();
          LordeLioVector3d _direction2 = new LordeLioVector3d();
          LordeLioVector3d _direction3 = new LordeLioVector3d();
          GetImpObj().get(_basePoint, _direction1, _direction2, _direction3);
          return new Point3d(_basePoint);
        }
        catch {
        }
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NullPtr);
      }
    }
    public Vector3d Direction1 {
      get {
        try {
          LordeLioPoint3d _basePoint = new LordeLioPoint3d();
          LordeLioVector3d _direction1 = new LordeLioVector3d();
          LordeLioVector3d _direction2 = new LordeLioVector3d();
          LordeLioVector3d _direction3 = new LordeLioVector3d();
          GetImpObj().get(_basePoint, _direction1, _direction2, _direction3);
          return new Vector3d(_direction1);
        }
        catch {
        }
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NullPtr);
      }
    }
    public Vector3d Direction2 {
      get {
        try {
          LordeLioPoint3d _basePoint = new LordeLioPoint3d();
          LordeLioVector3d _direction1 = new LordeLioVector3d();
          LordeLioVector3d _direction2 = new LordeLioVector3d();
          LordeLioVector3d _direction3 = new LordeLioVector3d();
          GetImpObj().get(_basePoint, _direction1, _direction2, _direction3);
          return new Vector3d(_direction2);
        }
        catch {
        }
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NullPtr);
      }
    }
    /// <summary>
    /// Same pattern as the other direction getters, keeping only the third vector.
    /// </summary>
    public Vector3d Direction3 {
      get {
        try {
          LordeLioPoint3d _basePoint = new LordeLioPoint3d();
          LordeLioVector3d _direction1 = new LordeLioVector3d();
          LordeLioVector3d _direction2 = new LordeLioVector3d();
          LordeLioVector3d _direction3 = new LordeLioVector3d();
          GetImpObj().get(_basePoint, _direction1, _direction2, _direction3);
          return new Vector3d(_direction3);
        }
        catch {
        }
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NullPtr);
      }
    }
    /// <summary>
    /// Has no exception handling, so a null native object throws NullReferenceException.
    /// </summary>
    public bool IsBox { get {
      return GetImpObj().isBox();
    }
    }
}
}
