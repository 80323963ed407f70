/*
 * Wraps a native extents object whose pointer is held in swigCPtr, and forwards each method to a
 * matching pribemexPINVOKE entry point. The public constructors create the native object and take
 * ownership of it. swigRelease hands that ownership to the caller, and Dispose deletes the native
 * object only while this wrapper still owns it. Most calls then check for an exception left
 * pending by the native side and rethrow it.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbExtents : GcHeapOperators {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer, while this class keeps the original cPtr;
  /// cMemoryOwn decides whether Dispose frees it.
  /// </summary>
  public GcDbExtents(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbExtents_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbExtents obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
    // method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing ownership before Dispose keeps the native object alive and returns its handle,
  /// leaving the caller responsible for deleting it.
  /// </summary>
  public new static HandleRef swigRelease(GcDbExtents obj) {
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
    // Zeroing the handle under the lock makes any later Dispose skip the delete, so the native
    // object is freed at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbExtents(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GcDbExtents() : this(pribemexPINVOKE.new_GcDbExtents__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies src natively; a null src is passed as a zero handle.
  /// </summary>
  public GcDbExtents(GcDbExtents src) : this(pribemexPINVOKE.new_GcDbExtents__SWIG_1(GcDbExtents.getCPtr(src)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbExtents(LordeLioPoint3d min, LordeLioPoint3d max) : this(pribemexPINVOKE.new_GcDbExtents__SWIG_2(LordeLioPoint3d.getCPtr(min), LordeLioPoint3d.getCPtr(max)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioPoint3d minPoint() {
    // The returned point is wrapped with ownership true, so disposing it frees that native point.
    return new LordeLioPoint3d(pribemexPINVOKE.GcDbExtents_minPoint(swigCPtr), true);
  }

  public LordeLioPoint3d maxPoint() {
    return new LordeLioPoint3d(pribemexPINVOKE.GcDbExtents_maxPoint(swigCPtr), true);
  }

  public Gcad.ErrorStatus set(LordeLioPoint3d min, LordeLioPoint3d max) {
    int ret = pribemexPINVOKE.GcDbExtents_set(swigCPtr, LordeLioPoint3d.getCPtr(min), LordeLioPoint3d.getCPtr(max));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public void addPoint(LordeLioPoint3d pt) {
    pribemexPINVOKE.GcDbExtents_addPoint(swigCPtr, LordeLioPoint3d.getCPtr(pt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addExt(GcDbExtents src) {
    pribemexPINVOKE.GcDbExtents_addExt(swigCPtr, GcDbExtents.getCPtr(src));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public Gcad.ErrorStatus addBlockExt(GcDbBlockTableRecord pBTR) {
    // The native status is cast to Gcad.ErrorStatus; no pending-exception check follows, so this
    // value is the only result reported.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbExtents_addBlockExt(swigCPtr, GcDbBlockTableRecord.getCPtr(pBTR));
  }

  public void expandBy(LordeLioVector3d vec) {
    pribemexPINVOKE.GcDbExtents_expandBy(swigCPtr, LordeLioVector3d.getCPtr(vec));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void transformBy(LordeLioMatrix3d mat) {
    pribemexPINVOKE.GcDbExtents_transformBy(swigCPtr, LordeLioMatrix3d.getCPtr(mat));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool equal(GcDbExtents other) {
    // Compares through the native call rather than by reference identity.
    bool ret = pribemexPINVOKE.GcDbExtents_equal(swigCPtr, GcDbExtents.getCPtr(other));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
