/*
 * Wraps a native record that links a long id, a GcGiDrawable and a GcGsNode, each exposed as a
 * read-write property backed by a native setter and getter. Only the parameterless constructor
 * creates a record, and it owns it. The drawable and node getters build a fresh non-owning wrapper
 * on every read, so disposing those never deletes the linked objects.
 */
using System;
using System.Runtime.InteropServices;

public class GcGsDrawableLink : IDisposable {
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

  public GcGsDrawableLink(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGsDrawableLink obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcGsDrawableLink obj) {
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

  ~GcGsDrawableLink() {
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
          pribemexPINVOKE.delete_GcGsDrawableLink(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long id {
    set {
      pribemexPINVOKE.GcGsDrawableLink_id_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.GcGsDrawableLink_id_get(swigCPtr);
    } 
  }

  public GcGiDrawable pDrawable {
    set {
      // A null value sends a zero pointer, and reading back a zero pointer yields null.
      pribemexPINVOKE.GcGsDrawableLink_pDrawable_set(swigCPtr, GcGiDrawable.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pribemexPINVOKE.GcGsDrawableLink_pDrawable_get(swigCPtr);
      GcGiDrawable ret = (cPtr == IntPtr.Zero) ? null : new GcGiDrawable(cPtr, false);
      return ret;
    } 
  }

  public GcGsNode pNode {
    set {
      pribemexPINVOKE.GcGsDrawableLink_pNode_set(swigCPtr, GcGsNode.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pribemexPINVOKE.GcGsDrawableLink_pNode_get(swigCPtr);
      // Each read wraps the current node pointer anew, so comparing two reads with == compares
      // different wrapper objects.
      GcGsNode ret = (cPtr == IntPtr.Zero) ? null : new GcGsNode(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Passes true, so Dispose or the finalizer deletes this native record.
  /// </summary>
  public GcGsDrawableLink() : this(pribemexPINVOKE.new_GcGsDrawableLink(), true) {
  }

}
