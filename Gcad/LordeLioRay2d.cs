/*
 * Wraps a native 2D ray, a linear-entity subclass. It can be created empty, copied from another
 * ray, or built from a point and a vector or from two points. Each constructor owns its new native
 * object. The two set overloads pass new values through the stored handle and return a wrapper
 * that owns nothing. Dispose deletes the native ray only while owned, then zeroes the handle
 * before calling the base class.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioRay2d : LordeLioLinearEnt2d {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted to the linear-entity type, while this class
  /// keeps the original pointer for its own calls.
  /// </summary>
  public LordeLioRay2d(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioRay2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LordeLioRay2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(LordeLioRay2d obj) {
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
          pribemexPINVOKE.delete_LordeLioRay2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public LordeLioRay2d() : this(pribemexPINVOKE.new_LordeLioRay2d__SWIG_0(), true) {
  }

  public LordeLioRay2d(LordeLioRay2d line) : this(pribemexPINVOKE.new_LordeLioRay2d__SWIG_1(LordeLioRay2d.getCPtr(line)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioRay2d(LordeLioPoint2d pnt, LordeLioVector2d vec) : this(pribemexPINVOKE.new_LordeLioRay2d__SWIG_2(LordeLioPoint2d.getCPtr(pnt), LordeLioVector2d.getCPtr(vec)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pnt1 and pnt2 are passed as handles, and a null point becomes a zero handle. Any error the
  /// native side recorded is rethrown here.
  /// </summary>
  public LordeLioRay2d(LordeLioPoint2d pnt1, LordeLioPoint2d pnt2) : this(pribemexPINVOKE.new_LordeLioRay2d__SWIG_3(LordeLioPoint2d.getCPtr(pnt1), LordeLioPoint2d.getCPtr(pnt2)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioRay2d set(LordeLioPoint2d pnt, LordeLioVector2d vec) {
    LordeLioRay2d ret = new LordeLioRay2d(pribemexPINVOKE.LordeLioRay2d_set__SWIG_0(swigCPtr, LordeLioPoint2d.getCPtr(pnt), LordeLioVector2d.getCPtr(vec)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the other set overload, this checks for a pending exception and returns a wrapper that
  /// does not own the native memory.
  /// </summary>
  public LordeLioRay2d set(LordeLioPoint2d pnt1, LordeLioPoint2d pnt2) {
    LordeLioRay2d ret = new LordeLioRay2d(pribemexPINVOKE.LordeLioRay2d_set__SWIG_1(swigCPtr, LordeLioPoint2d.getCPtr(pnt1), LordeLioPoint2d.getCPtr(pnt2)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
