/*
 * Wraps a native reactor that receives summary-info change calls. The default constructor creates
 * and owns the native object. Ownership, release and disposal follow the same rules as the other
 * wrappers: deletion happens only while owned, and only once.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbSummaryInfoReactor : IDisposable {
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
    public GcDbSummaryInfoReactor(IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
    }
    public static HandleRef getCPtr(GcDbSummaryInfoReactor obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  
    public static HandleRef swigRelease(GcDbSummaryInfoReactor obj) {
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
  
    ~GcDbSummaryInfoReactor() {
      Dispose(false);
    }
  
    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  
    /// <summary>
    /// Deletion happens only while owned. Zeroing the handle afterwards keeps repeat Dispose calls
    /// and the finalizer from deleting twice.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            pribemexPINVOKE.delete_GcDbSummaryInfoReactor(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }
  
  /// <summary>
  /// Forwards to the native method with both arguments as handles. Null arguments are passed as
  /// zero handles.
  /// </summary>
  public virtual void summaryInfoHasChanged(GcDbDatabase arg0, GcDbDatabaseSummaryInfo arg1) {
    pribemexPINVOKE.GcDbSummaryInfoReactor_summaryInfoHasChanged(swigCPtr, GcDbDatabase.getCPtr(arg0), GcDbDatabaseSummaryInfo.getCPtr(arg1));
  }

  /// <summary>
  /// Passes true, so this wrapper frees the native reactor when disposed or finalized.
  /// </summary>
  public GcDbSummaryInfoReactor() : this(pribemexPINVOKE.new_GcDbSummaryInfoReactor(), true) {
  }

}
