/*
 * Wraps a native soft-ownership object id, a GcDbObjectId subtype that can be built empty or from
 * another id and compared or reassigned through native operations. Each native call that takes an
 * id argument is followed by a pending-exception check, so native errors surface as managed
 * exceptions. Instances built by the constructors own their native id, while assign returns a
 * non-owning wrapper.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbSoftOwnershipId : GcDbObjectId {
  private HandleRef swigCPtr;

  public GcDbSoftOwnershipId(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbSoftOwnershipId_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbSoftOwnershipId obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbSoftOwnershipId obj) {
    if (obj != null) {
      // Ownership must be held to be released; the returned handle then belongs to the caller.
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
      // Disposing twice is harmless because the handle is zeroed the first time.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbSoftOwnershipId(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GcDbSoftOwnershipId() : this(pribemexPINVOKE.new_GcDbSoftOwnershipId__SWIG_0(), true) {
  }

  /// <summary>
  /// Converts any GcDbObjectId into this kind through the native constructor; the new wrapper owns
  /// the result.
  /// </summary>
  public GcDbSoftOwnershipId(GcDbObjectId arg0) : this(pribemexPINVOKE.new_GcDbSoftOwnershipId__SWIG_1(GcDbObjectId.getCPtr(arg0)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbSoftOwnershipId assign(GcDbSoftOwnershipId arg0) {
    // ret is created with ownership false, so disposing it deletes nothing.
    GcDbSoftOwnershipId ret = new GcDbSoftOwnershipId(pribemexPINVOKE.GcDbSoftOwnershipId_assign__SWIG_0(swigCPtr, GcDbSoftOwnershipId.getCPtr(arg0)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbSoftOwnershipId assign(GcDbObjectId arg0) {
    GcDbSoftOwnershipId ret = new GcDbSoftOwnershipId(pribemexPINVOKE.GcDbSoftOwnershipId_assign__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(arg0)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The comparison runs natively against arg0's pointer; a null arg0 is passed as a zero handle.
  /// </summary>
  public bool notEqual(GcDbObjectId arg0) {
    bool ret = pribemexPINVOKE.GcDbSoftOwnershipId_notEqual(swigCPtr, GcDbObjectId.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool equal(GcDbObjectId arg0) {
    bool ret = pribemexPINVOKE.GcDbSoftOwnershipId_equal(swigCPtr, GcDbObjectId.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
