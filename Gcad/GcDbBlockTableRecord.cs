/*
 * Wraps a native block table record behind a managed class: every method forwards `swigCPtr` and
 * any argument handles to one `pribemexPINVOKE` entry point and converts the returned integer or
 * pointer back into a managed value. Native objects handed back are wrapped in one of two ways.
 * Some wrappers are marked as owners, which the caller must dispose to free the native object.
 * Others are marked as non-owners and only borrow it. The ownership flag inherited from the base
 * class decides whether `Dispose` deletes this record's native object, and `swigRelease` can hand
 * that ownership to the caller. Calls marshalled with extra argument checks are followed by a
 * pending-exception check that rethrows on the managed side.
 */
using System.Runtime.InteropServices;

public class GcDbBlockTableRecord : GcDbSymbolTableRecord {
  /// <summary>
  /// Raw native pointer of this record, kept alongside the one the base class holds. A `HandleRef`
  /// keeps this wrapper from being collected while a native call that received it is still running.
  /// It is reset to a zero handle on dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer after the native upcast, while this class stores the
  /// pointer as given. Each level then calls native code with the pointer of its own type, which
  /// matters if the two addresses differ. `cMemoryOwn` decides whether disposal deletes the native
  /// object.
  /// </summary>
  public GcDbBlockTableRecord(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbBlockTableRecord_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so a missing argument reaches native code as a null
  /// pointer rather than raising a managed exception.
  /// </summary>
  public static HandleRef getCPtr(GcDbBlockTableRecord obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership of the native object to the caller. It throws if this wrapper is not the
  /// owner. Otherwise it clears the flag before calling `Dispose`, so `Dispose` only zeroes the
  /// handle and does not delete the native object. It then returns the still-valid pointer. A null
  /// argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(GcDbBlockTableRecord obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Locking on the instance serialises concurrent disposal. The native delete runs only while the
  /// handle is non-zero and the flag is set. The flag is cleared first, and the handle is zeroed
  /// afterwards, so a second call deletes nothing. `base.Dispose` runs in every case, so the base
  /// class can release its own handle too.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbBlockTableRecord(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Runtime class descriptor of this instance. The returned wrapper does not own the native
  /// descriptor, and a zero pointer becomes null.
  /// </summary>
  public override GcRxClass isA() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbBlockTableRecord_isA(swigCPtr);
    GcRxClass ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Class descriptor of the type itself, needing no instance. It is also returned as a non-owning
  /// wrapper, or null when the pointer is zero.
  /// </summary>
  public static GcRxClass desc() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbBlockTableRecord_desc();
    GcRxClass ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Native checked cast of any runtime object to this type. It returns null when the native side
  /// reports a zero pointer, for example when the object is of another class. On success the result
  /// wraps the same native object without owning it, so disposing it never deletes that object.
  /// </summary>
  public static GcDbBlockTableRecord cast(GcRxObject inPtr) {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbBlockTableRecord_cast(GcRxObject.getCPtr(inPtr));
    GcDbBlockTableRecord ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcDbBlockTableRecord(cPtr, false);
    return ret;
  }

  public static new void rxInit() {
    pribemexPINVOKE.GcDbBlockTableRecord_rxInit();
  }

  /// <summary>
  /// Creates a new native record and takes ownership of it, so disposing this wrapper deletes the
  /// record unless `swigRelease` was called first.
  /// </summary>
  public GcDbBlockTableRecord() : this(pribemexPINVOKE.new_GcDbBlockTableRecord__SWIG_1(), true) {
  }

  /// <summary>
  /// The native integer result is cast straight to `Gcad.ErrorStatus`; the filer is passed by
  /// handle and a null filer becomes a zero pointer.
  /// </summary>
  public override Gcad.ErrorStatus dwgOutFields(GcDbDwgFiler filer) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_dwgOutFields(swigCPtr, GcDbDwgFiler.getCPtr(filer));
    return ret;
  }

  public override Gcad.ErrorStatus dxfOutFields(GcDbDxfFiler filer) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_dxfOutFields(swigCPtr, GcDbDxfFiler.getCPtr(filer));
    return ret;
  }

