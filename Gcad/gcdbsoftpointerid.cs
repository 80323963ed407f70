/*
 * Wraps a native soft-pointer object id, derived from GcDbObjectId, offering construction from an
 * existing id, assignment and equality tests that all run in native code. Constructed instances
 * own their native id and delete it on Dispose, while the results of assign are non-owning views.
 * After each native call that takes an id, a pending native exception is rethrown in managed code.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbSoftPointerId : GcDbObjectId {
  /// <summary>
  /// Kept apart from the base's pointer, which is the upcast form supplied by
  /// GcDbSoftPointerId_SWIGUpcast.
  /// </summary>
  private HandleRef swigCPtr;

  public GcDbSoftPointerId(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbSoftPointerId_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbSoftPointerId obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbSoftPointerId obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // With ownership cleared, Dispose only zeroes the handle, leaving the native id alive for
      // the caller who receives ptr.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock serialises Dispose so the delete runs at most once per owning wrapper.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbSoftPointerId(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GcDbSoftPointerId() : this(pribemexPINVOKE.new_GcDbSoftPointerId__SWIG_0(), true) {
  }

  /// <summary>
  /// The conversion happens natively; if it reports an error, the exception is thrown after the
  /// owning wrapper exists.
  /// </summary>
  public GcDbSoftPointerId(GcDbObjectId arg0) : this(pribemexPINVOKE.new_GcDbSoftPointerId__SWIG_1(GcDbObjectId.getCPtr(arg0)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbSoftPointerId assign(GcDbSoftPointerId arg0) {
    // Returned with ownership false, so disposing ret deletes nothing.
    GcDbSoftPointerId ret = new GcDbSoftPointerId(pribemexPINVOKE.GcDbSoftPointerId_assign__SWIG_0(swigCPtr, GcDbSoftPointerId.getCPtr(arg0)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbSoftPointerId assign(GcDbObjectId arg0) {
    GcDbSoftPointerId ret = new GcDbSoftPointerId(pribemexPINVOKE.GcDbSoftPointerId_assign__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(arg0)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool notEqual(GcDbObjectId arg0) {
    bool ret = pribemexPINVOKE.GcDbSoftPointerId_notEqual(swigCPtr, GcDbObjectId.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result comes from the native comparison; a null arg0 reaches it as a zero pointer.
  /// </summary>
  public bool equal(GcDbObjectId arg0) {
    bool ret = pribemexPINVOKE.GcDbSoftPointerId_equal(swigCPtr, GcDbObjectId.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
