/// <summary>
/// Managed proxy for a native drawing-database object. Every member forwards to pribemexPINVOKE.
/// The HandleRef keeps this proxy reachable while a native call is using its pointer.
/// </summary>
public class GcDbObject : GcGiDrawable {
  /// <summary>
  /// Native pointer for this object, paired with this proxy so the proxy cannot be collected while
  /// a native call is using the pointer. After Dispose it is reset to a zero handle, and every
  /// forwarding method in the class passes it unchanged.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by GcDbObject_SWIGUpcast, not cPtr itself, so
  /// base members use the base-typed address. cMemoryOwn decides whether Dispose deletes the native
  /// object; results such as isA, cast and database pass false.
  /// </summary>
  public GcDbObject(System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbObject_SWIGUpcast(cPtr), cMemoryOwn) {
    // This level keeps its own copy of the original cPtr, and its own methods and Dispose work on
    // that copy.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null proxy becomes a zero handle instead of an exception, so every method that takes a
  /// GcDbObject argument hands the native side a null pointer when given null.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(GcDbObject obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object over to the caller. It returns the pointer and leaves this proxy
  /// disposed but the native object alive. A null argument returns a zero handle.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(GcDbObject obj) {
    if (obj != null) {
      // Only an owning proxy can give up ownership. Releasing a borrowed pointer, such as one from
      // cast, fails here instead of handing on something the caller must not delete.
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose runs, so the check in Dispose skips delete_GcDbObject
      // and the returned pointer still refers to a live object.
      obj.swigCMemOwn = false;
      // Dispose zeroes swigCPtr, so the pointer had to be copied into ptr first.
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Frees the native object only when this proxy owns it, then lets the base class clean up its
  /// own part.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the proxy makes concurrent Dispose calls run one at a time, so delete_GcDbObject
    // runs at most once per proxy.
    lock(this) {
      // A zero handle means this level has already been disposed or never had a pointer. A second
      // Dispose skips straight to the base call.
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a later Dispose sees a non-owning
          // proxy even if it reaches this point again.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbObject(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip the delete. Methods called after this
        // pass a null pointer to the native side.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Runs on every path, including the already-disposed one, so the base part is always
      // disposed along with this one.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The class descriptor is wrapped without ownership, so disposing the result never deletes it. A
  /// zero pointer gives null.
  /// </summary>
  public   override GcRxClass isA() {
    System.IntPtr cPtr = pribemexPINVOKE.GcDbObject_isA(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Static version of isA that needs no instance. It returns the descriptor for this class itself,
  /// not for a run-time subtype, and also wraps it without ownership.
  /// </summary>
  public static GcRxClass desc() {
    System.IntPtr cPtr = pribemexPINVOKE.GcDbObject_desc();
    return (cPtr == System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Converts through the native side and returns null when inPtr is null or is not a GcDbObject.
  /// The new proxy shares inPtr's native object and does not own it, so disposing it leaves inPtr
  /// usable.
  /// </summary>
  public static GcDbObject cast(GcRxObject inPtr) {
    System.IntPtr cPtr = pribemexPINVOKE.GcDbObject_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == System.IntPtr.Zero) ? null : new GcDbObject(cPtr, false);
  }

  /// <summary>
  /// Static call with no instance pointer, forwarded unchanged.
  /// </summary>
  public static void rxInit() {
    pribemexPINVOKE.GcDbObject_rxInit();
  }

  /// <summary>
  /// Unlike the pointer-returning methods, the id proxy here is created with the ownership flag
  /// set.
  /// </summary>
  public   GcDbObjectId objectId() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbObject_objectId(swigCPtr), true);
  }

  public   GcDbObjectId ownerId() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbObject_ownerId(swigCPtr), true);
  }

  /// <summary>
  /// The id goes across by handle. A SWIGPendingException recorded during the call is thrown here,
  /// before any status code is returned.
  /// </summary>
  public   virtual Gcad.ErrorStatus setOwnerId(GcDbObjectId objId) {
    int ret = pribemexPINVOKE.GcDbObject_setOwnerId(swigCPtr, GcDbObjectId.getCPtr(objId));
    // If the native side recorded a managed exception during the call, it is thrown here and ret
    // is discarded. Callers get either an exception or a status, never both.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// The handle is filled in through the caller's GcDbHandle, so the caller must create it first.
  /// This method returns nothing itself.
  /// </summary>
  public   void getGcDbHandle(GcDbHandle handle) {
    pribemexPINVOKE.GcDbObject_getGcDbHandle(swigCPtr, GcDbHandle.getCPtr(handle));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The database proxy does not own its native object. Disposing it leaves the database alive, and
  /// null means the native call returned no database.
  /// </summary>
  public   GcDbDatabase database() {
    System.IntPtr cPtr = pribemexPINVOKE.GcDbObject_database(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new GcDbDatabase(cPtr, false);
  }

  /// <summary>
  /// Only the native status code is returned. The new dictionary's id comes from
  /// extensionDictionary.
  /// </summary>
  public   Gcad.ErrorStatus createExtensionDictionary() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_createExtensionDictionary(swigCPtr);
  }

  public   GcDbObjectId extensionDictionary() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbObject_extensionDictionary(swigCPtr), true);
  }

  public   Gcad.ErrorStatus releaseExtensionDictionary() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_releaseExtensionDictionary(swigCPtr);
  }

  public   Gcad.ErrorStatus upgradeOpen() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_upgradeOpen(swigCPtr);
  }