  /// <summary>
  /// Adds the entity through its handle and returns the native status. Unlike the overload below,
  /// this call is not followed by a pending-exception check.
  /// </summary>
  public Gcad.ErrorStatus appendGcDbEntity(GcDbEntity pEntity) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_appendGcDbEntity__SWIG_0(swigCPtr, GcDbEntity.getCPtr(pEntity));
    return ret;
  }

  /// <summary>
  /// `pOutputId` is a caller-supplied id object passed by handle for the native side to fill in. An
  /// exception recorded during marshalling is rethrown after the call returns.
  /// </summary>
  public Gcad.ErrorStatus appendGcDbEntity(GcDbObjectId pOutputId, GcDbEntity pEntity) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_appendGcDbEntity__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(pOutputId), GcDbEntity.getCPtr(pEntity));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The out parameter is assigned in `finally`, so it is always set, even if the native call
  /// throws. A zero pointer gives null. Otherwise the caller receives an owning iterator and must
  /// dispose it to free the native iterator.
  /// </summary>
  public Gcad.ErrorStatus newIterator(out GcDbBlockTableRecordIterator pIterator, bool atBeginning, bool skipDeleted) {
    global::System.IntPtr out_pIterator = global::System.IntPtr.Zero ;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_newIterator__SWIG_0(swigCPtr, out out_pIterator, atBeginning, skipDeleted);
    } finally {
      pIterator = (out_pIterator == global::System.IntPtr.Zero) ? null : new GcDbBlockTableRecordIterator(out_pIterator, true);
    }
  }

  /// <summary>
  /// Same contract as the three-argument overload, but it calls a separate native entry point
  /// without `skipDeleted`.
  /// </summary>
  public Gcad.ErrorStatus newIterator(out GcDbBlockTableRecordIterator pIterator, bool atBeginning) {
    global::System.IntPtr out_pIterator = global::System.IntPtr.Zero ;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_newIterator__SWIG_1(swigCPtr, out out_pIterator, atBeginning);
    } finally {
      pIterator = (out_pIterator == global::System.IntPtr.Zero) ? null : new GcDbBlockTableRecordIterator(out_pIterator, true);
    }
  }

  /// <summary>
  /// Variant without position or filter arguments; the iterator it returns is again owned by the
  /// caller.
  /// </summary>
  public Gcad.ErrorStatus newIterator(out GcDbBlockTableRecordIterator pIterator) {
    global::System.IntPtr out_pIterator = global::System.IntPtr.Zero ;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_newIterator__SWIG_2(swigCPtr, out out_pIterator);
    } finally {
      pIterator = (out_pIterator == global::System.IntPtr.Zero) ? null : new GcDbBlockTableRecordIterator(out_pIterator, true);
    }
  }

  /// <summary>
  /// The native side returns a character pointer, which is converted to a managed string in
  /// `finally`, so `pString` is assigned even if the call fails. The local pointer is zeroed
  /// afterwards and is not freed here.
  /// </summary>
  public Gcad.ErrorStatus comments(out string pString) {
    global::System.IntPtr out_pString = global::System.IntPtr.Zero ;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_comments__SWIG_0(swigCPtr, out out_pString);
    } finally {
      pString = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(out_pString);out_pString = global::System.IntPtr.Zero ;
    }
  }

  /// <summary>
  /// Fills the supplied `GcString` instead of returning a new string. Argument errors recorded
  /// during marshalling are rethrown after the call.
  /// </summary>
  public Gcad.ErrorStatus comments(GcString sComments) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_comments__SWIG_1(swigCPtr, GcString.getCPtr(sComments));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The managed string is marshalled directly to the native setter; the status comes back as
  /// `Gcad.ErrorStatus`.
  /// </summary>
  public Gcad.ErrorStatus setComments(string pString) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_setComments(swigCPtr, pString);
    return ret;
  }

  /// <summary>
  /// Same string pattern as `comments`. The path pointer is converted in `finally`, then the local
  /// copy of the pointer is cleared.
  /// </summary>
  public Gcad.ErrorStatus pathName(out string pPath) {
    global::System.IntPtr out_pPath = global::System.IntPtr.Zero ;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_pathName__SWIG_0(swigCPtr, out out_pPath);
    } finally {
      pPath = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(out_pPath);out_pPath = global::System.IntPtr.Zero ;
    }
  }

  public Gcad.ErrorStatus pathName(GcString sPath) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_pathName__SWIG_1(swigCPtr, GcString.getCPtr(sPath));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus setPathName(string pathStr) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_setPathName(swigCPtr, pathStr);
    return ret;
  }

  /// <summary>
  /// Wraps the returned point as owned, so it is a separate native object that the caller may
  /// dispose without affecting the record.
  /// </summary>
  public LordeLioPoint3d origin() {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.GcDbBlockTableRecord_origin(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The point is passed by handle. A pending exception, such as one raised for a null point, is
  /// rethrown before the status is returned.
  /// </summary>
  public Gcad.ErrorStatus setOrigin(LordeLioPoint3d pt) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_setOrigin(swigCPtr, LordeLioPoint3d.getCPtr(pt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The open mode enum is passed as its integer value. The begin object comes back as an owning
  /// wrapper, or as null on a zero pointer, and is assigned in `finally`.
  /// </summary>
  public Gcad.ErrorStatus openBlockBegin(out GcDbBlockBegin pBlockBegin, GcDb.OpenMode openMode) {
    global::System.IntPtr out_pBlockBegin = global::System.IntPtr.Zero ;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_openBlockBegin__SWIG_0(swigCPtr, out out_pBlockBegin, (int)openMode);
    } finally {
      pBlockBegin = (out_pBlockBegin == global::System.IntPtr.Zero) ? null : new GcDbBlockBegin(out_pBlockBegin, true);
    }
  }

  /// <summary>
  /// Overload without an open mode, calling its own native entry point; the wrapper returned is
  /// again owned by the caller.
  /// </summary>
  public Gcad.ErrorStatus openBlockBegin(out GcDbBlockBegin pBlockBegin) {
    global::System.IntPtr out_pBlockBegin = global::System.IntPtr.Zero ;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_openBlockBegin__SWIG_1(swigCPtr, out out_pBlockBegin);
    } finally {
      pBlockBegin = (out_pBlockBegin == global::System.IntPtr.Zero) ? null : new GcDbBlockBegin(out_pBlockBegin, true);
    }
  }

  /// <summary>
  /// Mirrors `openBlockBegin` for the end marker: same integer mode, the same `finally` assignment
  /// and an owning result.
  /// </summary>
  public Gcad.ErrorStatus openBlockEnd(out GcDbBlockEnd pBlockEnd, GcDb.OpenMode openMode) {
    global::System.IntPtr out_pBlockEnd = global::System.IntPtr.Zero ;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_openBlockEnd__SWIG_0(swigCPtr, out out_pBlockEnd, (int)openMode);
    } finally {
      pBlockEnd = (out_pBlockEnd == global::System.IntPtr.Zero) ? null : new GcDbBlockEnd(out_pBlockEnd, true);
    }
  }

  public Gcad.ErrorStatus openBlockEnd(out GcDbBlockEnd pBlockEnd) {
    global::System.IntPtr out_pBlockEnd = global::System.IntPtr.Zero ;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_openBlockEnd__SWIG_1(swigCPtr, out out_pBlockEnd);
    } finally {
      pBlockEnd = (out_pBlockEnd == global::System.IntPtr.Zero) ? null : new GcDbBlockEnd(out_pBlockEnd, true);
    }
  }

  /// <summary>
  /// Plain boolean query forwarded to native code with no status or exception check.
  /// </summary>
  public bool hasAttributeDefinitions() {
    bool ret = pribemexPINVOKE.GcDbBlockTableRecord_hasAttributeDefinitions(swigCPtr);
    return ret;
  }

  public bool hasPreviewIcon() {
    bool ret = pribemexPINVOKE.GcDbBlockTableRecord_hasPreviewIcon(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The caller supplies the `PreviewIcon` container that the native call writes into. A
  /// marshalling error is rethrown after the call.
  /// </summary>
  public Gcad.ErrorStatus getPreviewIcon(PreviewIcon previewIcon) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_getPreviewIcon(swigCPtr, PreviewIcon.getCPtr(previewIcon));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus setPreviewIcon(PreviewIcon previewIcon) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_setPreviewIcon(swigCPtr, PreviewIcon.getCPtr(previewIcon));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isAnonymous() {
    bool ret = pribemexPINVOKE.GcDbBlockTableRecord_isAnonymous(swigCPtr);
    return ret;
  }

  public bool isFromExternalReference() {
    bool ret = pribemexPINVOKE.GcDbBlockTableRecord_isFromExternalReference(swigCPtr);
    return ret;
  }

  public bool isFromOverlayReference() {
    bool ret = pribemexPINVOKE.GcDbBlockTableRecord_isFromOverlayReference(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setIsFromOverlayReference(bool bIsOverlay) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_setIsFromOverlayReference(swigCPtr, bIsOverlay);
    return ret;
  }

  public bool isLayout() {
    bool ret = pribemexPINVOKE.GcDbBlockTableRecord_isLayout(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The id is returned as an owned wrapper around a new native id value.
  /// </summary>
  public GcDbObjectId getLayoutId() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbBlockTableRecord_getLayoutId(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setLayoutId(GcDbObjectId arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_setLayoutId(swigCPtr, GcDbObjectId.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Caller-owned reference iterator, assigned in `finally`, or null when native code returns a
  /// zero pointer.
  /// </summary>
  public Gcad.ErrorStatus newBlockReferenceIdIterator(out GcDbBlockReferenceIdIterator pIter) {
    global::System.IntPtr out_pIter = global::System.IntPtr.Zero ;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_newBlockReferenceIdIterator(swigCPtr, out out_pIter);
    } finally {
      pIter = (out_pIter == global::System.IntPtr.Zero) ? null : new GcDbBlockReferenceIdIterator(out_pIter, true);
    }
  }

  /// <summary>
  /// Results go into the caller's `ids` array. The two flags are passed through unchanged, and the
  /// shorter overloads below call their own native entry points instead of forwarding here.
  /// </summary>
  public Gcad.ErrorStatus getBlockReferenceIds(GcDbObjectIdArray ids, bool bDirectOnly, bool bForceValidity) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_getBlockReferenceIds__SWIG_0(swigCPtr, GcDbObjectIdArray.getCPtr(ids), bDirectOnly, bForceValidity);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus getBlockReferenceIds(GcDbObjectIdArray ids, bool bDirectOnly) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_getBlockReferenceIds__SWIG_1(swigCPtr, GcDbObjectIdArray.getCPtr(ids), bDirectOnly);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus getBlockReferenceIds(GcDbObjectIdArray ids) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_getBlockReferenceIds__SWIG_2(swigCPtr, GcDbObjectIdArray.getCPtr(ids));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills `arg0` with ids of erased references; a pending marshalling exception is rethrown before
  /// the status is returned.
  /// </summary>
  public Gcad.ErrorStatus getErasedBlockReferenceIds(GcDbObjectIdArray arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_getErasedBlockReferenceIds(swigCPtr, GcDbObjectIdArray.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// With `createIfNecessary` the native side may create the table. Any table returned is wrapped
  /// as owned and assigned in `finally`, and a zero pointer yields null.
  /// </summary>
  public Gcad.ErrorStatus getSortentsTable(out GcDbSortentsTable pSortents, GcDb.OpenMode openMode, bool createIfNecessary) {
    global::System.IntPtr out_pSortents = global::System.IntPtr.Zero ;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_getSortentsTable__SWIG_0(swigCPtr, out out_pSortents, (int)openMode, createIfNecessary);
    } finally {
      pSortents = (out_pSortents == global::System.IntPtr.Zero) ? null : new GcDbSortentsTable(out_pSortents, true);
    }
  }

  public Gcad.ErrorStatus getSortentsTable(out GcDbSortentsTable pSortents, GcDb.OpenMode openMode) {
    global::System.IntPtr out_pSortents = global::System.IntPtr.Zero ;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_getSortentsTable__SWIG_1(swigCPtr, out out_pSortents, (int)openMode);
    } finally {
      pSortents = (out_pSortents == global::System.IntPtr.Zero) ? null : new GcDbSortentsTable(out_pSortents, true);
    }
  }

  public Gcad.ErrorStatus getSortentsTable(out GcDbSortentsTable pSortents) {
    global::System.IntPtr out_pSortents = global::System.IntPtr.Zero ;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_getSortentsTable__SWIG_2(swigCPtr, out out_pSortents);
    } finally {
      pSortents = (out_pSortents == global::System.IntPtr.Zero) ? null : new GcDbSortentsTable(out_pSortents, true);
    }
  }

  /// <summary>
  /// The database is wrapped without ownership, so disposing the result never deletes the native
  /// database. A zero pointer gives null.
  /// </summary>
  public GcDbDatabase xrefDatabase(bool incUnres) {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbBlockTableRecord_xrefDatabase__SWIG_0(swigCPtr, incUnres);
    GcDbDatabase ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcDbDatabase(cPtr, false);
    return ret;
  }

  public GcDbDatabase xrefDatabase() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbBlockTableRecord_xrefDatabase__SWIG_1(swigCPtr);
    GcDbDatabase ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcDbDatabase(cPtr, false);
    return ret;
  }

  public bool isUnloaded() {
    bool ret = pribemexPINVOKE.GcDbBlockTableRecord_isUnloaded(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setIsUnloaded(bool isUnloaded) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_setIsUnloaded(swigCPtr, isUnloaded);
    return ret;
  }

  /// <summary>
  /// The native integer is cast to `GcDb.XrefStatus` with no range check, so an unknown value
  /// survives as an undefined enum value.
  /// </summary>
  public GcDb.XrefStatus xrefStatus() {
    GcDb.XrefStatus ret = (GcDb.XrefStatus)pribemexPINVOKE.GcDbBlockTableRecord_xrefStatus(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper of the drawable interface; null when native code returns zero.
  /// </summary>
  public override GcGiDrawable drawable() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbBlockTableRecord_drawable(swigCPtr);
    GcGiDrawable ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcGiDrawable(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Both the status and the pending-exception check sit inside `try`, and `replaceObj` is still
  /// assigned in `finally` when that check throws. A non-zero replacement object is wrapped as
  /// owned. `exchangeXData` is marshalled directly as an out bool.
  /// </summary>
  public override Gcad.ErrorStatus decomposeForSave(GcDb.GcDbDwgVersion ver, out GcDbObject replaceObj, GcDbObjectId replaceId, out bool exchangeXData) {
    global::System.IntPtr out_replaceObj = global::System.IntPtr.Zero ;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_decomposeForSave(swigCPtr, (int)ver, out out_replaceObj, GcDbObjectId.getCPtr(replaceId), out exchangeXData);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      replaceObj = (out_replaceObj == global::System.IntPtr.Zero) ? null : new GcDbObject(out_replaceObj, true);
    }
  }

  /// <summary>
  /// Declared virtual, so a subclass may override it, but this version only forwards the id array
  /// by handle and rethrows any pending exception.
  /// </summary>
  public virtual Gcad.ErrorStatus assumeOwnershipOf(GcDbObjectIdArray entitiesToMove) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_assumeOwnershipOf(swigCPtr, GcDbObjectIdArray.getCPtr(entitiesToMove));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the native integer to `BlockScaling`: 0 becomes `kAny` and 1 becomes `kUniform`.
  /// </summary>
  public GcDbBlockTableRecord.BlockScaling blockScaling() {
    GcDbBlockTableRecord.BlockScaling ret = (GcDbBlockTableRecord.BlockScaling)pribemexPINVOKE.GcDbBlockTableRecord_blockScaling(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setBlockScaling(GcDbBlockTableRecord.BlockScaling blockScaling) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_setBlockScaling(swigCPtr, (int)blockScaling);
    return ret;
  }

  public Gcad.ErrorStatus setExplodable(bool bExplodable) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_setExplodable(swigCPtr, bExplodable);
    return ret;
  }

  public bool explodable() {
    bool ret = pribemexPINVOKE.GcDbBlockTableRecord_explodable(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The units enum goes to native code as its integer value; `blockInsertUnits` casts the native
  /// value back.
  /// </summary>
  public Gcad.ErrorStatus setBlockInsertUnits(GcDb.UnitsValue insunits) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_setBlockInsertUnits(swigCPtr, (int)insunits);
    return ret;
  }

  public GcDb.UnitsValue blockInsertUnits() {
    GcDb.UnitsValue ret = (GcDb.UnitsValue)pribemexPINVOKE.GcDbBlockTableRecord_blockInsertUnits(swigCPtr);
    return ret;
  }

  /// <summary>
  /// `stripCnt` is marshalled straight from the native out argument. The two flags are passed
  /// through unchanged, and the shorter overloads call separate native entry points.
  /// </summary>
  public Gcad.ErrorStatus postProcessAnnotativeBTR(out int stripCnt, bool bqueryOnly, bool bScale) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_postProcessAnnotativeBTR__SWIG_0(swigCPtr, out stripCnt, bqueryOnly, bScale);
    return ret;
  }

  public Gcad.ErrorStatus postProcessAnnotativeBTR(out int stripCnt, bool bqueryOnly) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_postProcessAnnotativeBTR__SWIG_1(swigCPtr, out stripCnt, bqueryOnly);
    return ret;
  }

  public Gcad.ErrorStatus postProcessAnnotativeBTR(out int stripCnt) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_postProcessAnnotativeBTR__SWIG_2(swigCPtr, out stripCnt);
    return ret;
  }

  /// <summary>
  /// Returns only the native status, with no pending-exception check.
  /// </summary>
  public Gcad.ErrorStatus addAnnoScalestoBlkRefs(bool bScale) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_addAnnoScalestoBlkRefs__SWIG_0(swigCPtr, bScale);
    return ret;
  }

  public Gcad.ErrorStatus addAnnoScalestoBlkRefs() {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecord_addAnnoScalestoBlkRefs__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Values follow C# default numbering, with `kAny` = 0 and `kUniform` = 1. They are exchanged
  /// with native code as these integers, so reordering the members would change their meaning.
  /// </summary>
  public enum BlockScaling {
    kAny,
    kUniform 
  }

}
