/*
 * Wraps a native dictionary object so callers can look up, add, rename and remove named entries
 * and walk them with GcDbDictionaryIterator. Each method passes swigCPtr to a matching
 * pribemexPINVOKE entry point and turns the int or pointer it gets back into an ErrorStatus, a
 * bool or a new wrapper. Ownership rests on swigCMemOwn: Dispose deletes the native dictionary
 * only while that flag is set, and swigRelease clears it to hand the pointer to someone else. Out
 * parameters are assigned in finally blocks, so they hold a value even when the native call
 * throws.
 */
using Gcad;
public class GcDbDictionary : GcDbObject {
  /// <summary>
  /// Raw pointer this class uses for its own calls. The base class is given the upcast pointer
  /// instead, so the two may differ. It is zeroed by Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose will later delete the native dictionary.
  /// </summary>
  public GcDbDictionary(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so null can be passed on as a zero pointer.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(GcDbDictionary obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if this wrapper does not own the object. Otherwise it saves the handle and clears
  /// swigCMemOwn before Dispose, so Dispose zeroes the handle without deleting the object. The
  /// saved handle is then returned to the new owner.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(GcDbDictionary obj) {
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
  /// The lock keeps two concurrent Dispose calls from both deleting the object. The flag is cleared
  /// before the delete, and the handle is zeroed so a repeat call skips this block. base.Dispose
  /// then runs with the flag already false.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbDictionary(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The descriptor wrapper is created with ownership false, and a zero pointer comes back as null.
  /// </summary>
  public override GcRxClass isA() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbDictionary_isA(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbDictionary_desc();
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Returns null when the native cast yields a zero pointer. The result does not own the object,
  /// so disposing it leaves the native object behind inPtr in place.
  /// </summary>
  public static GcDbDictionary cast(GcRxObject inPtr) {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbDictionary_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcDbDictionary(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbDictionary_rxInit();
  }

  /// <summary>
  /// Creates a new native dictionary that this wrapper owns.
  /// </summary>
  public GcDbDictionary() : this(pribemexPINVOKE.new_GcDbDictionary__SWIG_1(), true) {
  }

  public ErrorStatus getAt(string entryName, out GcDbObject entryObj, GcDb.OpenMode mode) {
    global::System.IntPtr cPtr_entryObj = global::System.IntPtr.Zero;
    try {
      ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbDictionary_getAt__SWIG_2(swigCPtr, entryName, out cPtr_entryObj, (int)mode);
      return ret;
    } finally {
      // The wrapper is built here so entryObj is assigned even if the call throws. A zero pointer
      // gives null, and any other pointer gives a plain GcDbObject with ownership true.
      entryObj = (cPtr_entryObj == global::System.IntPtr.Zero) ? null : new GcDbObject(cPtr_entryObj , true);      
    }
  }

  public ErrorStatus getAt(string entryName, out GcDbObject entryObj) {
    global::System.IntPtr cPtr_entryObj = global::System.IntPtr.Zero;
    try {
      ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbDictionary_getAt__SWIG_3(swigCPtr, entryName, out cPtr_entryObj);
      return ret;
    } finally {
      entryObj = (cPtr_entryObj == global::System.IntPtr.Zero) ? null : new GcDbObject(cPtr_entryObj , true);      
    }
  }

  /// <summary>
  /// Only the handle of the caller's GcDbObjectId is passed.
  /// </summary>
  public ErrorStatus getAt(string entryName, GcDbObjectId entryId) {
    int ret = pribemexPINVOKE.GcDbDictionary_getAt__SWIG_4(swigCPtr, entryName, GcDbObjectId.getCPtr(entryId));
    // An exception recorded on the native side is raised here before the status is cast. In this
    // class, every method that takes a GcDbObjectId, GcString or GcDbObject argument does this
    // check, and the others do not.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (ErrorStatus)ret;
  }

  /// <summary>
  /// The native call hands back a string pointer that this method owns and frees.
  /// </summary>
  public ErrorStatus nameAt(GcDbObjectId objId, out string name) {
    global::System.IntPtr cPtr_name = global::System.IntPtr.Zero;
    try {
      int ret = pribemexPINVOKE.GcDbDictionary_nameAt__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(objId), out cPtr_name);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (ErrorStatus)ret;
    } finally {
      // Conversion, release and zeroing happen in finally, so name is set and the native buffer is
      // freed even when the pending-exception check throws.
      name = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(cPtr_name);
      GcCxxAdapter.delString(cPtr_name);
      cPtr_name = global::System.IntPtr.Zero;
    }
  }

  /// <summary>
  /// The caller's GcString is passed by handle, so there is no native buffer here to convert or
  /// free.
  /// </summary>
  public ErrorStatus nameAt(GcDbObjectId objId, GcString sName) {
    int ret = pribemexPINVOKE.GcDbDictionary_nameAt__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(objId), GcString.getCPtr(sName));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (ErrorStatus)ret;
  }

  public bool has(string entryName) {
    bool ret = pribemexPINVOKE.GcDbDictionary_has__SWIG_0(swigCPtr, entryName);
    return ret;
  }

  public bool has(GcDbObjectId objId) {
    bool ret = pribemexPINVOKE.GcDbDictionary_has__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(objId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint numEntries() {
    uint ret = pribemexPINVOKE.GcDbDictionary_numEntries(swigCPtr);
    return ret;
  }

  public ErrorStatus remove(string key) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbDictionary_remove__SWIG_0(swigCPtr, key);
    return ret;
  }

  public ErrorStatus remove(string key, GcDbObjectId returnId) {
    int ret = pribemexPINVOKE.GcDbDictionary_remove__SWIG_1(swigCPtr, key, GcDbObjectId.getCPtr(returnId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (ErrorStatus)ret;
  }

  public ErrorStatus remove(GcDbObjectId objId) {
    int ret = pribemexPINVOKE.GcDbDictionary_remove__SWIG_2(swigCPtr, GcDbObjectId.getCPtr(objId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (ErrorStatus)ret;
  }

  /// <summary>
  /// Reports success as a bool rather than an ErrorStatus.
  /// </summary>
  public bool setName(string oldName, string newName) {
    bool ret = pribemexPINVOKE.GcDbDictionary_setName(swigCPtr, oldName, newName);
    return ret;
  }

  /// <summary>
  /// newValue is passed through getCPtr rather than swigRelease, so its wrapper keeps its ownership
  /// flag after the call.
  /// </summary>
  public ErrorStatus setAt(string srchKey, GcDbObject newValue, GcDbObjectId retObjId) {
    int ret = pribemexPINVOKE.GcDbDictionary_setAt(swigCPtr, srchKey, GcDbObject.getCPtr(newValue), GcDbObjectId.getCPtr(retObjId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (ErrorStatus)ret;
  }

  public bool isTreatElementsAsHard() {
    bool ret = pribemexPINVOKE.GcDbDictionary_isTreatElementsAsHard(swigCPtr);
    return ret;
  }

  public void setTreatElementsAsHard(bool doIt) {
    pribemexPINVOKE.GcDbDictionary_setTreatElementsAsHard(swigCPtr, doIt);
  }

  public virtual void setMergeStyle(GcDb.DuplicateRecordCloning style) {
    pribemexPINVOKE.GcDbDictionary_setMergeStyle(swigCPtr, (int)style);
  }

  /// <summary>
  /// The iterator wrapper is created with cMemoryOwn false, so its Dispose skips
  /// delete_GcDbDictionaryIterator. A zero pointer gives null.
  /// </summary>
  public GcDbDictionaryIterator newIterator() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbDictionary_newIterator(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcDbDictionaryIterator(cPtr, false);
  }

  public override ErrorStatus subErase(bool pErasing) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbDictionary_subErase__SWIG_0(swigCPtr, pErasing);
    return ret;
  }

  /// <summary>
  /// new hides a base subErase() with the same signature. This overload goes to a different native
  /// entry point than subErase(bool).
  /// </summary>
  public new ErrorStatus subErase() {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbDictionary_subErase__SWIG_1(swigCPtr);
    return ret;
  }

  public override ErrorStatus dwgInFields(GcDbDwgFiler pFiler) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbDictionary_dwgInFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
    return ret;
  }

  public override ErrorStatus dwgOutFields(GcDbDwgFiler pFiler) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbDictionary_dwgOutFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
    return ret;
  }

  public override ErrorStatus dxfInFields(GcDbDxfFiler pFiler) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbDictionary_dxfInFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
    return ret;
  }

  public override ErrorStatus dxfOutFields(GcDbDxfFiler pFiler) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbDictionary_dxfOutFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
    return ret;
  }

  public override GcDb.DuplicateRecordCloning mergeStyle() {
    GcDb.DuplicateRecordCloning ret = (GcDb.DuplicateRecordCloning)pribemexPINVOKE.GcDbDictionary_mergeStyle(swigCPtr);
    return ret;
  }

  public override void goodbye(GcDbObject pObject) {
    pribemexPINVOKE.GcDbDictionary_goodbye(swigCPtr, GcDbObject.getCPtr(pObject));
  }

  public override void erased(GcDbObject pObject, bool bErasing) {
    pribemexPINVOKE.GcDbDictionary_erased(swigCPtr, GcDbObject.getCPtr(pObject), bErasing);
  }

  /// <summary>
  /// replaceObj is filled in finally with ownership true, the same way as in getAt. exchangeXData
  /// is marshalled straight into the caller's variable.
  /// </summary>
  public override ErrorStatus decomposeForSave(GcDb.GcDbDwgVersion ver, out GcDbObject replaceObj, GcDbObjectId replaceId, out bool exchangeXData) {
    global::System.IntPtr cPtr_replaceObj = global::System.IntPtr.Zero;
    try {
      int ret = pribemexPINVOKE.GcDbDictionary_decomposeForSave(swigCPtr, (int)ver, out cPtr_replaceObj, GcDbObjectId.getCPtr(replaceId), out exchangeXData);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (ErrorStatus)ret;
    } finally {
      replaceObj = (cPtr_replaceObj == global::System.IntPtr.Zero) ? null : new GcDbObject(cPtr_replaceObj , true);      
    }
  }

}

