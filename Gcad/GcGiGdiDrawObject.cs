
/*
 * Wraps a native GDI draw object as a GcRxObject and forwards its size queries and its addRef and
 * delRef calls to pribemexPINVOKE. It has no public constructor, desc or cast, so instances come
 * only from the pointer constructor. Dispose deletes the native object only when the ownership
 * flag given at construction is true.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiGdiDrawObject : GcRxObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose will delete the native object.
  /// </summary>
  public GcGiGdiDrawObject(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiGdiDrawObject_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGiGdiDrawObject obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcGiGdiDrawObject obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiGdiDrawObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcGiGdiDrawObject_isA(swigCPtr);
    // Non-owning class descriptor, or null when the native pointer is zero.
    GcRxClass ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public virtual int width() {
    // width and height return the native int values unchanged.
    int ret = pribemexPINVOKE.GcGiGdiDrawObject_width(swigCPtr);
    return ret;
  }

  public virtual int height() {
    int ret = pribemexPINVOKE.GcGiGdiDrawObject_height(swigCPtr);
    return ret;
  }

  public virtual void addRef() {
    // addRef and delRef only forward to native code; neither Dispose nor swigRelease calls them.
    pribemexPINVOKE.GcGiGdiDrawObject_addRef(swigCPtr);
  }

  public virtual void delRef() {
    pribemexPINVOKE.GcGiGdiDrawObject_delRef(swigCPtr);
  }

}

