/*
 * Wraps a native hard-pointer object id, following the same ownership and disposal pattern as the
 * other id wrappers. Owned native ids come from the parameterless constructor or from copying a
 * GcDbObjectId, while the pointer constructor adopts one under a caller-chosen flag. Assignment,
 * equality and inequality each forward to native code, then surface any pending native exception.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbHardPointerId : GcDbObjectId {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base wrapper, while swigCPtr keeps this class's own pointer for
  /// its native calls.
  /// </summary>
  public GcDbHardPointerId(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbHardPointerId_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbHardPointerId obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership moves to the caller only if this wrapper held it; the flag is cleared first so that
  /// Dispose leaves the native id intact.
  /// </summary>
  public static HandleRef swigRelease(GcDbHardPointerId obj) {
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
      // A zero handle means the wrapper is already disposed; an unowned handle is just dropped
      // without a native delete.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbHardPointerId(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GcDbHardPointerId() : this(pribemexPINVOKE.new_GcDbHardPointerId__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies arg0 into a new owned native id, then rethrows any native error raised during the copy.
  /// </summary>
  public GcDbHardPointerId(GcDbObjectId arg0) : this(pribemexPINVOKE.new_GcDbHardPointerId__SWIG_1(GcDbObjectId.getCPtr(arg0)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbHardPointerId assign(GcDbHardPointerId arg0) {
    // Both assign overloads return non-owning wrappers, so the returned object must not be relied
    // on to free anything.
    GcDbHardPointerId ret = new GcDbHardPointerId(pribemexPINVOKE.GcDbHardPointerId_assign__SWIG_0(swigCPtr, GcDbHardPointerId.getCPtr(arg0)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbHardPointerId assign(GcDbObjectId arg0) {
    GcDbHardPointerId ret = new GcDbHardPointerId(pribemexPINVOKE.GcDbHardPointerId_assign__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(arg0)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool notEqual(GcDbObjectId arg0) {
    bool ret = pribemexPINVOKE.GcDbHardPointerId_notEqual(swigCPtr, GcDbObjectId.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool equal(GcDbObjectId arg0) {
    bool ret = pribemexPINVOKE.GcDbHardPointerId_equal(swigCPtr, GcDbObjectId.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
