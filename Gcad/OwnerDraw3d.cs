/*
 * Holds a pointer to a native OwnerDraw3d object and a flag that decides whether this wrapper
 * deletes it. The parameterless constructor creates a new native object and owns it, while the
 * pointer constructor adopts an existing one as given.
 */
using System;
using System.Runtime.InteropServices;

public class OwnerDraw3d : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IntPtr getGcIntPtr() { return swigCPtr.Handle; }

  public bool getIsCMemOwn() { return swigCMemOwn; }

  public void setIsCMemOwn(bool isCMemOwn) { swigCMemOwn = isCMemOwn; }

  public OwnerDraw3d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OwnerDraw3d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The pointer is copied before Dispose zeroes swigCPtr. Ownership is cleared first, so Dispose
  /// forgets the handle without deleting, and the caller gets a live pointer to hand on.
  /// </summary>
  public static HandleRef swigRelease(OwnerDraw3d obj) {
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

  ~OwnerDraw3d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes Dispose against the finalizer or another caller. Once the handle is
    // zero, later calls do nothing, and clearing the flag before the delete keeps the object from
    // being freed twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_OwnerDraw3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public OwnerDraw3d() : this(pribemexPINVOKE.new_OwnerDraw3d(), true) {
  }

}
