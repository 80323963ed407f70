    /*
     * Wraps a native record holding row and column integers, reading and writing them through
     * pribemexPINVOKE on every property access with no managed copy. It is a root wrapper with its
     * own ownership flag, finalizer and Dispose, and it deletes the native record only while it
     * owns it.
     */
    using System;
    using System.Runtime.InteropServices;
    
    public class GcCell : IDisposable {
      private HandleRef swigCPtr;
      protected bool swigCMemOwn;
      public IntPtr getGcIntPtr() {
      return swigCPtr.Handle;
      }
      public bool getIsCMemOwn() {
      return swigCMemOwn;
      }
      /// <summary>
      /// Changes ownership with no check, unlike swigRelease; Dispose then deletes the native
      /// record only if this flag is true.
      /// </summary>
      public void setIsCMemOwn(bool isCMemOwn) {
      swigCMemOwn = isCMemOwn;
      }

    public GcCell(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(GcCell obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public static HandleRef swigRelease(GcCell obj) {
      if(obj != null) {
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
    /// The finalizer passes false, but both paths run the same cleanup because Dispose never reads
    /// the disposing flag.
    /// </summary>
    ~GcCell() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // Finalization is suppressed because the native record has already been deleted or the
      // handle zeroed.
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            pribemexPINVOKE.delete_GcCell(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public int mnRow {
      set {
        pribemexPINVOKE.GcCell_mnRow_set(swigCPtr, value);
      } 
      get {
        return pribemexPINVOKE.GcCell_mnRow_get(swigCPtr);
      } 
    }

    public int mnColumn {
      set {
        pribemexPINVOKE.GcCell_mnColumn_set(swigCPtr, value);
      } 
      get {
        return pribemexPINVOKE.GcCell_mnColumn_get(swigCPtr);
      } 
    }

    public GcCell() : this(pribemexPINVOKE.new_GcCell(), true) {
    }

  }
