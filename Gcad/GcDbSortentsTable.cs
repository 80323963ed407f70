/*
 * Exposes a native draw-order table for a block: callers reorder entities given as ID arrays (to
 * top, to bottom, above or below a target, or by swapping two), assign sort handles, and read back
 * full or relative draw orders. Each call passes the wrapper's native pointer and its arguments'
 * native pointers to pribemexPINVOKE. Most reorder and query calls then rethrow any exception the
 * native side left pending before returning the native status cast to Gcad.ErrorStatus. Only
 * instances built by the parameterless constructor delete their native table on Dispose.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbSortentsTable : GcDbObject {
  /// <summary>
  /// Pointer to the native table as this type; the base class is given the upcast pointer instead,
  /// and Dispose zeroes this one.
  /// </summary>
  private HandleRef swigCPtr;
  
  public GcDbSortentsTable(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbSortentsTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbSortentsTable obj) {
    // A null wrapper maps to a zero handle, so null arguments reach native code as null pointers
    // instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out: throws if this wrapper never owned the native table, otherwise
  /// disposes the wrapper without deleting the table and returns its handle; null input yields a
  /// zero handle.
  /// </summary>
  public static HandleRef swigRelease(GcDbSortentsTable obj) {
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
    // Locking the wrapper stops two threads disposing at once from both seeing a non-zero handle
    // and deleting the table twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is inherited and cleared before the delete, so base.Dispose below finds it
          // already false.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbSortentsTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbSortentsTable_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbSortentsTable_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcDbSortentsTable cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbSortentsTable_cast(GcRxObject.getCPtr(inPtr));
    // Borrowed wrapper: ownership is false, so disposing the result never deletes the object it
    // was cast from; a zero native result becomes null.
    return (cPtr == IntPtr.Zero) ? null : new GcDbSortentsTable(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbSortentsTable_rxInit();
  }

  /// <summary>
  /// Creates a fresh native table and takes ownership of it.
  /// </summary>
  public GcDbSortentsTable() : this(pribemexPINVOKE.new_GcDbSortentsTable(), true) {
  }

  /// <summary>
  /// Returns the native result directly with no pending-exception check, unlike the reorder methods
  /// below.
  /// </summary>
  public bool sortAs(GcDbObjectId arg0, GcDbHandle arg1) {
    return pribemexPINVOKE.GcDbSortentsTable_sortAs(swigCPtr, GcDbObjectId.getCPtr(arg0), GcDbHandle.getCPtr(arg1));
  }

  /// <summary>
  /// The sort handle goes into the caller-supplied h rather than being returned.
  /// </summary>
  public void getSortHandle(GcDbObjectId id, GcDbHandle h) {
    pribemexPINVOKE.GcDbSortentsTable_getSortHandle(swigCPtr, GcDbObjectId.getCPtr(id), GcDbHandle.getCPtr(h));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public Gcad.ErrorStatus remove(GcDbObjectId arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSortentsTable_remove(swigCPtr, GcDbObjectId.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each move method takes the entities as a GcDbObjectIdArray and reports success through the
  /// returned status; a queued native exception is thrown instead of that status.
  /// </summary>
  public Gcad.ErrorStatus moveToBottom(GcDbObjectIdArray ar) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSortentsTable_moveToBottom(swigCPtr, GcDbObjectIdArray.getCPtr(ar));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus moveToTop(GcDbObjectIdArray ar) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSortentsTable_moveToTop(swigCPtr, GcDbObjectIdArray.getCPtr(ar));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus moveBelow(GcDbObjectIdArray ar, GcDbObjectId target) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSortentsTable_moveBelow(swigCPtr, GcDbObjectIdArray.getCPtr(ar), GcDbObjectId.getCPtr(target));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus moveAbove(GcDbObjectIdArray ar, GcDbObjectId target) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSortentsTable_moveAbove(swigCPtr, GcDbObjectIdArray.getCPtr(ar), GcDbObjectId.getCPtr(target));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus swapOrder(GcDbObjectId arg0, GcDbObjectId arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSortentsTable_swapOrder(swigCPtr, GcDbObjectId.getCPtr(arg0), GcDbObjectId.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus setBlockId(GcDbObjectId arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSortentsTable_setBlockId(swigCPtr, GcDbObjectId.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbObjectId blockId() {
    // The block ID comes back as a newly owned GcDbObjectId wrapper, so disposing it deletes that
    // native ID.
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbSortentsTable_blockId(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The ordering answer comes back in result, separate from the returned status.
  /// </summary>
  public Gcad.ErrorStatus firstEntityIsDrawnBeforeSecond(GcDbObjectId first, GcDbObjectId second, out bool result) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSortentsTable_firstEntityIsDrawnBeforeSecond(swigCPtr, GcDbObjectId.getCPtr(first), GcDbObjectId.getCPtr(second), out result);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two overloads call different native entry points: this one passes honorSortentsMask as a
  /// raw byte, and the one below calls a separate entry point without it.
  /// </summary>
  public Gcad.ErrorStatus getFullDrawOrder(GcDbObjectIdArray ents, byte honorSortentsMask) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSortentsTable_getFullDrawOrder__SWIG_0(swigCPtr, GcDbObjectIdArray.getCPtr(ents), honorSortentsMask);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus getFullDrawOrder(GcDbObjectIdArray ents) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSortentsTable_getFullDrawOrder__SWIG_1(swigCPtr, GcDbObjectIdArray.getCPtr(ents));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same overload split as getFullDrawOrder: passing the byte mask selects the __SWIG_0 entry
  /// point, and leaving it out selects __SWIG_1.
  /// </summary>
  public Gcad.ErrorStatus getRelativeDrawOrder(GcDbObjectIdArray ar, byte honorSortentsMask) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSortentsTable_getRelativeDrawOrder__SWIG_0(swigCPtr, GcDbObjectIdArray.getCPtr(ar), honorSortentsMask);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus getRelativeDrawOrder(GcDbObjectIdArray ar) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSortentsTable_getRelativeDrawOrder__SWIG_1(swigCPtr, GcDbObjectIdArray.getCPtr(ar));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus setRelativeDrawOrder(GcDbObjectIdArray ar) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSortentsTable_setRelativeDrawOrder(swigCPtr, GcDbObjectIdArray.getCPtr(ar));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overridden persistence, undo and audit methods return the native status without a
  /// pending-exception check.
  /// </summary>
  public override Gcad.ErrorStatus applyPartialUndo(GcDbDwgFiler arg0, GcRxClass arg1) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSortentsTable_applyPartialUndo(swigCPtr, GcDbDwgFiler.getCPtr(arg0), GcRxClass.getCPtr(arg1));
  }

  public override Gcad.ErrorStatus dwgInFields(GcDbDwgFiler arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSortentsTable_dwgInFields(swigCPtr, GcDbDwgFiler.getCPtr(arg0));
  }

  public override Gcad.ErrorStatus dwgOutFields(GcDbDwgFiler arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSortentsTable_dwgOutFields(swigCPtr, GcDbDwgFiler.getCPtr(arg0));
  }

  public override Gcad.ErrorStatus dxfInFields(GcDbDxfFiler arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSortentsTable_dxfInFields(swigCPtr, GcDbDxfFiler.getCPtr(arg0));
  }

  public override Gcad.ErrorStatus dxfOutFields(GcDbDxfFiler arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSortentsTable_dxfOutFields(swigCPtr, GcDbDxfFiler.getCPtr(arg0));
  }

  public override Gcad.ErrorStatus audit(GcDbAuditInfo pAuditInfo) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSortentsTable_audit(swigCPtr, GcDbAuditInfo.getCPtr(pAuditInfo));
  }

}
