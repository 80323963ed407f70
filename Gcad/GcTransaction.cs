/// <summary>
/// Wraps a native transaction so managed code can open database objects through it, count them and
/// list them. The GcRxObject base receives an upcast copy of the native pointer in the constructor,
/// while this class keeps the raw pointer in swigCPtr for its own calls. Dispose deletes the native
/// transaction only while the inherited swigCMemOwn flag is set, and swigRelease clears that flag
/// first so the pointer can pass to another owner. Wrappers returned by isA, desc and cast never
/// own their native object, while getObject wraps what it opens as owning.
/// </summary>
public class GcTransaction : GcRxObject {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public GcTransaction(nint cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcTransaction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
  /// code dereferencing null.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(GcTransaction obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passes the native pointer to a new owner. Ownership is cleared before Dispose, so Dispose only
  /// zeroes the handle and skips delete_GcTransaction, while the returned copy still holds the
  /// address. Throws when this wrapper does not own the memory; a null argument yields a zero
  /// handle.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(GcTransaction obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// The lock serializes concurrent or repeated calls. Ownership is cleared before the delete and
  /// the handle is zeroed after it, so a second call goes straight to base.Dispose and the native
  /// object is deleted at most once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcTransaction(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    nint cPtr = pribemexPINVOKE.GcTransaction_isA(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    nint cPtr = pribemexPINVOKE.GcTransaction_desc();
    return (cPtr == System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// A zero pointer from the native cast yields null. Otherwise the new wrapper does not own the
  /// object, so disposing it leaves the object behind inPtr alone.
  /// </summary>
  public static GcTransaction cast(GcRxObject inPtr) {
    nint cPtr = pribemexPINVOKE.GcTransaction_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == System.IntPtr.Zero) ? null : new GcTransaction(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcTransaction_rxInit();
  }

  /// <summary>
  /// objPtr starts at zero and is wrapped in the finally block, so obj is assigned on every path,
  /// including when a pending native exception is rethrown. Any non-zero result is wrapped as
  /// owning (true).
  /// </summary>
  public virtual Gcad.ErrorStatus getObject(out GcDbObject obj, GcDbObjectId objectId, GcDb.OpenMode mode, bool openErasedObject) {
    nint objPtr = System.IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcTransaction_getObject__SWIG_0(swigCPtr, out objPtr, GcDbObjectId.getCPtr(objectId), (int)mode, openErasedObject);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      obj = objPtr == System.IntPtr.Zero ? null : new GcDbObject(objPtr, true);

    }
  }

  /// <summary>
  /// Same flow as the four-argument overload, without the erased-object flag.
  /// </summary>
  public virtual Gcad.ErrorStatus getObject(out GcDbObject obj, GcDbObjectId objectId, GcDb.OpenMode mode) {
    nint objPtr = System.IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcTransaction_getObject__SWIG_1(swigCPtr, out objPtr, GcDbObjectId.getCPtr(objectId), (int)mode);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      obj = objPtr == System.IntPtr.Zero ? null : new GcDbObject(objPtr, true);

    }
  }

  /// <summary>
  /// Same flow again, passing only the id; the mode and erased handling are left to the native
  /// overload.
  /// </summary>
  public virtual Gcad.ErrorStatus getObject(out GcDbObject obj, GcDbObjectId objectId) {
    nint objPtr = System.IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcTransaction_getObject__SWIG_2(swigCPtr, out objPtr, GcDbObjectId.getCPtr(objectId));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      obj = objPtr == System.IntPtr.Zero ? null : new GcDbObject(objPtr, true);

    }
  }

  /// <summary>
  /// Unlike getObject, this call does not check for a pending native exception before returning the
  /// status.
  /// </summary>
  public virtual Gcad.ErrorStatus markObjectPageable(GcDbObject pObject) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcTransaction_markObjectPageable(swigCPtr, GcDbObject.getCPtr(pObject));
    return ret;
  }

  public virtual int numOpenedObjects() {
    int ret = pribemexPINVOKE.GcTransaction_numOpenedObjects(swigCPtr);
    return ret;
  }

  /// <summary>
  /// objs is passed by its native pointer, so the native call works on the caller's array directly,
  /// and only the status comes back.
  /// </summary>
  public virtual Gcad.ErrorStatus getAllObjects(GcDbObjectPtrArray objs) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcTransaction_getAllObjects(swigCPtr, GcDbObjectPtrArray.getCPtr(objs));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
