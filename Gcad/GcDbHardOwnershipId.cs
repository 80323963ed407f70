/*
 * Wraps a native hard-ownership object id with the same handle and disposal scheme as the other
 * wrappers. The parameterless constructor and the constructor from a GcDbObjectId create owned
 * native ids, while the pointer constructor adopts one under a caller-given ownership flag.
 * Assignment and comparison forward to native operators and rethrow any exception the native side
 * left pending.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbHardOwnershipId : GcDbObjectId {
  private HandleRef swigCPtr;

  public GcDbHardOwnershipId(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbHardOwnershipId_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbHardOwnershipId obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if the wrapper does not own its id. Otherwise it clears ownership, disposes the wrapper
  /// and returns the still-live handle for the caller to free.
  /// </summary>
  public static HandleRef swigRelease(GcDbHardOwnershipId obj) {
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
      // Only a non-zero, owned handle leads to the native delete; afterwards the handle is zeroed
      // so repeat calls do nothing at this level.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbHardOwnershipId(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GcDbHardOwnershipId() : this(pribemexPINVOKE.new_GcDbHardOwnershipId__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds an owned native copy from arg0; the pending-exception check runs only after the wrapper
  /// has been constructed.
  /// </summary>
  public GcDbHardOwnershipId(GcDbObjectId arg0) : this(pribemexPINVOKE.new_GcDbHardOwnershipId__SWIG_1(GcDbObjectId.getCPtr(arg0)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbHardOwnershipId assign(GcDbHardOwnershipId arg0) {
    // The result wraps whatever pointer the native assignment returns without owning it, so
    // disposing ret never deletes that id.
    GcDbHardOwnershipId ret = new GcDbHardOwnershipId(pribemexPINVOKE.GcDbHardOwnershipId_assign__SWIG_0(swigCPtr, GcDbHardOwnershipId.getCPtr(arg0)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbHardOwnershipId assign(GcDbObjectId arg0) {
    GcDbHardOwnershipId ret = new GcDbHardOwnershipId(pribemexPINVOKE.GcDbHardOwnershipId_assign__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(arg0)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool notEqual(GcDbObjectId arg0) {
    // The comparison runs natively; a null arg0 is passed as a zero handle.
    bool ret = pribemexPINVOKE.GcDbHardOwnershipId_notEqual(swigCPtr, GcDbObjectId.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool equal(GcDbObjectId arg0) {
    bool ret = pribemexPINVOKE.GcDbHardOwnershipId_equal(swigCPtr, GcDbObjectId.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