  /// <summary>
  /// wasWritable comes back from the native call and is meant to be handed to downgradeToNotify,
  /// which takes the same value as a parameter.
  /// </summary>
  public   Gcad.ErrorStatus upgradeFromNotify(out bool wasWritable) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_upgradeFromNotify(swigCPtr, out wasWritable);
  }

  public   Gcad.ErrorStatus downgradeOpen() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_downgradeOpen(swigCPtr);
  }

  /// <summary>
  /// Takes the value that upgradeFromNotify wrote to wasWritable.
  /// </summary>
  public   Gcad.ErrorStatus downgradeToNotify(bool wasWritable) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_downgradeToNotify(swigCPtr, wasWritable);
  }

  /// <summary>
  /// The enum is passed as its int value, so the native side sees the numbers exactly as
  /// GcDb.OpenMode defines them.
  /// </summary>
  public   virtual Gcad.ErrorStatus subOpen(GcDb.OpenMode mode) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_subOpen(swigCPtr, (int)mode);
  }

  public   Gcad.ErrorStatus cancel() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_cancel(swigCPtr);
  }

  public   virtual Gcad.ErrorStatus subCancel() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_subCancel(swigCPtr);
  }

  public   Gcad.ErrorStatus close() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_close(swigCPtr);
  }

  /// <summary>
  /// The two closeAndPage overloads call different native entry points. The one without
  /// onlyWhenClean passes no value for it, and what the native side then uses is not decided in
  /// this class.
  /// </summary>
  public   Gcad.ErrorStatus closeAndPage(bool onlyWhenClean) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_closeAndPage__SWIG_0(swigCPtr, onlyWhenClean);
  }

  public   Gcad.ErrorStatus closeAndPage() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_closeAndPage__SWIG_1(swigCPtr);
  }

  public   virtual Gcad.ErrorStatus subClose() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_subClose(swigCPtr);
  }

  /// <summary>
  /// erase() without an argument calls its own native entry point, not this one with a fixed value.
  /// </summary>
  public   Gcad.ErrorStatus erase(bool erasing) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_erase__SWIG_0(swigCPtr, erasing);
  }

  public   Gcad.ErrorStatus erase() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_erase__SWIG_1(swigCPtr);
  }

  public   virtual Gcad.ErrorStatus subErase(bool erasing) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_subErase(swigCPtr, erasing);
  }

  /// <summary>
  /// The three handOverTo overloads differ only in how many flags they pass. Each calls a separate
  /// native entry point, and a null newObject arrives there as a null pointer.
  /// </summary>
  public   Gcad.ErrorStatus handOverTo(GcDbObject newObject, bool keepXData, bool keepExtDict) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_handOverTo__SWIG_0(swigCPtr, GcDbObject.getCPtr(newObject), keepXData, keepExtDict);
  }

  public   Gcad.ErrorStatus handOverTo(GcDbObject newObject, bool keepXData) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_handOverTo__SWIG_1(swigCPtr, GcDbObject.getCPtr(newObject), keepXData);
  }

  public   Gcad.ErrorStatus handOverTo(GcDbObject newObject) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_handOverTo__SWIG_2(swigCPtr, GcDbObject.getCPtr(newObject));
  }

  public   virtual Gcad.ErrorStatus subHandOverTo(GcDbObject newObject) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_subHandOverTo(swigCPtr, GcDbObject.getCPtr(newObject));
  }

  /// <summary>
  /// All three swapIdWith overloads check for a SWIGPendingException after the call, because the id
  /// argument is passed by handle.
  /// </summary>
  public   Gcad.ErrorStatus swapIdWith(GcDbObjectId otherId, bool swapXdata, bool swapExtDict) {
    int ret = pribemexPINVOKE.GcDbObject_swapIdWith__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(otherId), swapXdata, swapExtDict);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public   Gcad.ErrorStatus swapIdWith(GcDbObjectId otherId, bool swapXdata) {
    int ret = pribemexPINVOKE.GcDbObject_swapIdWith__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(otherId), swapXdata);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public   Gcad.ErrorStatus swapIdWith(GcDbObjectId otherId) {
    int ret = pribemexPINVOKE.GcDbObject_swapIdWith__SWIG_2(swigCPtr, GcDbObjectId.getCPtr(otherId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Same three-way overload split as swapIdWith, with the same exception check after each native
  /// call.
  /// </summary>
  public   virtual Gcad.ErrorStatus subSwapIdWith(GcDbObjectId otherId, bool swapXdata, bool swapExtDict) {
    int ret = pribemexPINVOKE.GcDbObject_subSwapIdWith__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(otherId), swapXdata, swapExtDict);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public   virtual Gcad.ErrorStatus subSwapIdWith(GcDbObjectId otherId, bool swapXdata) {
    int ret = pribemexPINVOKE.GcDbObject_subSwapIdWith__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(otherId), swapXdata);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public   virtual Gcad.ErrorStatus subSwapIdWith(GcDbObjectId otherId) {
    int ret = pribemexPINVOKE.GcDbObject_subSwapIdWith__SWIG_2(swigCPtr, GcDbObjectId.getCPtr(otherId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// The mapping goes across by handle. Any SWIGPendingException recorded during the call is thrown
  /// before the status is returned.
  /// </summary>
  public   virtual Gcad.ErrorStatus swapReferences(GcDbIdMapping idMap) {
    int ret = pribemexPINVOKE.GcDbObject_swapReferences(swigCPtr, GcDbIdMapping.getCPtr(idMap));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public   virtual Gcad.ErrorStatus audit(GcDbAuditInfo pAuditInfo) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_audit(swigCPtr, GcDbAuditInfo.getCPtr(pAuditInfo));
  }

  public   Gcad.ErrorStatus dwgIn(GcDbDwgFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_dwgIn(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
  }

  public   virtual Gcad.ErrorStatus dwgInFields(GcDbDwgFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_dwgInFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
  }

  public   Gcad.ErrorStatus dwgOut(GcDbDwgFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_dwgOut(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
  }

  public   virtual Gcad.ErrorStatus dwgOutFields(GcDbDwgFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_dwgOutFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
  }

  public   Gcad.ErrorStatus dxfIn(GcDbDxfFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_dxfIn(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
  }

  public   virtual Gcad.ErrorStatus dxfInFields(GcDbDxfFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_dxfInFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
  }

  /// <summary>
  /// The regapp id array goes across by handle, and a null array becomes a null pointer through
  /// getCPtr.
  /// </summary>
  public   Gcad.ErrorStatus dxfOut(GcDbDxfFiler pFiler, bool bAllXdata, GcDbObjectIdArray pRegAppIds) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_dxfOut(swigCPtr, GcDbDxfFiler.getCPtr(pFiler), bAllXdata, GcDbObjectIdArray.getCPtr(pRegAppIds));
  }

  public   virtual Gcad.ErrorStatus dxfOutFields(GcDbDxfFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_dxfOutFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
  }

  public   virtual GcDb.DuplicateRecordCloning mergeStyle() {
    return (GcDb.DuplicateRecordCloning)pribemexPINVOKE.GcDbObject_mergeStyle(swigCPtr);
  }

  /// <summary>
  /// The returned resbuf proxy does not own its native data, so disposing it frees nothing. Null
  /// means the native call returned no xdata.
  /// </summary>
  public   virtual resbuf xData(string regappName) {
    System.IntPtr cPtr = pribemexPINVOKE.GcDbObject_xData__SWIG_0(swigCPtr, regappName);
    return (cPtr == System.IntPtr.Zero) ? null : new resbuf(cPtr, false);
  }

  public   virtual resbuf xData() {
    System.IntPtr cPtr = pribemexPINVOKE.GcDbObject_xData__SWIG_1(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new resbuf(cPtr, false);
  }

  /// <summary>
  /// A null xdata argument reaches the native side as a null pointer.
  /// </summary>
  public   virtual Gcad.ErrorStatus setXData(resbuf xdata) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_setXData(swigCPtr, resbuf.getCPtr(xdata));
  }

  /// <summary>
  /// The matrix goes across by handle, and any pending exception is thrown before the status code
  /// is returned.
  /// </summary>
  public   Gcad.ErrorStatus xDataTransformBy(LordeLioMatrix3d xform) {
    int ret = pribemexPINVOKE.GcDbObject_xDataTransformBy(swigCPtr, LordeLioMatrix3d.getCPtr(xform));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// The size is passed separately from the string, so the native side receives both as given.
  /// </summary>
  public   Gcad.ErrorStatus setBinaryData(string key, int size, string data) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_setBinaryData(swigCPtr, key, size, data);
  }

  /// <summary>
  /// Returns the native status and fills size and a wrapper for the returned bytes.
  /// </summary>
  public   Gcad.ErrorStatus getBinaryData(string key, out int size, out SWIGTYPE_p_char data) {
    System.IntPtr tmp_data = System.IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_getBinaryData(swigCPtr, key, out size, out tmp_data);
    } finally {
      // Runs in finally so data is assigned on every path out of the try. The wrapper is created
      // as owner; a zero pointer gives null.
      data = (tmp_data == System.IntPtr.Zero) ? null : new SWIGTYPE_p_char(tmp_data, true);
    }
  }

  public   bool isEraseStatusToggled() {
    return pribemexPINVOKE.GcDbObject_isEraseStatusToggled(swigCPtr);
  }

  public   bool isErased() {
    return pribemexPINVOKE.GcDbObject_isErased(swigCPtr);
  }

  public   bool isReadEnabled() {
    return pribemexPINVOKE.GcDbObject_isReadEnabled(swigCPtr);
  }

  public   bool isWriteEnabled() {
    return pribemexPINVOKE.GcDbObject_isWriteEnabled(swigCPtr);
  }

  public   bool isNotifyEnabled() {
    return pribemexPINVOKE.GcDbObject_isNotifyEnabled(swigCPtr);
  }

  public   bool isModified() {
    return pribemexPINVOKE.GcDbObject_isModified(swigCPtr);
  }

  public   bool isModifiedXData() {
    return pribemexPINVOKE.GcDbObject_isModifiedXData(swigCPtr);
  }

  public   bool isModifiedGraphics() {
    return pribemexPINVOKE.GcDbObject_isModifiedGraphics(swigCPtr);
  }

  public   bool isNewObject() {
    return pribemexPINVOKE.GcDbObject_isNewObject(swigCPtr);
  }

  public   bool isNotifying() {
    return pribemexPINVOKE.GcDbObject_isNotifying(swigCPtr);
  }

  public   bool isUndoing() {
    return pribemexPINVOKE.GcDbObject_isUndoing(swigCPtr);
  }

  public   bool isCancelling() {
    return pribemexPINVOKE.GcDbObject_isCancelling(swigCPtr);
  }

  public   bool isReallyClosing() {
    return pribemexPINVOKE.GcDbObject_isReallyClosing(swigCPtr);
  }

  public   bool isTransactionResident() {
    return pribemexPINVOKE.GcDbObject_isTransactionResident(swigCPtr);
  }

  public   bool isAProxy() {
    return pribemexPINVOKE.GcDbObject_isAProxy(swigCPtr);
  }

  public   void assertReadEnabled() {
    pribemexPINVOKE.GcDbObject_assertReadEnabled(swigCPtr);
  }

  /// <summary>
  /// The three overloads call separate native entry points. The shorter ones omit trailing flags
  /// rather than passing fixed values from here.
  /// </summary>
  public   void assertWriteEnabled(bool autoUndo, bool recordModified) {
    pribemexPINVOKE.GcDbObject_assertWriteEnabled__SWIG_0(swigCPtr, autoUndo, recordModified);
  }

  public   void assertWriteEnabled(bool autoUndo) {
    pribemexPINVOKE.GcDbObject_assertWriteEnabled__SWIG_1(swigCPtr, autoUndo);
  }

  public   void assertWriteEnabled() {
    pribemexPINVOKE.GcDbObject_assertWriteEnabled__SWIG_2(swigCPtr);
  }

  public   void assertNotifyEnabled() {
    pribemexPINVOKE.GcDbObject_assertNotifyEnabled(swigCPtr);
  }

  public   bool isUndoRecordingDisabled() {
    return pribemexPINVOKE.GcDbObject_isUndoRecordingDisabled(swigCPtr);
  }

  public   void disableUndoRecording(bool disable) {
    pribemexPINVOKE.GcDbObject_disableUndoRecording(swigCPtr, disable);
  }

  /// <summary>
  /// The filer proxy does not own its native object, and null means the native side returned none.
  /// </summary>
  public   GcDbDwgFiler undoFiler() {
    System.IntPtr cPtr = pribemexPINVOKE.GcDbObject_undoFiler(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new GcDbDwgFiler(cPtr, false);
  }

  public   virtual Gcad.ErrorStatus applyPartialUndo(GcDbDwgFiler undoFiler, GcRxClass classObj) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_applyPartialUndo(swigCPtr, GcDbDwgFiler.getCPtr(undoFiler), GcRxClass.getCPtr(classObj));
  }

  /// <summary>
  /// The reactor goes across by handle, and a null reactor becomes a null pointer.
  /// </summary>
  public   Gcad.ErrorStatus addReactor(GcDbObjectReactor pReactor) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_addReactor(swigCPtr, GcDbObjectReactor.getCPtr(pReactor));
  }

  public   Gcad.ErrorStatus removeReactor(GcDbObjectReactor pReactor) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_removeReactor(swigCPtr, GcDbObjectReactor.getCPtr(pReactor));
  }

  /// <summary>
  /// Persistent reactors are named by object id, not by reactor instance. Like other id-taking
  /// calls, this one throws any pending exception before returning the status.
  /// </summary>
  public   Gcad.ErrorStatus addPersistentReactor(GcDbObjectId objId) {
    int ret = pribemexPINVOKE.GcDbObject_addPersistentReactor(swigCPtr, GcDbObjectId.getCPtr(objId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public   Gcad.ErrorStatus removePersistentReactor(GcDbObjectId objId) {
    int ret = pribemexPINVOKE.GcDbObject_removePersistentReactor(swigCPtr, GcDbObjectId.getCPtr(objId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public   bool hasReactor(GcDbObjectReactor pReactor) {
    return pribemexPINVOKE.GcDbObject_hasReactor(swigCPtr, GcDbObjectReactor.getCPtr(pReactor));
  }

  /// <summary>
  /// The bool result is held in ret until the pending-exception check has run, so an exception
  /// takes precedence over the answer.
  /// </summary>
  public   bool hasPersistentReactor(GcDbObjectId objId) {
    bool ret = pribemexPINVOKE.GcDbObject_hasPersistentReactor(swigCPtr, GcDbObjectId.getCPtr(objId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The array proxy does not own its native object, and null means the native side returned no
  /// array.
  /// </summary>
  public   LordeLioVoidPtrArray reactors() {
    System.IntPtr cPtr = pribemexPINVOKE.GcDbObject_reactors(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new LordeLioVoidPtrArray(cPtr, false);
  }

  /// <summary>
  /// A null subObj becomes a null pointer through getCPtr.
  /// </summary>
  public   virtual void recvPropagateModify(GcDbObject subObj) {
    pribemexPINVOKE.GcDbObject_recvPropagateModify(swigCPtr, GcDbObject.getCPtr(subObj));
  }

  public   virtual void xmitPropagateModify() {
    pribemexPINVOKE.GcDbObject_xmitPropagateModify(swigCPtr);
  }

  /// <summary>
  /// On success pClonedObject wraps the new native object and owns it, unlike the borrowed results
  /// of cast or database.
  /// </summary>
  public   Gcad.ErrorStatus deepClone(GcDbObject pOwnerObject, out GcDbObject pClonedObject, GcDbIdMapping idMap, bool isPrimary) {
    System.IntPtr tmp_pClonedObject = System.IntPtr.Zero;
    try {
      int ret = pribemexPINVOKE.GcDbObject_deepClone__SWIG_0(swigCPtr, GcDbObject.getCPtr(pOwnerObject), out tmp_pClonedObject, GcDbIdMapping.getCPtr(idMap), isPrimary);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    } finally {
      // This runs in finally, so pClonedObject is set even when a pending exception is thrown. A
      // zero pointer gives null; otherwise the caller gets an owning proxy and must dispose it.
      pClonedObject = (tmp_pClonedObject == System.IntPtr.Zero) ? null : new GcDbObject(tmp_pClonedObject, true);
    }
  }

  public   Gcad.ErrorStatus deepClone(GcDbObject pOwnerObject, out GcDbObject pClonedObject, GcDbIdMapping idMap) {
    System.IntPtr tmp_pClonedObject = System.IntPtr.Zero;
    try {
      int ret = pribemexPINVOKE.GcDbObject_deepClone__SWIG_1(swigCPtr, GcDbObject.getCPtr(pOwnerObject), out tmp_pClonedObject, GcDbIdMapping.getCPtr(idMap));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    } finally {
      pClonedObject = (tmp_pClonedObject == System.IntPtr.Zero) ? null : new GcDbObject(tmp_pClonedObject, true);
    }
  }

  /// <summary>
  /// Same out-parameter pattern as deepClone, except that the owner may be any GcRxObject. A null
  /// owner becomes a null pointer.
  /// </summary>
  public   Gcad.ErrorStatus wblockClone(GcRxObject pOwnerObject, out GcDbObject pClonedObject, GcDbIdMapping idMap, bool isPrimary) {
    System.IntPtr tmp_pClonedObject = System.IntPtr.Zero;
    try {
      int ret = pribemexPINVOKE.GcDbObject_wblockClone__SWIG_0(swigCPtr, GcRxObject.getCPtr(pOwnerObject), out tmp_pClonedObject, GcDbIdMapping.getCPtr(idMap), isPrimary);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    } finally {
      pClonedObject = (tmp_pClonedObject == System.IntPtr.Zero) ? null : new GcDbObject(tmp_pClonedObject, true);
    }
  }

  public   Gcad.ErrorStatus wblockClone(GcRxObject pOwnerObject, out GcDbObject pClonedObject, GcDbIdMapping idMap) {
    System.IntPtr tmp_pClonedObject = System.IntPtr.Zero;
    try {
      int ret = pribemexPINVOKE.GcDbObject_wblockClone__SWIG_1(swigCPtr, GcRxObject.getCPtr(pOwnerObject), out tmp_pClonedObject, GcDbIdMapping.getCPtr(idMap));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    } finally {
      pClonedObject = (tmp_pClonedObject == System.IntPtr.Zero) ? null : new GcDbObject(tmp_pClonedObject, true);
    }
  }

  /// <summary>
  /// Pairs with isGcDbObjectIdsInFlux; both work on the native object alone, with no managed state.
  /// </summary>
  public   void setGcDbObjectIdsInFlux() {
    pribemexPINVOKE.GcDbObject_setGcDbObjectIdsInFlux(swigCPtr);
  }

  public   bool isGcDbObjectIdsInFlux() {
    return pribemexPINVOKE.GcDbObject_isGcDbObjectIdsInFlux(swigCPtr);
  }

  /// <summary>
  /// Like the other notification methods below, this forwards dbObj by handle and returns nothing.
  /// </summary>
  public   virtual void cancelled(GcDbObject dbObj) {
    pribemexPINVOKE.GcDbObject_cancelled(swigCPtr, GcDbObject.getCPtr(dbObj));
  }

  public   virtual void copied(GcDbObject dbObj, GcDbObject newObj) {
    pribemexPINVOKE.GcDbObject_copied(swigCPtr, GcDbObject.getCPtr(dbObj), GcDbObject.getCPtr(newObj));
  }

  public   virtual void erased(GcDbObject dbObj, bool bErasing) {
    pribemexPINVOKE.GcDbObject_erased(swigCPtr, GcDbObject.getCPtr(dbObj), bErasing);
  }

  public   virtual void goodbye(GcDbObject dbObj) {
    pribemexPINVOKE.GcDbObject_goodbye(swigCPtr, GcDbObject.getCPtr(dbObj));
  }

  public   virtual void openedForModify(GcDbObject dbObj) {
    pribemexPINVOKE.GcDbObject_openedForModify(swigCPtr, GcDbObject.getCPtr(dbObj));
  }

  public   virtual void modified(GcDbObject dbObj) {
    pribemexPINVOKE.GcDbObject_modified(swigCPtr, GcDbObject.getCPtr(dbObj));
  }

  public   virtual void subObjModified(GcDbObject dbObj, GcDbObject subObj) {
    pribemexPINVOKE.GcDbObject_subObjModified(swigCPtr, GcDbObject.getCPtr(dbObj), GcDbObject.getCPtr(subObj));
  }

  public   virtual void modifyUndone(GcDbObject dbObj) {
    pribemexPINVOKE.GcDbObject_modifyUndone(swigCPtr, GcDbObject.getCPtr(dbObj));
  }

  public   virtual void modifiedXData(GcDbObject dbObj) {
    pribemexPINVOKE.GcDbObject_modifiedXData(swigCPtr, GcDbObject.getCPtr(dbObj));
  }

  public   virtual void unappended(GcDbObject dbObj) {
    pribemexPINVOKE.GcDbObject_unappended(swigCPtr, GcDbObject.getCPtr(dbObj));
  }

  public   virtual void reappended(GcDbObject dbObj) {
    pribemexPINVOKE.GcDbObject_reappended(swigCPtr, GcDbObject.getCPtr(dbObj));
  }

  /// <summary>
  /// The id goes across by handle, so this notification also throws any pending exception after the
  /// native call.
  /// </summary>
  public   virtual void objectClosed(GcDbObjectId objId) {
    pribemexPINVOKE.GcDbObject_objectClosed(swigCPtr, GcDbObjectId.getCPtr(objId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a GcDbEntity, not a GcDbObject, and converts it with GcDbEntity.getCPtr.
  /// </summary>
  public   virtual void modifiedGraphics(GcDbEntity dbEnt) {
    pribemexPINVOKE.GcDbObject_modifiedGraphics(swigCPtr, GcDbEntity.getCPtr(dbEnt));
  }

  /// <summary>
  /// The clone is wrapped as a non-owning GcRxObject, so disposing it does not delete the native
  /// copy.
  /// </summary>
  public   override GcRxObject clone() {
    System.IntPtr cPtr = pribemexPINVOKE.GcDbObject_clone(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new GcRxObject(cPtr, false);
  }

  public   override Gcad.ErrorStatus copyFrom(GcRxObject pSrc) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_copyFrom(swigCPtr, GcRxObject.getCPtr(pSrc));
  }

  public   bool hasSaveVersionOverride() {
    return pribemexPINVOKE.GcDbObject_hasSaveVersionOverride(swigCPtr);
  }

  public   void setHasSaveVersionOverride(bool bSetIt) {
    pribemexPINVOKE.GcDbObject_setHasSaveVersionOverride(swigCPtr, bSetIt);
  }

  /// <summary>
  /// The versions come back as ints and are cast to the enums in finally, so both out values are
  /// assigned on every path. Any value the native side did not write stays 0 and is cast as 0.
  /// </summary>
  public   virtual Gcad.ErrorStatus getObjectSaveVersion(GcDbDwgFiler pFiler, out GcDb.GcDbDwgVersion ver, out GcDb.MaintenanceReleaseVersion maintVer) {
    int ver_aux = 0;
    int maintVer_aux = 0;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_getObjectSaveVersion__SWIG_0(swigCPtr, GcDbDwgFiler.getCPtr(pFiler), out ver_aux, out maintVer_aux);
    } finally {
      // The cast does not check the range, so an int with no matching enum member passes through
      // unchanged.
      ver = (GcDb.GcDbDwgVersion)ver_aux;
      maintVer = (GcDb.MaintenanceReleaseVersion)maintVer_aux;
    }
  }

  public   virtual Gcad.ErrorStatus getObjectSaveVersion(GcDbDxfFiler pFiler, out GcDb.GcDbDwgVersion ver, out GcDb.MaintenanceReleaseVersion maintVer) {
    int ver_aux = 0;
    int maintVer_aux = 0;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_getObjectSaveVersion__SWIG_1(swigCPtr, GcDbDxfFiler.getCPtr(pFiler), out ver_aux, out maintVer_aux);
    } finally {
      ver = (GcDb.GcDbDwgVersion)ver_aux;
      maintVer = (GcDb.MaintenanceReleaseVersion)maintVer_aux;
    }
  }

  /// <summary>
  /// Same int-to-enum conversion in finally as getObjectSaveVersion, but it uses no filer.
  /// </summary>
  public   Gcad.ErrorStatus getObjectBirthVersion(out GcDb.GcDbDwgVersion ver, out GcDb.MaintenanceReleaseVersion maintVer) {
    int ver_aux = 0;
    int maintVer_aux = 0;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_getObjectBirthVersion(swigCPtr, out ver_aux, out maintVer_aux);
    } finally {
      ver = (GcDb.GcDbDwgVersion)ver_aux;
      maintVer = (GcDb.MaintenanceReleaseVersion)maintVer_aux;
    }
  }

  /// <summary>
  /// ver goes in as its int value. replaceObj comes back owned by the caller when nonzero, and
  /// exchangeXData is written directly by the native call.
  /// </summary>
  public   virtual Gcad.ErrorStatus decomposeForSave(GcDb.GcDbDwgVersion ver, out GcDbObject replaceObj, GcDbObjectId replaceId, out bool exchangeXData) {
    System.IntPtr tmp_replaceObj = System.IntPtr.Zero;
    try {
      // Any pending exception is thrown after the native call. The finally below still assigns
      // replaceObj first.
      int ret = pribemexPINVOKE.GcDbObject_decomposeForSave(swigCPtr, (int)ver, out tmp_replaceObj, GcDbObjectId.getCPtr(replaceId), out exchangeXData);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    } finally {
      replaceObj = (tmp_replaceObj == System.IntPtr.Zero) ? null : new GcDbObject(tmp_replaceObj, true);
    }
  }

  /// <summary>
  /// The drawable proxy does not own its native object, and null means the native side returned
  /// none.
  /// </summary>
  public   virtual GcGiDrawable drawable() {
    System.IntPtr cPtr = pribemexPINVOKE.GcDbObject_drawable(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new GcGiDrawable(cPtr, false);
  }

  public   override bool isPersistent() {
    return pribemexPINVOKE.GcDbObject_isPersistent(swigCPtr);
  }

  /// <summary>
  /// Returns an owning id proxy, like objectId, but through its own native entry point.
  /// </summary>
  public   override GcDbObjectId id() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbObject_id(swigCPtr), true);
  }

  public   bool hasFields() {
    return pribemexPINVOKE.GcDbObject_hasFields(swigCPtr);
  }

  /// <summary>
  /// The property name goes across as a managed string and the id by handle. Any pending exception
  /// is thrown before the status is returned.
  /// </summary>
  public   Gcad.ErrorStatus getField(string pszPropName, GcDbObjectId fieldId) {
    int ret = pribemexPINVOKE.GcDbObject_getField(swigCPtr, pszPropName, GcDbObjectId.getCPtr(fieldId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public   virtual Gcad.ErrorStatus removeField(GcDbObjectId fieldId) {
    int ret = pribemexPINVOKE.GcDbObject_removeField__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(fieldId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public   virtual Gcad.ErrorStatus removeField(string pszPropName, GcDbObjectId returnId) {
    int ret = pribemexPINVOKE.GcDbObject_removeField__SWIG_1(swigCPtr, pszPropName, GcDbObjectId.getCPtr(returnId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// This is the only removeField overload that takes no id, so it skips the pending-exception
  /// check the other two make.
  /// </summary>
  public   virtual Gcad.ErrorStatus removeField(string pszPropName) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_removeField__SWIG_2(swigCPtr, pszPropName);
  }

  /// <summary>
  /// The id-returning overload, with the same ownership flag set as objectId.
  /// </summary>
  public   GcDbObjectId getFieldDictionary() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbObject_getFieldDictionary__SWIG_0(swigCPtr), true);
  }

  /// <summary>
  /// The dictionary proxy owns its native object when nonzero and is assigned in finally. The mode
  /// goes across as its int value.
  /// </summary>
  public   Gcad.ErrorStatus getFieldDictionary(out GcDbDictionary pFieldDict, GcDb.OpenMode mode) {
    System.IntPtr tmp_pFieldDict = System.IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_getFieldDictionary__SWIG_1(swigCPtr, out tmp_pFieldDict, (int)mode);
    } finally {
      pFieldDict = (tmp_pFieldDict == System.IntPtr.Zero) ? null : new GcDbDictionary(tmp_pFieldDict, true);
    }
  }

  /// <summary>
  /// Same as the overload above but passes no mode. The native entry point decides how the
  /// dictionary is opened.
  /// </summary>
  public   Gcad.ErrorStatus getFieldDictionary(out GcDbDictionary pFieldDict) {
    System.IntPtr tmp_pFieldDict = System.IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObject_getFieldDictionary__SWIG_2(swigCPtr, out tmp_pFieldDict);
    } finally {
      pFieldDict = (tmp_pFieldDict == System.IntPtr.Zero) ? null : new GcDbDictionary(tmp_pFieldDict, true);
    }
  }

}
