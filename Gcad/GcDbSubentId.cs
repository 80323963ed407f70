/*
 * Wraps a native sub-entity identifier, which pairs a type (a number or a class) with an index,
 * behind a handle and an ownership flag. Each constructor gets a native pointer from
 * pribemexPINVOKE, and every accessor passes that handle back. Dispose or the finalizer deletes
 * the native object only while the wrapper owns it. swigRelease hands the pointer and ownership to
 * the caller.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbSubentId : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// When true, Dispose deletes the native object. setIsCMemOwn can change this at any time, so
    /// code that flips it decides who frees the memory.
    /// </summary>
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
    public GcDbSubentId(IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
    }
    public static HandleRef getCPtr(GcDbSubentId obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  
    public static HandleRef swigRelease(GcDbSubentId obj) {
      if (obj != null) {
        // Ownership can only be handed over once. A second call, or a call on a wrapper built with
        // cMemoryOwn false, throws here.
        if (!obj.swigCMemOwn)
          throw new ApplicationException("Cannot release ownership as memory is not owned");
        HandleRef ptr = obj.swigCPtr;
        // The flag is cleared before Dispose, so Dispose only zeroes the handle and skips the
        // delete, and the returned pointer stays valid.
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new HandleRef(null, IntPtr.Zero);
      }
    }
  
    ~GcDbSubentId() {
      Dispose(false);
    }
  
    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  
    protected virtual void Dispose(bool disposing) {
      // The handle is zeroed after the first run, so a later Dispose or finalizer call finds
      // IntPtr.Zero and does nothing.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            pribemexPINVOKE.delete_GcDbSubentId(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }
  
  /// <summary>
  /// These constructors create a new native object and pass true, so this wrapper must be disposed
  /// to free it.
  /// </summary>
  public GcDbSubentId() : this(pribemexPINVOKE.new_GcDbSubentId__SWIG_0(), true) {
  }

  public GcDbSubentId(uint type, long index) : this(pribemexPINVOKE.new_GcDbSubentId__SWIG_1(type, index), true) {
  }

  public GcDbSubentId(GcRxClass pTypeClass, long index) : this(pribemexPINVOKE.new_GcDbSubentId__SWIG_2(GcRxClass.getCPtr(pTypeClass), index), true) {
  }

  public bool equal(GcDbSubentId id) {
    bool ret = pribemexPINVOKE.GcDbSubentId_equal(swigCPtr, GcDbSubentId.getCPtr(id));
    // The native call records exceptions instead of throwing. They are rethrown here after the
    // call returns.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool notEqual(GcDbSubentId id) {
    bool ret = pribemexPINVOKE.GcDbSubentId_notEqual(swigCPtr, GcDbSubentId.getCPtr(id));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint type() {
    uint ret = pribemexPINVOKE.GcDbSubentId_type(swigCPtr);
    return ret;
  }

  public void setType(uint arg0) {
    pribemexPINVOKE.GcDbSubentId_setType(swigCPtr, arg0);
  }

  public GcRxClass typeClass() {
    IntPtr cPtr = pribemexPINVOKE.GcDbSubentId_typeClass(swigCPtr);
    // The class is wrapped without ownership, so disposing it never deletes it. A zero pointer
    // becomes null.
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public void setTypeClass(GcRxClass pClass) {
    pribemexPINVOKE.GcDbSubentId_setTypeClass(swigCPtr, GcRxClass.getCPtr(pClass));
  }

  public long index() {
    long ret = pribemexPINVOKE.GcDbSubentId_index(swigCPtr);
    return ret;
  }

  public void setIndex(long arg0) {
    pribemexPINVOKE.GcDbSubentId_setIndex(swigCPtr, arg0);
  }

}
