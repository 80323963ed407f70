/*
 * Wraps a native spatial index that hands out filtered block iterators and rebuilds itself from
 * update data. Calls forward the native pointer to pribemexPINVOKE and return results without
 * checking for pending native exceptions. Only instances made with the parameterless constructor
 * own and delete their native index.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbSpatialIndex : GcDbIndex {
  private HandleRef swigCPtr;
  
  /// <summary>
  /// The base class gets the upcast pointer, while this one keeps the original.
  /// </summary>
  public GcDbSpatialIndex(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbSpatialIndex_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbSpatialIndex obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbSpatialIndex obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Ownership is cleared first, so Dispose zeroes the handle without deleting the index handed
      // back to the caller.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock and the zero-handle check make Dispose run its native delete at most once per
    // wrapper.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbSpatialIndex(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbSpatialIndex_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbSpatialIndex_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcDbSpatialIndex cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbSpatialIndex_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbSpatialIndex(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbSpatialIndex_rxInit();
  }

  public GcDbSpatialIndex() : this(pribemexPINVOKE.new_GcDbSpatialIndex__SWIG_1(), true) {
  }

  public override GcDbFilteredBlockIterator newIterator(GcDbFilter pFilter) {
    IntPtr cPtr = pribemexPINVOKE.GcDbSpatialIndex_newIterator(swigCPtr, GcDbFilter.getCPtr(pFilter));
    // The iterator is wrapped with ownership false, so disposing it leaves the native iterator in
    // place; a zero pointer yields null.
    return (cPtr == IntPtr.Zero) ? null : new GcDbFilteredBlockIterator(cPtr, false);
  }

  public override Gcad.ErrorStatus rebuildFull(GcDbIndexUpdateData pIdxData) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSpatialIndex_rebuildFull(swigCPtr, GcDbIndexUpdateData.getCPtr(pIdxData));
  }

}
