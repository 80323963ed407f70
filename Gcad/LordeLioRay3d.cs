/*
 * Wraps a native 3D ray, a linear-entity subclass, with constructors for an empty ray, a copy, a
 * point plus a vector, or two points. Constructors own what they create, and Dispose deletes it
 * under a lock before calling the base class. set and assign call the native object through the
 * stored handle and wrap the result with ownership false. Any call taking wrapper arguments
 * rethrows a pending native exception.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioRay3d : LordeLioLinearEnt3d {
  private HandleRef swigCPtr;

  public LordeLioRay3d(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioRay3d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LordeLioRay3d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: releasing an owned ray returns its handle, and the Dispose that follows skips
  /// delete_LordeLioRay3d because ownership is already false. A second swigRelease on the same
  /// wrapper throws, since it no longer owns anything.
  /// </summary>
  public static HandleRef swigRelease(LordeLioRay3d obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioRay3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public LordeLioRay3d() : this(pribemexPINVOKE.new_LordeLioRay3d__SWIG_0(), true) {
  }

  /// <summary>
  /// The copy constructor passes line's handle to native code. A null line becomes a zero handle,
  /// and any native failure surfaces here as a managed exception.
  /// </summary>
  public LordeLioRay3d(LordeLioRay3d line) : this(pribemexPINVOKE.new_LordeLioRay3d__SWIG_1(LordeLioRay3d.getCPtr(line)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioRay3d(LordeLioPoint3d pnt, LordeLioVector3d vec) : this(pribemexPINVOKE.new_LordeLioRay3d__SWIG_2(LordeLioPoint3d.getCPtr(pnt), LordeLioVector3d.getCPtr(vec)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioRay3d(LordeLioPoint3d pnt1, LordeLioPoint3d pnt2) : this(pribemexPINVOKE.new_LordeLioRay3d__SWIG_3(LordeLioPoint3d.getCPtr(pnt1), LordeLioPoint3d.getCPtr(pnt2)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioRay3d set(LordeLioPoint3d pnt, LordeLioVector3d vec) {
    LordeLioRay3d ret = new LordeLioRay3d(pribemexPINVOKE.LordeLioRay3d_set__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(pnt), LordeLioVector3d.getCPtr(vec)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioRay3d set(LordeLioPoint3d pnt1, LordeLioPoint3d pnt2) {
    LordeLioRay3d ret = new LordeLioRay3d(pribemexPINVOKE.LordeLioRay3d_set__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(pnt1), LordeLioPoint3d.getCPtr(pnt2)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes line's handle to the native assign call. The returned wrapper owns nothing, so
  /// disposing it does not free the native ray.
  /// </summary>
  public LordeLioRay3d assign(LordeLioRay3d line) {
    LordeLioRay3d ret = new LordeLioRay3d(pribemexPINVOKE.LordeLioRay3d_assign(swigCPtr, LordeLioRay3d.getCPtr(line)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
