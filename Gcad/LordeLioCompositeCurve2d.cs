/*
 * Wraps a native 2D curve built from a list of curves, given as a LordeLioVoidPtrArray and
 * optionally with a LordeLioIntArray named for which curves it owns. Construction and setCurveList
 * supply the list, and getCurveList hands a caller array to the native side. globalToLocalParam
 * and localToGlobalParam convert a parameter between the whole curve and a numbered member curve.
 * Every call goes through swigCPtr to pribemexPINVOKE, and Dispose deletes the native curve only
 * while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioCompositeCurve2d : LordeLioCurve2d {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, while swigCPtr keeps the composite pointer that this
  /// class's calls use.
  /// </summary>
  public LordeLioCompositeCurve2d(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioCompositeCurve2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LordeLioCompositeCurve2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership to the caller by clearing the flag before Dispose, so the native curve
  /// survives and its handle is returned; a non-owning wrapper throws.
  /// </summary>
  public static HandleRef swigRelease(LordeLioCompositeCurve2d obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// A lock and a zero-handle check make repeated calls harmless; delete runs only when this
  /// wrapper owns the curve.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioCompositeCurve2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public LordeLioCompositeCurve2d() : this(pribemexPINVOKE.new_LordeLioCompositeCurve2d__SWIG_0(), true) {
  }

  public LordeLioCompositeCurve2d(LordeLioVoidPtrArray curveList) : this(pribemexPINVOKE.new_LordeLioCompositeCurve2d__SWIG_1(LordeLioVoidPtrArray.getCPtr(curveList)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isOwnerOfCurves travels as a separate handle next to curveList; a null array reaches native
  /// code as a null pointer.
  /// </summary>
  public LordeLioCompositeCurve2d(LordeLioVoidPtrArray curveList, LordeLioIntArray isOwnerOfCurves) : this(pribemexPINVOKE.new_LordeLioCompositeCurve2d__SWIG_2(LordeLioVoidPtrArray.getCPtr(curveList), LordeLioIntArray.getCPtr(isOwnerOfCurves)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioCompositeCurve2d(LordeLioCompositeCurve2d compCurve) : this(pribemexPINVOKE.new_LordeLioCompositeCurve2d__SWIG_3(LordeLioCompositeCurve2d.getCPtr(compCurve)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getCurveList(LordeLioVoidPtrArray curveList) {
    pribemexPINVOKE.LordeLioCompositeCurve2d_getCurveList(swigCPtr, LordeLioVoidPtrArray.getCPtr(curveList));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a wrapper created with cMemoryOwn false, so disposing the result never deletes the
  /// native curve.
  /// </summary>
  public LordeLioCompositeCurve2d setCurveList(LordeLioVoidPtrArray curveList) {
    LordeLioCompositeCurve2d ret = new LordeLioCompositeCurve2d(pribemexPINVOKE.LordeLioCompositeCurve2d_setCurveList__SWIG_0(swigCPtr, LordeLioVoidPtrArray.getCPtr(curveList)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioCompositeCurve2d setCurveList(LordeLioVoidPtrArray curveList, LordeLioIntArray isOwnerOfCurves) {
    LordeLioCompositeCurve2d ret = new LordeLioCompositeCurve2d(pribemexPINVOKE.LordeLioCompositeCurve2d_setCurveList__SWIG_1(swigCPtr, LordeLioVoidPtrArray.getCPtr(curveList), LordeLioIntArray.getCPtr(isOwnerOfCurves)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// crvNum is a native out value paired with the returned local parameter; no pending-exception
  /// check follows this call.
  /// </summary>
  public double globalToLocalParam(double param, out int crvNum) {
    double ret = pribemexPINVOKE.LordeLioCompositeCurve2d_globalToLocalParam(swigCPtr, param, out crvNum);
    return ret;
  }

  /// <summary>
  /// Takes crvNum as an input, the reverse direction of globalToLocalParam.
  /// </summary>
  public double localToGlobalParam(double param, int crvNum) {
    double ret = pribemexPINVOKE.LordeLioCompositeCurve2d_localToGlobalParam(swigCPtr, param, crvNum);
    return ret;
  }

  /// <summary>
  /// Passes compCurve to the native assign on this curve and wraps the result without taking
  /// ownership.
  /// </summary>
  public LordeLioCompositeCurve2d assign(LordeLioCompositeCurve2d compCurve) {
    LordeLioCompositeCurve2d ret = new LordeLioCompositeCurve2d(pribemexPINVOKE.LordeLioCompositeCurve2d_assign(swigCPtr, LordeLioCompositeCurve2d.getCPtr(compCurve)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
