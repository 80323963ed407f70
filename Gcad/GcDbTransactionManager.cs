
/*
 * Wraps the native transaction manager, through which transactions are started, ended and aborted,
 * objects are opened by id and reactors are registered. Every call forwards swigCPtr to
 * pribemexPINVOKE. Transactions from startTransaction and topTransaction come back as non-owning
 * GcTransaction wrappers, whereas getObject returns GcDbObject wrappers marked as owning. The
 * transaction operations are virtual, so a managed subclass can override them. Disposal follows
 * the swigCMemOwn pattern: the native manager is deleted only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

[
global::System.CodeDom.Compiler.GeneratedCodeAttribute("SWIG", "4.1.1")]
public class GcDbTransactionManager : GcRxObject {
  private HandleRef swigCPtr;

  public GcDbTransactionManager(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbTransactionManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbTransactionManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership so Dispose leaves the native manager alive and returns its pointer; throws
  /// when this wrapper was not the owner.
  /// </summary>
  public static HandleRef swigRelease(GcDbTransactionManager obj) {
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
  /// The ownership flag is cleared before delete and the handle is zeroed, so repeated calls delete
  /// at most once; base.Dispose runs every time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbTransactionManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbTransactionManager_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbTransactionManager_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Null when the native cast yields a zero pointer; a successful result never owns the native
  /// manager.
  /// </summary>
  public new static GcDbTransactionManager cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbTransactionManager_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbTransactionManager(cPtr, false);
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcDbTransactionManager_rxInit();
  }

  /// <summary>
  /// The returned wrapper does not own the native transaction, so disposing it does not delete that
  /// transaction; a zero pointer gives null.
  /// </summary>
  public virtual GcTransaction startTransaction() {
    IntPtr cPtr = pribemexPINVOKE.GcDbTransactionManager_startTransaction(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcTransaction(cPtr, false);
  }

  /// <summary>
  /// endTransaction and abortTransaction take no transaction argument, so which transaction they
  /// act on is decided natively; the outcome comes only through the status.
  /// </summary>
  public virtual Gcad.ErrorStatus endTransaction() {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTransactionManager_endTransaction(swigCPtr);
    return ret;
  }

  public virtual Gcad.ErrorStatus abortTransaction() {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTransactionManager_abortTransaction(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Counts are read from the native manager on each call and are not cached here.
  /// </summary>
  public virtual int numActiveTransactions() {
    int ret = pribemexPINVOKE.GcDbTransactionManager_numActiveTransactions(swigCPtr);
    return ret;
  }

  public virtual int numOpenedObjects() {
    int ret = pribemexPINVOKE.GcDbTransactionManager_numOpenedObjects(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Null when the native side reports no transaction, and otherwise a non-owning wrapper.
  /// </summary>
  public virtual GcTransaction topTransaction() {
    IntPtr cPtr = pribemexPINVOKE.GcDbTransactionManager_topTransaction(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcTransaction(cPtr, false);
  }

  public virtual Gcad.ErrorStatus addNewlyCreatedDBRObject(GcDbObject obj, bool add) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTransactionManager_addNewlyCreatedDBRObject__SWIG_0(swigCPtr, GcDbObject.getCPtr(obj), add);
    return ret;
  }

  /// <summary>
  /// Calls a separate native entry that takes no add flag.
  /// </summary>
  public virtual Gcad.ErrorStatus addNewlyCreatedDBRObject(GcDbObject obj) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTransactionManager_addNewlyCreatedDBRObject__SWIG_1(swigCPtr, GcDbObject.getCPtr(obj));
    return ret;
  }

  /// <summary>
  /// Fills the caller's array and rethrows any queued native exception before returning the status.
  /// </summary>
  public virtual Gcad.ErrorStatus getAllObjects(GcDbObjectPtrArray objs) {
    int ret = pribemexPINVOKE.GcDbTransactionManager_getAllObjects(swigCPtr, GcDbObjectPtrArray.getCPtr(objs));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Only the reactor's native pointer is passed, so this manager keeps no managed reference to the
  /// reactor object.
  /// </summary>
  public virtual void addReactor(GcTransactionReactor reactor) {
    pribemexPINVOKE.GcDbTransactionManager_addReactor(swigCPtr, GcTransactionReactor.getCPtr(reactor));
  }

  public virtual void removeReactor(GcTransactionReactor reactor) {
    pribemexPINVOKE.GcDbTransactionManager_removeReactor(swigCPtr, GcTransactionReactor.getCPtr(reactor));
  }

  /// <summary>
  /// The open mode crosses as an integer. obj is built in finally, so it is assigned even when a
  /// pending exception is rethrown. It is null when no pointer came back and otherwise marked as
  /// owning the native object.
  /// </summary>
  public virtual Gcad.ErrorStatus getObject(out GcDbObject obj, GcDbObjectId id, GcDb.OpenMode mode, bool openErasedObj) {
    IntPtr obj_ptr = IntPtr.Zero;
    Gcad.ErrorStatus ret;
    try {
      ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTransactionManager_getObject__SWIG_0(swigCPtr, out obj_ptr, GcDbObjectId.getCPtr(id), (int)mode, openErasedObj);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      obj = obj_ptr == IntPtr.Zero ? null : new GcDbObject(obj_ptr, true);
    }
    return ret;
  }

  /// <summary>
  /// Same flow as the four-argument overload but without openErasedObj, through its own native
  /// entry.
  /// </summary>
  public virtual Gcad.ErrorStatus getObject(out GcDbObject obj, GcDbObjectId id, GcDb.OpenMode mode) {
    IntPtr obj_ptr = IntPtr.Zero;
    Gcad.ErrorStatus ret;
    try {
      ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTransactionManager_getObject__SWIG_1(swigCPtr, out obj_ptr, GcDbObjectId.getCPtr(id), (int)mode);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      obj = obj_ptr == IntPtr.Zero ? null : new GcDbObject(obj_ptr, true);
    }
    return ret;
  }

  /// <summary>
  /// Passes only the id, so the open mode is chosen by the native entry.
  /// </summary>
  public virtual Gcad.ErrorStatus getObject(out GcDbObject obj, GcDbObjectId id) {
    IntPtr obj_ptr = IntPtr.Zero;
    Gcad.ErrorStatus ret;
    try {
      ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTransactionManager_getObject__SWIG_2(swigCPtr, out obj_ptr, GcDbObjectId.getCPtr(id));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      obj = obj_ptr == IntPtr.Zero ? null : new GcDbObject(obj_ptr, true);
    }
    return ret;
  }

  public virtual Gcad.ErrorStatus markObjectPageable(GcDbObject pObject) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTransactionManager_markObjectPageable(swigCPtr, GcDbObject.getCPtr(pObject));
    return ret;
  }

  public virtual Gcad.ErrorStatus queueForGraphicsFlush() {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTransactionManager_queueForGraphicsFlush(swigCPtr);
    return ret;
  }
}
