/*
 * Wraps a native 2D clip boundary and forwards clipping of polygons and polylines to
 * pribemexPINVOKE. The boundary is set from two corners or from a point array, either at
 * construction or through set. clipPolygon and clipPolyline then pass rawVertices and
 * clippedVertices to the native side as handles. Each returns a LordeLio.ClipError cast from the
 * native int, plus a LordeLio.ClipCondition through an out parameter. Only a wrapper that owns its
 * native object deletes it on Dispose.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioClipBoundary2d : LordeLioEntity2d {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by LordeLioClipBoundary2d_SWIGUpcast, while swigCPtr
  /// keeps the unconverted pointer that every call in this class uses.
  /// </summary>
  public LordeLioClipBoundary2d(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioClipBoundary2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so native calls receive a null boundary pointer.
  /// </summary>
  public static HandleRef getCPtr(LordeLioClipBoundary2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership by clearing the flag before Dispose, so Dispose zeroes the handle without
  /// deleting and the copied HandleRef goes back to the caller; it throws if this wrapper does not
  /// own the boundary.
  /// </summary>
  public static HandleRef swigRelease(LordeLioClipBoundary2d obj) {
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
  /// A lock and a zero-handle check make a second Dispose do nothing; deletion happens only when
  /// owned and always comes before base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioClipBoundary2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public LordeLioClipBoundary2d() : this(pribemexPINVOKE.new_LordeLioClipBoundary2d__SWIG_0(), true) {
  }

  /// <summary>
  /// Both corners are passed by handle, and any exception the native constructor records is
  /// rethrown after construction.
  /// </summary>
  public LordeLioClipBoundary2d(LordeLioPoint2d cornerA, LordeLioPoint2d cornerB) : this(pribemexPINVOKE.new_LordeLioClipBoundary2d__SWIG_1(LordeLioPoint2d.getCPtr(cornerA), LordeLioPoint2d.getCPtr(cornerB)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioClipBoundary2d(LordeLioPoint2dArray clipBoundary) : this(pribemexPINVOKE.new_LordeLioClipBoundary2d__SWIG_2(LordeLioPoint2dArray.getCPtr(clipBoundary)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioClipBoundary2d(LordeLioClipBoundary2d src) : this(pribemexPINVOKE.new_LordeLioClipBoundary2d__SWIG_3(LordeLioClipBoundary2d.getCPtr(src)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Resets this boundary from two corners; the native int is cast straight to LordeLio.ClipError
  /// with no range check, so unknown codes stay as unnamed enum values.
  /// </summary>
  public LordeLio.ClipError set(LordeLioPoint2d cornerA, LordeLioPoint2d cornerB) {
    LordeLio.ClipError ret = (LordeLio.ClipError)pribemexPINVOKE.LordeLioClipBoundary2d_set__SWIG_0(swigCPtr, LordeLioPoint2d.getCPtr(cornerA), LordeLioPoint2d.getCPtr(cornerB));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLio.ClipError set(LordeLioPoint2dArray clipBoundary) {
    LordeLio.ClipError ret = (LordeLio.ClipError)pribemexPINVOKE.LordeLioClipBoundary2d_set__SWIG_1(swigCPtr, LordeLioPoint2dArray.getCPtr(clipBoundary));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// clipCondition_out starts at 0 and is cast in finally, so clipCondition is assigned on every
  /// path; a native value of 1 reaches the caller as (LordeLio.ClipCondition)1.
  /// pClippedSegmentSourceLabel is passed by handle, so a null array reaches native code as a null
  /// pointer.
  /// </summary>
  public LordeLio.ClipError clipPolygon(LordeLioPoint2dArray rawVertices, LordeLioPoint2dArray clippedVertices, out LordeLio.ClipCondition clipCondition, LordeLioIntArray pClippedSegmentSourceLabel) {
    int clipCondition_out = 0;
    try {
      LordeLio.ClipError ret = (LordeLio.ClipError)pribemexPINVOKE.LordeLioClipBoundary2d_clipPolygon__SWIG_0(swigCPtr, LordeLioPoint2dArray.getCPtr(rawVertices), LordeLioPoint2dArray.getCPtr(clippedVertices), out clipCondition_out, LordeLioIntArray.getCPtr(pClippedSegmentSourceLabel));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      clipCondition = (LordeLio.ClipCondition)clipCondition_out;
    }
  }

  /// <summary>
  /// Same polygon clip without the label array, sent to a separate native overload.
  /// </summary>
  public LordeLio.ClipError clipPolygon(LordeLioPoint2dArray rawVertices, LordeLioPoint2dArray clippedVertices, out LordeLio.ClipCondition clipCondition) {
    int clipCondition_out = 0;
    try {
      LordeLio.ClipError ret = (LordeLio.ClipError)pribemexPINVOKE.LordeLioClipBoundary2d_clipPolygon__SWIG_1(swigCPtr, LordeLioPoint2dArray.getCPtr(rawVertices), LordeLioPoint2dArray.getCPtr(clippedVertices), out clipCondition_out);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      clipCondition = (LordeLio.ClipCondition)clipCondition_out;
    }
  }

  /// <summary>
  /// Polyline form; it differs from clipPolygon only in its native entry point and handles out
  /// parameters and exceptions the same way.
  /// </summary>
  public LordeLio.ClipError clipPolyline(LordeLioPoint2dArray rawVertices, LordeLioPoint2dArray clippedVertices, out LordeLio.ClipCondition clipCondition, LordeLioIntArray pClippedSegmentSourceLabel) {
    int clipCondition_out = 0;
    try {
      LordeLio.ClipError ret = (LordeLio.ClipError)pribemexPINVOKE.LordeLioClipBoundary2d_clipPolyline__SWIG_0(swigCPtr, LordeLioPoint2dArray.getCPtr(rawVertices), LordeLioPoint2dArray.getCPtr(clippedVertices), out clipCondition_out, LordeLioIntArray.getCPtr(pClippedSegmentSourceLabel));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      clipCondition = (LordeLio.ClipCondition)clipCondition_out;
    }
  }

  /// <summary>
  /// Polyline clip without the label array.
  /// </summary>
  public LordeLio.ClipError clipPolyline(LordeLioPoint2dArray rawVertices, LordeLioPoint2dArray clippedVertices, out LordeLio.ClipCondition clipCondition) {
    int clipCondition_out = 0;
    try {
      LordeLio.ClipError ret = (LordeLio.ClipError)pribemexPINVOKE.LordeLioClipBoundary2d_clipPolyline__SWIG_1(swigCPtr, LordeLioPoint2dArray.getCPtr(rawVertices), LordeLioPoint2dArray.getCPtr(clippedVertices), out clipCondition_out);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      clipCondition = (LordeLio.ClipCondition)clipCondition_out;
    }
  }

}
