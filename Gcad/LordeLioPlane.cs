/// <summary>
/// Managed wrapper over a native plane. It adds constructors, setters, signed distance and
/// plane-specific intersections to LordeLioPlanarEnt.
/// </summary>
public class LordeLioPlane : LordeLioPlanarEnt {
  /// <summary>
  /// This handle holds the plane-level pointer, while LordeLioPlanarEnt keeps its own handle to the
  /// upcast address.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to LordeLioPlanarEnt. This class keeps the original pointer for plane
  /// calls.
  /// </summary>
  public LordeLioPlane(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioPlane_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(LordeLioPlane obj) {
    // A null plane maps to a zero handle, so native code receives a null pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static global::System.Runtime.InteropServices.HandleRef swigRelease(LordeLioPlane obj) {
    if (obj != null) {
      // Only an owning wrapper can give up its object. The flag is cleared before Dispose, so the
      // native plane survives.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      // The struct copy keeps the address after Dispose zeroes swigCPtr, and the caller becomes
      // responsible for the native plane.
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock serialises the test, delete and reset. A zero handle skips straight to
    // base.Dispose.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // swigCMemOwn is inherited and cleared here first, so LordeLioPlanarEnt.Dispose, reached
          // through base.Dispose, sees it false. That method then only zeroes its own handle and
          // never calls delete_LordeLioPlanarEnt on this object.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioPlane(swigCPtr);
        }
        // Zeroing happens whether or not the plane was owned, so the wrapper loses access to the
        // native plane.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static LordeLioPlane kXYPlane {
    get {
      // Each read builds a new non-owning wrapper, so disposing it never calls
      // delete_LordeLioPlane on the shared native plane. Two reads are never reference-equal, and
      // a zero pointer yields null.
      global::System.IntPtr cPtr = pribemexPINVOKE.LordeLioPlane_kXYPlane_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new LordeLioPlane(cPtr, false);
    } 
  }

  public static LordeLioPlane kYZPlane {
    get {
      global::System.IntPtr cPtr = pribemexPINVOKE.LordeLioPlane_kYZPlane_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new LordeLioPlane(cPtr, false);
    } 
  }

  public static LordeLioPlane kZXPlane {
    get {
      global::System.IntPtr cPtr = pribemexPINVOKE.LordeLioPlane_kZXPlane_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new LordeLioPlane(cPtr, false);
    } 
  }

  /// <summary>
  /// Neither this default constructor nor the coefficient constructor below checks for a pending
  /// exception.
  /// </summary>
  public LordeLioPlane() : this(pribemexPINVOKE.new_LordeLioPlane__SWIG_0(), true) {
  }

  public LordeLioPlane(LordeLioPlane src) : this(pribemexPINVOKE.new_LordeLioPlane__SWIG_1(LordeLioPlane.getCPtr(src)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owned native plane from a point and a normal, and rethrows any pending native error
  /// after construction.
  /// </summary>
  public LordeLioPlane(LordeLioPoint3d origin, LordeLioVector3d normal) : this(pribemexPINVOKE.new_LordeLioPlane__SWIG_2(LordeLioPoint3d.getCPtr(origin), LordeLioVector3d.getCPtr(normal)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The points are passed to the native constructor as pntU, org, pntV, in the same order as the
  /// matching set overload.
  /// </summary>
  public LordeLioPlane(LordeLioPoint3d pntU, LordeLioPoint3d org, LordeLioPoint3d pntV) : this(pribemexPINVOKE.new_LordeLioPlane__SWIG_3(LordeLioPoint3d.getCPtr(pntU), LordeLioPoint3d.getCPtr(org), LordeLioPoint3d.getCPtr(pntV)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Origin and two axis vectors go to the native constructor by handle, and the result is owned by
  /// this wrapper.
  /// </summary>
  public LordeLioPlane(LordeLioPoint3d org, LordeLioVector3d uAxis, LordeLioVector3d vAxis) : this(pribemexPINVOKE.new_LordeLioPlane__SWIG_4(LordeLioPoint3d.getCPtr(org), LordeLioVector3d.getCPtr(uAxis), LordeLioVector3d.getCPtr(vAxis)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioPlane(double a, double b, double c, double d) : this(pribemexPINVOKE.new_LordeLioPlane__SWIG_5(a, b, c, d), true) {
  }

  public double signedDistanceTo(LordeLioPoint3d pnt) {
    // A pending native error is rethrown before the distance is returned.
    double ret = pribemexPINVOKE.LordeLioPlane_signedDistanceTo(swigCPtr, LordeLioPoint3d.getCPtr(pnt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool intersectWith(LordeLioLinearEnt3d linEnt, LordeLioPoint3d resultPnt, LordeLioTol tol) {
    // These overloads hide, not override, the LordeLioPlanarEnt overloads with the same
    // parameters. A call through a LordeLioPlanarEnt reference therefore reaches
    // LordeLioPlanarEnt_intersectWith instead.
    bool ret = pribemexPINVOKE.LordeLioPlane_intersectWith__SWIG_0(swigCPtr, LordeLioLinearEnt3d.getCPtr(linEnt), LordeLioPoint3d.getCPtr(resultPnt), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool intersectWith(LordeLioLinearEnt3d linEnt, LordeLioPoint3d resultPnt) {
    bool ret = pribemexPINVOKE.LordeLioPlane_intersectWith__SWIG_1(swigCPtr, LordeLioLinearEnt3d.getCPtr(linEnt), LordeLioPoint3d.getCPtr(resultPnt));
    return ret;
  }

  public bool intersectWith(LordeLioPlane otherPln, LordeLioLine3d resultLine, LordeLioTol tol) {
    // The other plane and resultLine go as handles, and the bool comes back without a
    // pending-exception check.
    bool ret = pribemexPINVOKE.LordeLioPlane_intersectWith__SWIG_2(swigCPtr, LordeLioPlane.getCPtr(otherPln), LordeLioLine3d.getCPtr(resultLine), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool intersectWith(LordeLioPlane otherPln, LordeLioLine3d resultLine) {
    bool ret = pribemexPINVOKE.LordeLioPlane_intersectWith__SWIG_3(swigCPtr, LordeLioPlane.getCPtr(otherPln), LordeLioLine3d.getCPtr(resultLine));
    return ret;
  }

  public bool intersectWith(LordeLioBoundedPlane bndPln, LordeLioLineSeg3d resultLineSeg, LordeLioTol tol) {
    // Intersects with a bounded plane, passing resultLineSeg by handle. Like the other overloads,
    // it checks for no pending exception.
    bool ret = pribemexPINVOKE.LordeLioPlane_intersectWith__SWIG_4(swigCPtr, LordeLioBoundedPlane.getCPtr(bndPln), LordeLioLineSeg3d.getCPtr(resultLineSeg), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool intersectWith(LordeLioBoundedPlane bndPln, LordeLioLineSeg3d resultLineSeg) {
    bool ret = pribemexPINVOKE.LordeLioPlane_intersectWith__SWIG_5(swigCPtr, LordeLioBoundedPlane.getCPtr(bndPln), LordeLioLineSeg3d.getCPtr(resultLineSeg));
    return ret;
  }

  public LordeLioPlane set(LordeLioPoint3d pnt, LordeLioVector3d normal) {
    // Each set overload wraps the native setter's result without ownership. That result is a new
    // managed object, never this instance, and disposing it never runs delete_LordeLioPlane.
    LordeLioPlane ret = new LordeLioPlane(pribemexPINVOKE.LordeLioPlane_set__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(pnt), LordeLioVector3d.getCPtr(normal)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPlane set(LordeLioPoint3d pntU, LordeLioPoint3d org, LordeLioPoint3d pntV) {
    LordeLioPlane ret = new LordeLioPlane(pribemexPINVOKE.LordeLioPlane_set__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(pntU), LordeLioPoint3d.getCPtr(org), LordeLioPoint3d.getCPtr(pntV)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPlane set(double a, double b, double c, double d) {
    // The coefficient setter is the only set overload without a pending-exception check.
    LordeLioPlane ret = new LordeLioPlane(pribemexPINVOKE.LordeLioPlane_set__SWIG_2(swigCPtr, a, b, c, d), false);
    return ret;
  }

  public LordeLioPlane set(LordeLioPoint3d org, LordeLioVector3d uAxis, LordeLioVector3d vAxis) {
    LordeLioPlane ret = new LordeLioPlane(pribemexPINVOKE.LordeLioPlane_set__SWIG_3(swigCPtr, LordeLioPoint3d.getCPtr(org), LordeLioVector3d.getCPtr(uAxis), LordeLioVector3d.getCPtr(vAxis)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPlane assign(LordeLioPlane src) {
    // Copies src into this native plane and returns a non-owning wrapper, after rethrowing any
    // pending native error.
    LordeLioPlane ret = new LordeLioPlane(pribemexPINVOKE.LordeLioPlane_assign(swigCPtr, LordeLioPlane.getCPtr(src)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
