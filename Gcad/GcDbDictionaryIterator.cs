/*
 * Walks the entries of a native dictionary and exposes the current entry's name, object id and
 * opened object. Each method forwards swigCPtr to a pribemexPINVOKE entry point. The position
 * lives only on the native side: next and setPosition move it and done tests it. Ownership and
 * disposal follow the same swigCMemOwn pattern as the dictionary wrapper.
 */
using Gcad;
public class GcDbDictionaryIterator : GcRxObject {
  /// <summary>
  /// Raw pointer for this class's own calls. The GcRxObject base holds the upcast pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public GcDbDictionaryIterator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbDictionaryIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(GcDbDictionaryIterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static global::System.Runtime.InteropServices.HandleRef swigRelease(GcDbDictionaryIterator obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// The native iterator is deleted only if this wrapper owns it, and GcDbDictionary.newIterator
  /// creates it with ownership false. The handle is zeroed before base.Dispose, so repeat calls do
  /// nothing here.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbDictionaryIterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbDictionaryIterator_isA(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbDictionaryIterator_desc();
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcDbDictionaryIterator cast(GcRxObject inPtr) {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbDictionaryIterator_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcDbDictionaryIterator(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbDictionaryIterator_rxInit();
  }

  /// <summary>
  /// This form returns a managed string. The GcString overload instead passes the caller's object
  /// by handle, returns a bool and rethrows a pending native exception.
  /// </summary>
  public virtual string name() {
    string ret = pribemexPINVOKE.GcDbDictionaryIterator_name__SWIG_0(swigCPtr);
    return ret;
  }

  public virtual bool name(GcString sName) {
    bool ret = pribemexPINVOKE.GcDbDictionaryIterator_name__SWIG_1(swigCPtr, GcString.getCPtr(sName));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pObject is set in finally: null for a zero pointer, otherwise a GcDbObject with ownership
  /// true. mode crosses as its int value.
  /// </summary>
  public ErrorStatus getObject(out GcDbObject pObject, GcDb.OpenMode mode) {
    global::System.IntPtr cPtr_pObject = global::System.IntPtr.Zero;
    try {
      ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbDictionaryIterator_getObject__SWIG_2(swigCPtr, out cPtr_pObject, (int)mode);
      return ret;
    } finally {
      pObject = (cPtr_pObject == global::System.IntPtr.Zero) ? null : new GcDbObject(cPtr_pObject , true);      
    }
  }

  public ErrorStatus getObject(out GcDbObject pObject) {
    global::System.IntPtr cPtr_pObject = global::System.IntPtr.Zero;
    try {
      ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbDictionaryIterator_getObject__SWIG_3(swigCPtr, out cPtr_pObject);
      return ret;
    } finally {
      pObject = (cPtr_pObject == global::System.IntPtr.Zero) ? null : new GcDbObject(cPtr_pObject , true);      
    }
  }

  /// <summary>
  /// Each call wraps a new GcDbObjectId with ownership true, so every returned id owns its native
  /// value.
  /// </summary>
  public virtual GcDbObjectId objectId() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbDictionaryIterator_objectId(swigCPtr), true);
    return ret;
  }

  public virtual bool done() {
    bool ret = pribemexPINVOKE.GcDbDictionaryIterator_done(swigCPtr);
    return ret;
  }

  public virtual bool next() {
    bool ret = pribemexPINVOKE.GcDbDictionaryIterator_next(swigCPtr);
    return ret;
  }

  /// <summary>
  /// objId is passed by handle, and a native exception recorded during the call is rethrown before
  /// the bool is returned.
  /// </summary>
  public virtual bool setPosition(GcDbObjectId objId) {
    bool ret = pribemexPINVOKE.GcDbDictionaryIterator_setPosition(swigCPtr, GcDbObjectId.getCPtr(objId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

