/*
 * Wraps a native resbuf node whose rbnext pointer links it to another node, and whose restype and
 * resval hold a short and a gds_u_val. Nodes reached through rbnext or resval are wrapped without
 * ownership, so only the wrapper that created or adopted a node as owned deletes it.
 */
using System;
using System.Runtime.InteropServices;

public class resbuf : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IntPtr getGcIntPtr() { return swigCPtr.Handle; }

  public bool getIsCMemOwn() { return swigCMemOwn; }

  public void setIsCMemOwn(bool isCMemOwn) { swigCMemOwn = isCMemOwn; }

  public resbuf(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(resbuf obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(resbuf obj) {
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

  ~resbuf() {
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
          pribemexPINVOKE.delete_resbuf(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Returns null when the native pointer is zero, so a loop that reads rbnext until null stops
  /// there. Each non-null node is a fresh non-owning wrapper, and disposing it leaves the native
  /// node alone.
  /// </summary>
  public resbuf rbnext {
    set {
      // Stores only the native pointer of value, or zero for null; the wrapper passed in keeps its
      // own ownership flag.
      pribemexPINVOKE.resbuf_rbnext_set(swigCPtr, resbuf.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pribemexPINVOKE.resbuf_rbnext_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new resbuf(cPtr, false);
    } 
  }

  public short restype {
    set {
      pribemexPINVOKE.resbuf_restype_set(swigCPtr, value);
    } 
    get {
      short ret = pribemexPINVOKE.resbuf_restype_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The returned gds_u_val is not owned by its wrapper, so disposing it deletes nothing. A zero
  /// native pointer yields null.
  /// </summary>
  public gds_u_val resval {
    set {
      pribemexPINVOKE.resbuf_resval_set(swigCPtr, gds_u_val.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pribemexPINVOKE.resbuf_resval_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new gds_u_val(cPtr, false);
    } 
  }

  public resbuf() : this(pribemexPINVOKE.new_resbuf(), true) {
  }

}
