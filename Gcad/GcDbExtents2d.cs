/*
 * Wraps a native object that has a min and a max point, reached through pribemexPINVOKE calls, and
 * keeps its own HandleRef next to the upcast pointer given to GcHeapOperators. Each operation
 * passes swigCPtr and its arguments' handles to a native function, then rethrows any exception the
 * native side left pending. The ownership flag decides whether Dispose deletes the native object,
 * and swigRelease hands that ownership to the caller.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbExtents2d : GcHeapOperators {
  /// <summary>
  /// Handle to the native object as this type; the base class holds the upcast pointer separately,
  /// and Dispose zeroes this one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn true means this wrapper deletes the native object on Dispose; false leaves the
  /// native object alone.
  /// </summary>
  public GcDbExtents2d(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbExtents2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbExtents2d obj) {
    // A null wrapper becomes a zero handle, so native functions receive a null pointer rather than
    // the call throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbExtents2d obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the following Dispose zero the handle without deleting, so
      // the returned pointer stays alive and the caller now owns it.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Only an owning wrapper deletes; the handle is zeroed either way, so a second Dispose
          // skips this block.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbExtents2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GcDbExtents2d() : this(pribemexPINVOKE.new_GcDbExtents2d__SWIG_0(), true) {
  }

  public GcDbExtents2d(GcDbExtents2d src) : this(pribemexPINVOKE.new_GcDbExtents2d__SWIG_1(GcDbExtents2d.getCPtr(src)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbExtents2d(LordeLioPoint2d min, LordeLioPoint2d max) : this(pribemexPINVOKE.new_GcDbExtents2d__SWIG_2(LordeLioPoint2d.getCPtr(min), LordeLioPoint2d.getCPtr(max)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioPoint2d minPoint() {
    // Each call wraps a fresh native pointer and marks the returned point as its owner.
    return new LordeLioPoint2d(pribemexPINVOKE.GcDbExtents2d_minPoint(swigCPtr), true);
  }

  public LordeLioPoint2d maxPoint() {
    return new LordeLioPoint2d(pribemexPINVOKE.GcDbExtents2d_maxPoint(swigCPtr), true);
  }

  public Gcad.ErrorStatus set(LordeLioPoint2d min, LordeLioPoint2d max) {
    int ret = pribemexPINVOKE.GcDbExtents2d_set(swigCPtr, LordeLioPoint2d.getCPtr(min), LordeLioPoint2d.getCPtr(max));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast straight to ErrorStatus with no range check.
    return (Gcad.ErrorStatus)ret;
  }

  public void addPoint(LordeLioPoint2d pt) {
    pribemexPINVOKE.GcDbExtents2d_addPoint(swigCPtr, LordeLioPoint2d.getCPtr(pt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addExt(GcDbExtents2d src) {
    pribemexPINVOKE.GcDbExtents2d_addExt(swigCPtr, GcDbExtents2d.getCPtr(src));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void expandBy(LordeLioVector2d vec) {
    pribemexPINVOKE.GcDbExtents2d_expandBy(swigCPtr, LordeLioVector2d.getCPtr(vec));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void transformBy(LordeLioMatrix2d mat) {
    pribemexPINVOKE.GcDbExtents2d_transformBy(swigCPtr, LordeLioMatrix2d.getCPtr(mat));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool equal(GcDbExtents2d other) {
    bool ret = pribemexPINVOKE.GcDbExtents2d_equal(swigCPtr, GcDbExtents2d.getCPtr(other));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
