    /*
     * Wraps a native record of four integers named for top row, left column, bottom row and right
     * column. Each property reads or writes the native field directly, and ownership, finalization
     * and disposal follow the same pattern as GcCell, using delete_GcCellRange.
     */
    using System;
    using System.Runtime.InteropServices;
    
    public class GcCellRange : IDisposable {
      private HandleRef swigCPtr;
      protected bool swigCMemOwn;
      /// <summary>
      /// Returns the raw native pointer, which is zero after Dispose; holding it does not keep this
      /// wrapper alive the way the HandleRef does.
      /// </summary>
      public IntPtr getGcIntPtr() {
      return swigCPtr.Handle;
      }
      public bool getIsCMemOwn() {
      return swigCMemOwn;
      }
      public void setIsCMemOwn(bool isCMemOwn) {
      swigCMemOwn = isCMemOwn;
      }

    public GcCellRange(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(GcCellRange obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public static HandleRef swigRelease(GcCellRange obj) {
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

    ~GcCellRange() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        // The lock and the zero check make a repeated Dispose do nothing.
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            pribemexPINVOKE.delete_GcCellRange(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public int mnTopRow {
      set {
        // Setters forward values unchecked, so nothing here keeps mnTopRow at or below mnBottomRow
        // or mnLeftColumn at or below mnRightColumn; for example, top 5 with bottom 2 is accepted.
        pribemexPINVOKE.GcCellRange_mnTopRow_set(swigCPtr, value);
      } 
      get {
        return pribemexPINVOKE.GcCellRange_mnTopRow_get(swigCPtr);
      } 
    }

    public int mnLeftColumn {
      set {
        pribemexPINVOKE.GcCellRange_mnLeftColumn_set(swigCPtr, value);
      } 
      get {
        return pribemexPINVOKE.GcCellRange_mnLeftColumn_get(swigCPtr);
      } 
    }

    public int mnBottomRow {
      set {
        pribemexPINVOKE.GcCellRange_mnBottomRow_set(swigCPtr, value);
      } 
      get {
        return pribemexPINVOKE.GcCellRange_mnBottomRow_get(swigCPtr);
      } 
    }

    public int mnRightColumn {
      set {
        pribemexPINVOKE.GcCellRange_mnRightColumn_set(swigCPtr, value);
      } 
      get {
        return pribemexPINVOKE.GcCellRange_mnRightColumn_get(swigCPtr);
      } 
    }

    /// <summary>
    /// Allocates a new native range and owns it, so Dispose deletes it.
    /// </summary>
    public GcCellRange() : this(pribemexPINVOKE.new_GcCellRange(), true) {
    }

  }
