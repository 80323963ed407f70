/*
 * Wraps a native view table through a HandleRef and routes each call to a matching entry point on
 * pribemexPINVOKE. A wrapper either owns its native object, in which case Dispose deletes it, or
 * only borrows it, as with results of cast. Lookups by name and iterator creation return new
 * owning wrappers through out parameters. Status codes from native calls come back as
 * Gcad.ErrorStatus values, and some calls also rethrow an exception the native side left pending.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbViewTable : GcDbAbstractViewTable {
  /// <summary>
  /// Handle to this class's view of the native object; the base class receives the upcast pointer
  /// separately, so the two handles can differ in value.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn true makes this wrapper responsible for deleting the native table in Dispose; false
  /// leaves that to whoever already owns it.
  /// </summary>
  public GcDbViewTable(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbViewTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbViewTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the native pointer to the caller. Ownership is cleared before Dispose, so Dispose
  /// only zeroes the handle and does not delete, and the raw pointer is returned. A wrapper that
  /// does not own its object throws instead, and null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(GcDbViewTable obj) {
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
  /// Under a lock on this instance, deletes the native table only when the handle is non-zero and
  /// this wrapper owns it. It then zeroes the handle, so a second call goes straight to the base.
  /// Ownership is cleared before the delete so no later call can attempt it again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbViewTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The class descriptor is wrapped without ownership, so disposing the result never deletes it; a
  /// zero pointer gives null.
  /// </summary>
  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbViewTable_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbViewTable_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Returns a borrowed wrapper over the same native object, or null when the native cast returns
  /// zero; disposing the result leaves the object alone.
  /// </summary>
  public static new GcDbViewTable cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbViewTable_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbViewTable(cPtr, false);
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcDbViewTable_rxInit();
  }

  /// <summary>
  /// Creates a new native table owned by this wrapper, so disposing it deletes the table.
  /// </summary>
  public GcDbViewTable() : this(pribemexPINVOKE.new_GcDbViewTable__SWIG_1(), true) {
  }

  /// <summary>
  /// tempPtr starts at zero and pRec is assigned in the finally block, so the out parameter is set
  /// even if the native call throws. A pointer left at zero gives null whatever status is returned.
  /// A non-zero record is wrapped as an owner, so the caller must dispose it.
  /// </summary>
  public Gcad.ErrorStatus getAt(string entryName, out GcDbViewTableRecord pRec, GcDb.OpenMode openMode, bool openErasedRec) {
	IntPtr tempPtr = System.IntPtr.Zero;
	try {
	  return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewTable_getAt__SWIG_0(swigCPtr, entryName, out tempPtr, (int)openMode, openErasedRec);
	} finally {
      pRec = (tempPtr == System.IntPtr.Zero) ? null : new GcDbViewTableRecord(tempPtr, true);
	}		
  }

  /// <summary>
  /// Same pattern through its own native entry point, which decides the value of the omitted
  /// erased-record flag.
  /// </summary>
  public Gcad.ErrorStatus getAt(string entryName, out GcDbViewTableRecord pRec, GcDb.OpenMode openMode) {
	IntPtr tempPtr = System.IntPtr.Zero;
	try {
	  return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewTable_getAt__SWIG_1(swigCPtr, entryName, out tempPtr, (int)openMode);
	} finally {
      pRec = (tempPtr == System.IntPtr.Zero) ? null : new GcDbViewTableRecord(tempPtr, true);
	}		
  }

  public Gcad.ErrorStatus getAt(string entryName, out GcDbViewTableRecord pRec) {
	IntPtr tempPtr = System.IntPtr.Zero;
	try {
	  return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewTable_getAt__SWIG_2(swigCPtr, entryName, out tempPtr);
	} finally {
      pRec = (tempPtr == System.IntPtr.Zero) ? null : new GcDbViewTableRecord(tempPtr, true);
	}		
  }

  /// <summary>
  /// Unlike the out-parameter forms, this checks the pending-exception slot after the native call
  /// and rethrows any error stored there before returning the status.
  /// </summary>
  public Gcad.ErrorStatus getAt(string entryName, GcDbObjectId recordId, bool getErasedRec) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewTable_getAt__SWIG_3(swigCPtr, entryName, GcDbObjectId.getCPtr(recordId), getErasedRec);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus getAt(string entryName, GcDbObjectId recordId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewTable_getAt__SWIG_4(swigCPtr, entryName, GcDbObjectId.getCPtr(recordId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same out-parameter pattern as getAt: an owning iterator wrapper, or null if the pointer stays
  /// zero. The shorter overloads let their native entry points choose the omitted flags.
  /// </summary>
  public Gcad.ErrorStatus newIterator(out GcDbViewTableIterator pIterator, bool atBeginning, bool skipDeleted) {
	IntPtr tempPtr = System.IntPtr.Zero;
	try {
	  return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewTable_newIterator__SWIG_0(swigCPtr, out tempPtr, atBeginning, skipDeleted);
	} finally {
      pIterator = (tempPtr == System.IntPtr.Zero) ? null : new GcDbViewTableIterator(tempPtr, true);
	}		
  }

  public Gcad.ErrorStatus newIterator(out GcDbViewTableIterator pIterator, bool atBeginning) {
	IntPtr tempPtr = System.IntPtr.Zero;
	try {
	  return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewTable_newIterator__SWIG_1(swigCPtr, out tempPtr, atBeginning);
	} finally {
      pIterator = (tempPtr == System.IntPtr.Zero) ? null : new GcDbViewTableIterator(tempPtr, true);
	}		
  }

  public Gcad.ErrorStatus newIterator(out GcDbViewTableIterator pIterator) {
	IntPtr tempPtr = System.IntPtr.Zero;
	try {
	  return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewTable_newIterator__SWIG_2(swigCPtr, out tempPtr);
	} finally {
      pIterator = (tempPtr == System.IntPtr.Zero) ? null : new GcDbViewTableIterator(tempPtr, true);
	}		
  }

  /// <summary>
  /// No pending-exception check follows this call, unlike the two-argument add.
  /// </summary>
  public Gcad.ErrorStatus add(GcDbViewTableRecord pRecord) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewTable_add__SWIG_0(swigCPtr, GcDbViewTableRecord.getCPtr(pRecord));
  }

  /// <summary>
  /// Hides the inherited add. After the native call, any pending native exception is rethrown
  /// before the status is returned.
  /// </summary>
  public new Gcad.ErrorStatus add(GcDbObjectId recordId, GcDbViewTableRecord pRecord) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewTable_add__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(recordId), GcDbViewTableRecord.getCPtr(pRecord));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
