/*
 * Wraps a native 2D position, a point-entity subclass, and forwards its constructors and setters
 * to pribemexPINVOKE using the stored handle. Objects built by the constructors are owned and
 * freed by Dispose, while set and assign return wrappers that own nothing. Only calls that pass
 * wrapper objects check for a pending native exception afterwards.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioPosition2d : LordeLioPointEnt2d {
  private HandleRef swigCPtr;

  public LordeLioPosition2d(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioPosition2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LordeLioPosition2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: for an owned wrapper, swigRelease clears ownership. Dispose then skips
  /// delete_LordeLioPosition2d and zeroes this wrapper's handle, while the returned handle still
  /// points at the live native object.
  /// </summary>
  public static HandleRef swigRelease(LordeLioPosition2d obj) {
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
          pribemexPINVOKE.delete_LordeLioPosition2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public LordeLioPosition2d() : this(pribemexPINVOKE.new_LordeLioPosition2d__SWIG_0(), true) {
  }

  /// <summary>
  /// A null pnt reaches native code as a zero handle via getCPtr, and the pending-exception check
  /// turns any recorded native error into a managed throw.
  /// </summary>
  public LordeLioPosition2d(LordeLioPoint2d pnt) : this(pribemexPINVOKE.new_LordeLioPosition2d__SWIG_1(LordeLioPoint2d.getCPtr(pnt)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioPosition2d(double x, double y) : this(pribemexPINVOKE.new_LordeLioPosition2d__SWIG_2(x, y), true) {
  }

  public LordeLioPosition2d(LordeLioPosition2d pos) : this(pribemexPINVOKE.new_LordeLioPosition2d__SWIG_3(LordeLioPosition2d.getCPtr(pos)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioPosition2d set(LordeLioPoint2d arg0) {
    LordeLioPosition2d ret = new LordeLioPosition2d(pribemexPINVOKE.LordeLioPosition2d_set__SWIG_0(swigCPtr, LordeLioPoint2d.getCPtr(arg0)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload takes only doubles, so no pending-exception check follows the native call.
  /// </summary>
  public LordeLioPosition2d set(double x, double y) {
    return new LordeLioPosition2d(pribemexPINVOKE.LordeLioPosition2d_set__SWIG_1(swigCPtr, x, y), false);
  }

  public LordeLioPosition2d assign(LordeLioPosition2d pos) {
    LordeLioPosition2d ret = new LordeLioPosition2d(pribemexPINVOKE.LordeLioPosition2d_assign(swigCPtr, LordeLioPosition2d.getCPtr(pos)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
