/*
 * Wraps a native dynamic block reference behind a managed handle and forwards every constructor
 * and query to a pribemexPINVOKE call on the stored pointer. The base class gets the upcast
 * pointer, while swigCPtr keeps the pointer for this type so that calls made here pass it. The
 * ownership flag decides whether Dispose deletes the native object, and swigRelease hands an owned
 * pointer to the caller. Calls that take wrapped arguments check for a pending native exception
 * afterwards and rethrow it here.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbDynBlockReference : GcHeapOperators {
  /// <summary>
  /// Pointer for this exact type, separate from the base's upcast pointer; Dispose sets it to zero
  /// so a second Dispose skips deletion.
  /// </summary>
  private HandleRef swigCPtr;

  public GcDbDynBlockReference(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbDynBlockReference_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbDynBlockReference obj) {
    // A null wrapper becomes a zero handle, so the native side receives a null pointer instead of
    // this throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing the ownership flag before Dispose makes Dispose zero the handle without deleting, so
  /// the returned pointer still refers to live native memory; a non-owning wrapper throws instead.
  /// </summary>
  public static HandleRef swigRelease(GcDbDynBlockReference obj) {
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
    // The lock serializes disposal, and the flag is cleared before the delete call, so a repeated
    // Dispose cannot delete the same pointer twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbDynBlockReference(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Any error the native constructor records is rethrown only after the wrapper exists and owns
  /// its pointer.
  /// </summary>
  public GcDbDynBlockReference(GcDbObjectId blockRefId) : this(pribemexPINVOKE.new_GcDbDynBlockReference__SWIG_0(GcDbObjectId.getCPtr(blockRefId)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the id overload, this constructor does not check for a pending exception.
  /// </summary>
  public GcDbDynBlockReference(GcDbBlockReference pRef) : this(pribemexPINVOKE.new_GcDbDynBlockReference__SWIG_1(GcDbBlockReference.getCPtr(pRef)), true) {
  }

  public static bool isDynamicBlock(GcDbObjectId blockTableRecordId) {
    bool ret = pribemexPINVOKE.GcDbDynBlockReference_isDynamicBlock__SWIG_0(GcDbObjectId.getCPtr(blockTableRecordId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isDynamicBlock() {
    return pribemexPINVOKE.GcDbDynBlockReference_isDynamicBlock__SWIG_1(swigCPtr);
  }

  public GcDbObjectId blockId() {
    // Each call wraps a new owned native id, which the caller must dispose.
    return new GcDbObjectId(pribemexPINVOKE.GcDbDynBlockReference_blockId(swigCPtr), true);
  }

  /// <summary>
  /// Fills the caller's array in place and returns nothing, so failures surface only as rethrown
  /// exceptions.
  /// </summary>
  public void getBlockProperties(GcDbDynBlockReferencePropertyArray properties) {
    pribemexPINVOKE.GcDbDynBlockReference_getBlockProperties(swigCPtr, GcDbDynBlockReferencePropertyArray.getCPtr(properties));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public Gcad.ErrorStatus resetBlock() {
    // Failure comes back as a status code, not as an exception.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDynBlockReference_resetBlock(swigCPtr);
  }

  public Gcad.ErrorStatus convertToStaticBlock() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDynBlockReference_convertToStaticBlock__SWIG_0(swigCPtr);
  }

  public Gcad.ErrorStatus convertToStaticBlock(GcString newBlockName) {
    int ret = pribemexPINVOKE.GcDbDynBlockReference_convertToStaticBlock__SWIG_1(swigCPtr, GcString.getCPtr(newBlockName));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public GcDbObjectId dynamicBlockTableRecord() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbDynBlockReference_dynamicBlockTableRecord(swigCPtr), true);
  }

  public GcDbObjectId anonymousBlockTableRecord() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbDynBlockReference_anonymousBlockTableRecord(swigCPtr), true);
  }

}
