/*
 * Wraps a native id-mapping object: each method passes the pointer in swigCPtr to a
 * pribemexPINVOKE entry point and turns the result into managed types. The public parameterless
 * constructor owns its native object, while wrappers made by cast, or for returned classes and
 * databases, only borrow theirs. Calls that can raise a native error are followed by a
 * pending-exception check that rethrows it in managed code. GcDbIdPair values carry entries in and
 * out, and GcDbIdMappingIter walks them.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbIdMapping : GcRxObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, while swigCPtr keeps the pointer for this type.
  /// </summary>
  public GcDbIdMapping(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbIdMapping_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbIdMapping obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing the ownership flag before Dispose makes Dispose drop the handle without deleting, so
  /// the returned pointer stays live for the new owner; a borrowing wrapper throws instead.
  /// </summary>
  public static HandleRef swigRelease(GcDbIdMapping obj) {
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

  /// <summary>
  /// Native deletion happens only when this wrapper owns the object, and the zeroed handle makes
  /// any later call skip it.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbIdMapping(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GcDbIdMapping() : this(pribemexPINVOKE.new_GcDbIdMapping(), true) {
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbIdMapping_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbIdMapping_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Null when the native cast fails; the result is made with ownership false and shares inPtr's
  /// native object.
  /// </summary>
  public static GcDbIdMapping cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbIdMapping_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbIdMapping(cPtr, false);
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcDbIdMapping_rxInit();
  }

  public virtual Gcad.ErrorStatus assign(GcDbIdPair arg0) {
    int ret = pribemexPINVOKE.GcDbIdMapping_assign(swigCPtr, GcDbIdPair.getCPtr(arg0));
    // A native error raised during the call is left pending; this check rethrows it before the
    // status is returned.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual bool compute(GcDbIdPair arg0) {
    bool ret = pribemexPINVOKE.GcDbIdMapping_compute(swigCPtr, GcDbIdPair.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool change(GcDbIdPair arg0) {
    bool ret = pribemexPINVOKE.GcDbIdMapping_change(swigCPtr, GcDbIdPair.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool del(GcDbObjectId key) {
    bool ret = pribemexPINVOKE.GcDbIdMapping_del(swigCPtr, GcDbObjectId.getCPtr(key));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus destDb(out GcDbDatabase db) {
    IntPtr cPtr = System.IntPtr.Zero;
    Gcad.ErrorStatus result;
    // The finally block assigns db even if the native call throws; a zero pointer yields null.
    // The database stays with the host, so the wrapper does not own it.
    try {
      result = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbIdMapping_destDb(swigCPtr, out cPtr);
    } finally {
      db = (cPtr == System.IntPtr.Zero) ? null : new GcDbDatabase(cPtr, false);
    }
    return result;
  }

  /// <summary>
  /// A null db is passed as a zero handle; no pending-exception check follows this call.
  /// </summary>
  public Gcad.ErrorStatus setDestDb(GcDbDatabase db) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbIdMapping_setDestDb(swigCPtr, GcDbDatabase.getCPtr(db));
    return ret;
  }

  public Gcad.ErrorStatus origDb(out GcDbDatabase db) {
    IntPtr cPtr = System.IntPtr.Zero;
    Gcad.ErrorStatus result;
    try {
      // Same pattern as destDb: db is assigned in finally and borrows the database.
      result = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbIdMapping_origDb(swigCPtr, out cPtr);
    } finally {
      db = (cPtr == System.IntPtr.Zero) ? null : new GcDbDatabase(cPtr, false);
    }
    return result;
  }

  public GcDb.DeepCloneType deepCloneContext() {
    // The native integer is cast without a range check, so a value outside the named members comes
    // back as an unnamed enum value.
    GcDb.DeepCloneType ret = (GcDb.DeepCloneType)pribemexPINVOKE.GcDbIdMapping_deepCloneContext(swigCPtr);
    return ret;
  }

  public GcDb.DuplicateRecordCloning duplicateRecordCloning() {
    GcDb.DuplicateRecordCloning ret = (GcDb.DuplicateRecordCloning)pribemexPINVOKE.GcDbIdMapping_duplicateRecordCloning(swigCPtr);
    return ret;
  }

  public override Gcad.ErrorStatus copyFrom(GcRxObject other) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbIdMapping_copyFrom(swigCPtr, GcRxObject.getCPtr(other));
    return ret;
  }

}
