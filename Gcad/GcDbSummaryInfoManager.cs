/*
 * Wraps a native summary-info manager so reactors can be added and removed. Both methods pass only
 * the reactor's native handle.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbSummaryInfoManager : IDisposable {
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
    public GcDbSummaryInfoManager(IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
    }
    public static HandleRef getCPtr(GcDbSummaryInfoManager obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  
    /// <summary>
    /// Throws unless this wrapper owns the memory. It then clears the flag so Dispose zeroes the
    /// handle without deleting, and returns the old pointer.
    /// </summary>
    public static HandleRef swigRelease(GcDbSummaryInfoManager obj) {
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
  
    ~GcDbSummaryInfoManager() {
      Dispose(false);
    }
  
    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  
    /// <summary>
    /// The delete runs only while owned. The zeroed handle makes later calls, including the
    /// finalizer, do nothing.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            pribemexPINVOKE.delete_GcDbSummaryInfoManager(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }
  
  /// <summary>
  /// Only the reactor's native pointer is passed. A null reactor passes a zero handle. Disposing or
  /// finalizing an owning reactor still calls its native delete, whether or not it was removed here
  /// first.
  /// </summary>
  public virtual void addReactor(GcDbSummaryInfoReactor pReact) {
    pribemexPINVOKE.GcDbSummaryInfoManager_addReactor(swigCPtr, GcDbSummaryInfoReactor.getCPtr(pReact));
  }

  public virtual void removeReactor(GcDbSummaryInfoReactor pReact) {
    pribemexPINVOKE.GcDbSummaryInfoManager_removeReactor(swigCPtr, GcDbSummaryInfoReactor.getCPtr(pReact));
  }

}
