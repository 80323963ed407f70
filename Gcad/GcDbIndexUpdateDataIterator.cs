/*
 * Walks the records of a GcDbIndexUpdateData through a native iterator. The expected order is
 * start, then a loop that reads currentData and calls next until done returns true. currentData
 * takes a GcDbObjectId and fills the current record's flags and data into out values. Dispose
 * deletes the native iterator when owned, and the finalizer covers wrappers that are never
 * disposed.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbIndexUpdateDataIterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  public GcDbIndexUpdateDataIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbIndexUpdateDataIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbIndexUpdateDataIterator obj) {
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

  ~GcDbIndexUpdateDataIterator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbIndexUpdateDataIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Only p's native pointer is passed on, and this wrapper keeps no reference to p itself. The
  /// native iterator it creates is owned, so Dispose deletes it.
  /// </summary>
  public GcDbIndexUpdateDataIterator(GcDbIndexUpdateData p) : this(pribemexPINVOKE.new_GcDbIndexUpdateDataIterator(GcDbIndexUpdateData.getCPtr(p)), true) {
  }

  public void start() {
    pribemexPINVOKE.GcDbIndexUpdateDataIterator_start(swigCPtr);
  }

  public void next() {
    pribemexPINVOKE.GcDbIndexUpdateDataIterator_next(swigCPtr);
  }

  public bool done() {
    bool ret = pribemexPINVOKE.GcDbIndexUpdateDataIterator_done(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus currentData(GcDbObjectId id, out byte flags, out ulong data) {
    int ret = pribemexPINVOKE.GcDbIndexUpdateDataIterator_currentData(swigCPtr, GcDbObjectId.getCPtr(id), out flags, out data);
    // Any exception native code left pending is rethrown here before the status is returned, so
    // flags and data are read only after a call that did not throw.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }
}
