/*
 * Wraps a native composite 3D curve in a managed object that holds the native pointer in a
 * HandleRef. An inherited ownership flag decides whether disposal deletes the native object.
 * Constructors create the native object through pribemexPINVOKE, and the new wrapper owns it. The
 * setCurveList overloads and assign return wrappers that do not own the pointer the native call
 * hands back. Calls that can raise a native error check SWIGPendingException afterwards and
 * rethrow it in managed code.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioCompositeCurve3d : LordeLioCurve3d {
  /// <summary>
  /// This field is kept apart from the base class's pointer because the base receives the upcast
  /// address, while this class calls its own native functions with the unconverted one.
  /// </summary>
  private HandleRef swigCPtr;

  public LordeLioCompositeCurve3d(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioCompositeCurve3d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LordeLioCompositeCurve3d obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer instead of this
    // method throwing a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public new static HandleRef swigRelease(LordeLioCompositeCurve3d obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose so that Dispose does not delete the native object, and
      // the returned handle still points at memory the caller now owns.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // The zero check makes a second Dispose a no-op, and the flag is cleared before the delete
      // so the object is never deleted twice.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioCompositeCurve3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public LordeLioCompositeCurve3d() : this(pribemexPINVOKE.new_LordeLioCompositeCurve3d__SWIG_0(), true) {
  }

  public LordeLioCompositeCurve3d(LordeLioVoidPtrArray curveList) : this(pribemexPINVOKE.new_LordeLioCompositeCurve3d__SWIG_1(LordeLioVoidPtrArray.getCPtr(curveList)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioCompositeCurve3d(LordeLioVoidPtrArray curveList, LordeLioIntArray isOwnerOfCurves) : this(pribemexPINVOKE.new_LordeLioCompositeCurve3d__SWIG_2(LordeLioVoidPtrArray.getCPtr(curveList), LordeLioIntArray.getCPtr(isOwnerOfCurves)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioCompositeCurve3d(LordeLioCompositeCurve3d compCurve) : this(pribemexPINVOKE.new_LordeLioCompositeCurve3d__SWIG_3(LordeLioCompositeCurve3d.getCPtr(compCurve)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getCurveList(LordeLioVoidPtrArray curveList) {
    pribemexPINVOKE.LordeLioCompositeCurve3d_getCurveList(swigCPtr, LordeLioVoidPtrArray.getCPtr(curveList));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioCompositeCurve3d setCurveList(LordeLioVoidPtrArray curveList) {
    // With false, the returned wrapper does not own what it wraps, so disposing it deletes
    // nothing.
    LordeLioCompositeCurve3d ret = new LordeLioCompositeCurve3d(pribemexPINVOKE.LordeLioCompositeCurve3d_setCurveList__SWIG_0(swigCPtr, LordeLioVoidPtrArray.getCPtr(curveList)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioCompositeCurve3d setCurveList(LordeLioVoidPtrArray curveList, LordeLioIntArray isOwnerOfCurves) {
    LordeLioCompositeCurve3d ret = new LordeLioCompositeCurve3d(pribemexPINVOKE.LordeLioCompositeCurve3d_setCurveList__SWIG_1(swigCPtr, LordeLioVoidPtrArray.getCPtr(curveList), LordeLioIntArray.getCPtr(isOwnerOfCurves)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double globalToLocalParam(double param, out int segNum) {
    // segNum receives the segment index for param, and unlike most calls here, no pending native
    // exception is checked.
    double ret = pribemexPINVOKE.LordeLioCompositeCurve3d_globalToLocalParam(swigCPtr, param, out segNum);
    return ret;
  }

  public double localToGlobalParam(double param, int segNum) {
    double ret = pribemexPINVOKE.LordeLioCompositeCurve3d_localToGlobalParam(swigCPtr, param, segNum);
    return ret;
  }

  public LordeLioCompositeCurve3d assign(LordeLioCompositeCurve3d compCurve) {
    LordeLioCompositeCurve3d ret = new LordeLioCompositeCurve3d(pribemexPINVOKE.LordeLioCompositeCurve3d_assign(swigCPtr, LordeLioCompositeCurve3d.getCPtr(compCurve)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
