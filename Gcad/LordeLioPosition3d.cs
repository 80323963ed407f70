/*
 * Wraps a native 3D position, a point-entity subclass, whose constructors and setters call
 * pribemexPINVOKE with the stored handle. Constructors own the native object they create, and
 * Dispose deletes it once before handing off to the base class. set and assign wrap their results
 * without ownership, and calls that take wrapper arguments rethrow any pending native exception.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioPosition3d : LordeLioPointEnt3d {
  private HandleRef swigCPtr;

  public LordeLioPosition3d(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioPosition3d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so native code receives an empty pointer instead of a managed
  /// null.
  /// </summary>
  public static HandleRef getCPtr(LordeLioPosition3d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(LordeLioPosition3d obj) {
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
    // Ownership is cleared before delete, so a repeated Dispose under the lock cannot delete
    // twice. The handle is zeroed even when nothing was owned.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioPosition3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public LordeLioPosition3d() : this(pribemexPINVOKE.new_LordeLioPosition3d__SWIG_0(), true) {
  }

  public LordeLioPosition3d(LordeLioPoint3d pnt) : this(pribemexPINVOKE.new_LordeLioPosition3d__SWIG_1(LordeLioPoint3d.getCPtr(pnt)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioPosition3d(double x, double y, double z) : this(pribemexPINVOKE.new_LordeLioPosition3d__SWIG_2(x, y, z), true) {
  }

  public LordeLioPosition3d(LordeLioPosition3d pos) : this(pribemexPINVOKE.new_LordeLioPosition3d__SWIG_3(LordeLioPosition3d.getCPtr(pos)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is wrapped with ownership false, so disposing the returned object does not call
  /// delete_LordeLioPosition3d.
  /// </summary>
  public LordeLioPosition3d set(LordeLioPoint3d arg0) {
    LordeLioPosition3d ret = new LordeLioPosition3d(pribemexPINVOKE.LordeLioPosition3d_set__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(arg0)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPosition3d set(double x, double y, double z) {
    return new LordeLioPosition3d(pribemexPINVOKE.LordeLioPosition3d_set__SWIG_1(swigCPtr, x, y, z), false);
  }

  public LordeLioPosition3d assign(LordeLioPosition3d pos) {
    LordeLioPosition3d ret = new LordeLioPosition3d(pribemexPINVOKE.LordeLioPosition3d_assign(swigCPtr, LordeLioPosition3d.getCPtr(pos)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
