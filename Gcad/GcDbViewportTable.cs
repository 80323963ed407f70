/*
 * Wraps a native viewport table with the same ownership scheme as the other table wrappers,
 * forwarding each member to its own pribemexPINVOKE entry point. Name lookups and iterator
 * creation give back owning GcDbViewportTableRecord and GcDbViewportTableIterator wrappers through
 * out parameters. Status codes are cast to Gcad.ErrorStatus, and the overloads taking object ids
 * also rethrow any pending native exception.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbViewportTable : GcDbAbstractViewTable {
  /// <summary>
  /// Holds this class's own pointer; the base holds the value produced by
  /// GcDbViewportTable_SWIGUpcast, which may differ.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The ownership flag decides whether Dispose later deletes the native viewport table.
  /// </summary>
  public GcDbViewportTable(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbViewportTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, which lets callers pass null through to native code.
  /// </summary>
  public static HandleRef getCPtr(GcDbViewportTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when this wrapper does not own the native table. Otherwise it drops ownership first, so
  /// Dispose releases the handle without deleting, and returns the pointer for the caller to
  /// manage.
  /// </summary>
  public static HandleRef swigRelease(GcDbViewportTable obj) {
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
  /// Locks the instance, deletes the native table only if the handle is non-zero and owned, then
  /// resets the handle to zero so repeated calls do nothing here before reaching the base Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbViewportTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbViewportTable_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Static lookup of the class descriptor, wrapped as non-owning; null when the native result is
  /// zero.
  /// </summary>
  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbViewportTable_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// The result borrows the native object, so disposing it never deletes the object; a failed cast
  /// gives null.
  /// </summary>
  public static new GcDbViewportTable cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbViewportTable_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbViewportTable(cPtr, false);
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcDbViewportTable_rxInit();
  }

  /// <summary>
  /// The new native table belongs to this wrapper.
  /// </summary>
  public GcDbViewportTable() : this(pribemexPINVOKE.new_GcDbViewportTable__SWIG_1(), true) {
  }

  /// <summary>
  /// The finally block assigns pRec even when the native call throws. A zero pointer yields null
  /// regardless of the returned status, and a non-zero one is wrapped as an owner that the caller
  /// disposes.
  /// </summary>
  public Gcad.ErrorStatus getAt(string entryName, out GcDbViewportTableRecord pRec, GcDb.OpenMode openMode, bool openErasedRec) {
	IntPtr tempPtr = System.IntPtr.Zero;
	try {
	  return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewportTable_getAt__SWIG_0(swigCPtr, entryName, out tempPtr, (int)openMode, openErasedRec);
	} finally {
      pRec = (tempPtr == System.IntPtr.Zero) ? null : new GcDbViewportTableRecord(tempPtr, true);
	}		
  }

  /// <summary>
  /// Omitted arguments are supplied by this overload's own native entry point.
  /// </summary>
  public Gcad.ErrorStatus getAt(string entryName, out GcDbViewportTableRecord pRec, GcDb.OpenMode openMode) {
	IntPtr tempPtr = System.IntPtr.Zero;
	try {
	  return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewportTable_getAt__SWIG_1(swigCPtr, entryName, out tempPtr, (int)openMode);
	} finally {
      pRec = (tempPtr == System.IntPtr.Zero) ? null : new GcDbViewportTableRecord(tempPtr, true);
	}		
  }

  public Gcad.ErrorStatus getAt(string entryName, out GcDbViewportTableRecord pRec) {
	IntPtr tempPtr = System.IntPtr.Zero;
	try {
	  return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewportTable_getAt__SWIG_2(swigCPtr, entryName, out tempPtr);
	} finally {
      pRec = (tempPtr == System.IntPtr.Zero) ? null : new GcDbViewportTableRecord(tempPtr, true);
	}		
  }

  /// <summary>
  /// After the native lookup, any error left pending by the native side is rethrown before the
  /// status is returned.
  /// </summary>
  public Gcad.ErrorStatus getAt(string entryName, GcDbObjectId recordId, bool getErasedRecord) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewportTable_getAt__SWIG_3(swigCPtr, entryName, GcDbObjectId.getCPtr(recordId), getErasedRecord);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus getAt(string entryName, GcDbObjectId recordId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewportTable_getAt__SWIG_4(swigCPtr, entryName, GcDbObjectId.getCPtr(recordId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// An iterator is returned only through pIterator. It is owned by its wrapper, so the caller
  /// disposes it, and it is null if the native pointer stays zero.
  /// </summary>
  public Gcad.ErrorStatus newIterator(out GcDbViewportTableIterator pIterator, bool atBeginning, bool skipDeleted) {
	IntPtr tempPtr = System.IntPtr.Zero;
	try {
	  return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewportTable_newIterator__SWIG_0(swigCPtr, out tempPtr, atBeginning, skipDeleted);
	} finally {
      pIterator = (tempPtr == System.IntPtr.Zero) ? null : new GcDbViewportTableIterator(tempPtr, true);
	}		
  }

  /// <summary>
  /// Each shorter overload calls a separate native entry point that fills in the omitted flags.
  /// </summary>
  public Gcad.ErrorStatus newIterator(out GcDbViewportTableIterator pIterator, bool atBeginning) {
	IntPtr tempPtr = System.IntPtr.Zero;
	try {
	  return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewportTable_newIterator__SWIG_1(swigCPtr, out tempPtr, atBeginning);
	} finally {
      pIterator = (tempPtr == System.IntPtr.Zero) ? null : new GcDbViewportTableIterator(tempPtr, true);
	}		
  }

  public Gcad.ErrorStatus newIterator(out GcDbViewportTableIterator pIterator) {
	IntPtr tempPtr = System.IntPtr.Zero;
	try {
	  return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewportTable_newIterator__SWIG_2(swigCPtr, out tempPtr);
	} finally {
      pIterator = (tempPtr == System.IntPtr.Zero) ? null : new GcDbViewportTableIterator(tempPtr, true);
	}		
  }

  /// <summary>
  /// Returns the native status directly, with no pending-exception check.
  /// </summary>
  public Gcad.ErrorStatus add(GcDbViewportTableRecord pRecord) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewportTable_add__SWIG_0(swigCPtr, GcDbViewportTableRecord.getCPtr(pRecord));
  }

  /// <summary>
  /// Hides the inherited two-argument add and rethrows any pending native exception after the call.
  /// </summary>
  public new Gcad.ErrorStatus add(GcDbObjectId recordId, GcDbViewportTableRecord pRecord) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewportTable_add__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(recordId), GcDbViewportTableRecord.getCPtr(pRecord));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
