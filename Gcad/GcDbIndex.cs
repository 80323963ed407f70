/*
 * Wraps a native index object that GcDbIndexFilterManager attaches to block table records,
 * forwarding iteration, full rebuilds, the indexed object id, last-update times and the up-to-date
 * check to pribemexPINVOKE. Lifetime handling follows the usual wrapper pattern: the base gets an
 * upcast pointer and this class keeps its own handle. Dispose deletes the native object only while
 * the inherited ownership flag is set, then calls the base Dispose.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbIndex : GcDbObject {
  private HandleRef swigCPtr;

  public GcDbIndex(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbIndex_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new static HandleRef getCPtr(GcDbIndex obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public new static HandleRef swigRelease(GcDbIndex obj) {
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
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbIndex(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbIndex_isA(swigCPtr);
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  new public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbIndex_desc();
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static GcDbIndex cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbIndex_cast(GcRxObject.getCPtr(inPtr));
    GcDbIndex ret = (cPtr == IntPtr.Zero) ? null : new GcDbIndex(cPtr, false);
    return ret;
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcDbIndex_rxInit();
  }

  public GcDbIndex() : this(pribemexPINVOKE.new_GcDbIndex__SWIG_1(), true) {
  }

  public virtual GcDbFilteredBlockIterator newIterator(GcDbFilter pFilter) {
    IntPtr cPtr = pribemexPINVOKE.GcDbIndex_newIterator(swigCPtr, GcDbFilter.getCPtr(pFilter));
    // The iterator wrapper is created without ownership, so disposing it does not delete the
    // native iterator; a zero pointer gives null.
    GcDbFilteredBlockIterator ret = (cPtr == IntPtr.Zero) ? null : new GcDbFilteredBlockIterator(cPtr, false);
    return ret;
  }

  public virtual Gcad.ErrorStatus rebuildFull(GcDbIndexUpdateData pIdxData) {
    // pIdxData is passed as a handle only; a null argument reaches native code as a zero pointer.
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbIndex_rebuildFull(swigCPtr, GcDbIndexUpdateData.getCPtr(pIdxData));
    return ret;
  }

  public virtual GcDbObjectId objectBeingIndexedId() {
    // Each call builds a new GcDbObjectId that owns the value returned by native code, so the
    // caller may dispose it independently of this index.
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbIndex_objectBeingIndexedId(swigCPtr), true);
    return ret;
  }

  public void setLastUpdatedAt(GcDbDate time) {
    pribemexPINVOKE.GcDbIndex_setLastUpdatedAt(swigCPtr, GcDbDate.getCPtr(time));
    // Native code records errors as a pending exception instead of throwing across the boundary;
    // it is rethrown here right after the call.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbDate lastUpdatedAt() {
    // Each call returns a new owning GcDbDate wrapper, which the caller is responsible for
    // disposing.
    GcDbDate ret = new GcDbDate(pribemexPINVOKE.GcDbIndex_lastUpdatedAt(swigCPtr), true);
    return ret;
  }

  public void setLastUpdatedAtU(GcDbDate time) {
    pribemexPINVOKE.GcDbIndex_setLastUpdatedAtU(swigCPtr, GcDbDate.getCPtr(time));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbDate lastUpdatedAtU() {
    GcDbDate ret = new GcDbDate(pribemexPINVOKE.GcDbIndex_lastUpdatedAtU(swigCPtr), true);
    return ret;
  }

  public bool isUptoDate() {
    bool ret = pribemexPINVOKE.GcDbIndex_isUptoDate(swigCPtr);
    return ret;
  }
}
