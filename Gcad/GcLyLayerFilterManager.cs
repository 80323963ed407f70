/*
 * Wraps a native layer filter manager in a managed object that holds its pointer and an ownership
 * flag, and forwards getFilters and setFilters to pribemexPINVOKE entry points. Dispose and the
 * finalizer use the flag to decide whether to delete the native object. swigRelease hands that
 * ownership to the caller, and getCPtr turns a wrapper that may be null into a handle for native
 * calls.
 */
using System;
using System.Runtime.InteropServices;

public class GcLyLayerFilterManager : IDisposable {
    /// <summary>
    /// HandleRef keeps this wrapper from being collected while a platform invoke call that receives
    /// the handle is still running.
    /// </summary>
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    ///  Returns a pointer of GcDb object.
    /// </summary>
    public IntPtr getGcIntPtr() 
    { 
      return swigCPtr.Handle; 
    }

    /// <summary>
    ///  Returns whether the internal pointers are copied internally
    ///  for new GcDb object which the user doesn't own.
    /// </summary>
    public bool getIsCMemOwn() 
    { 
      return swigCMemOwn; 
    }

    /// <summary>
    ///  Sets whether the internal pointers are copied internally
    ///  for new GcDb object which the user doesn't own.
    /// </summary>
    public void setIsCMemOwn(bool isCMemOwn) 
    { 
      this.swigCMemOwn = isCMemOwn; 
    }

    public GcLyLayerFilterManager(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(GcLyLayerFilterManager obj) {
      // A null wrapper becomes a zero handle instead of throwing, so an optional argument can be
      // passed straight through.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public static HandleRef swigRelease(GcLyLayerFilterManager obj) {
      if (obj != null) {
        if (!obj.swigCMemOwn)
          throw new ApplicationException("Cannot release ownership as memory is not owned");
        HandleRef ptr = obj.swigCPtr;
        // The flag is cleared before Dispose so the native delete is skipped, and the caller gets
        // a live pointer that it must now free.
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new HandleRef(null, IntPtr.Zero);
      }
    }

    ~GcLyLayerFilterManager() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // The lock and the zeroed handle make a second Dispose, or the finalizer after an explicit
      // Dispose, do nothing.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            pribemexPINVOKE.delete_GcLyLayerFilterManager(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public virtual Gcad.ErrorStatus getFilters(out GcLyLayerFilter pRoot, out GcLyLayerFilter pCurrent) {
      IntPtr cPtr_pRoot = IntPtr.Zero, cPtr_pCurrent = IntPtr.Zero;
      try {
        Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcLyLayerFilterManager_getFilters(swigCPtr, out cPtr_pRoot, out cPtr_pCurrent);
        return ret;
      } finally {
        // This runs in finally so both out parameters are set even when the native call throws. A
        // zero pointer gives null; any other pointer gets a wrapper created with the ownership
        // flag set to true.
        pRoot = (cPtr_pRoot == IntPtr.Zero) ? null : new GcLyLayerFilter(cPtr_pRoot, true);
        pCurrent = (cPtr_pCurrent == IntPtr.Zero) ? null : new GcLyLayerFilter(cPtr_pCurrent, true);
      }
    }

    public virtual Gcad.ErrorStatus setFilters(GcLyLayerFilter pRoot, GcLyLayerFilter pCurrent) {
      // Null filters are passed as zero handles by getCPtr.
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcLyLayerFilterManager_setFilters(swigCPtr, GcLyLayerFilter.getCPtr(pRoot), GcLyLayerFilter.getCPtr(pCurrent));
      return ret;
    }

}
