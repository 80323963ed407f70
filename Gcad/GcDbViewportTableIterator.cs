/*
 * Wraps a native viewport table iterator and lets a caller open the record at its current
 * position. Dispose deletes the native iterator only while this instance owns it. Each record
 * returned is wrapped as an owner, so the caller must dispose it.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbViewportTableIterator : GcDbAbstractViewTableIterator {
  private HandleRef swigCPtr;

  public GcDbViewportTableIterator(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbViewportTableIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbViewportTableIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws without ownership. Otherwise it clears ownership, disposes without deleting, and
  /// returns the pointer for the caller to manage.
  /// </summary>
  public static HandleRef swigRelease(GcDbViewportTableIterator obj) {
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
  /// The handle is zeroed after the optional delete so a repeated Dispose cannot delete the
  /// iterator twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbViewportTableIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// pRecord is assigned in the finally block even if the native call throws; a pointer left at
  /// zero yields null whatever status comes back.
  /// </summary>
  public Gcad.ErrorStatus getRecord(out GcDbViewportTableRecord pRecord, GcDb.OpenMode openMode, bool openErasedRec) {
	IntPtr tempPtr = System.IntPtr.Zero;
	try {
	  return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewportTableIterator_getRecord__SWIG_0(swigCPtr, out tempPtr, (int)openMode, openErasedRec);
	} finally {
      pRecord = (tempPtr == System.IntPtr.Zero) ? null : new GcDbViewportTableRecord(tempPtr, true);
	}		
  }

  /// <summary>
  /// The shorter overloads reach separate native entry points, which supply the omitted values.
  /// </summary>
  public Gcad.ErrorStatus getRecord(out GcDbViewportTableRecord pRecord, GcDb.OpenMode openMode) {
	IntPtr tempPtr = System.IntPtr.Zero;
	try {
	  return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewportTableIterator_getRecord__SWIG_1(swigCPtr, out tempPtr, (int)openMode);
	} finally {
      pRecord = (tempPtr == System.IntPtr.Zero) ? null : new GcDbViewportTableRecord(tempPtr, true);
	}		
  }

  public Gcad.ErrorStatus getRecord(out GcDbViewportTableRecord pRecord) {
	IntPtr tempPtr = System.IntPtr.Zero;
	try {
	  return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewportTableIterator_getRecord__SWIG_2(swigCPtr, out tempPtr);
	} finally {
      pRecord = (tempPtr == System.IntPtr.Zero) ? null : new GcDbViewportTableRecord(tempPtr, true);
	}		
  }

}
