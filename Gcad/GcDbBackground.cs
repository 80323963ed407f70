/*
 * Wraps a native background object as a GcDbObject, adding class lookup, casting and access to its
 * drawable; every instance call passes this class's own handle to pribemexPINVOKE.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbBackground : GcDbObject {
  /// <summary>
  /// Pointer typed as this derived class; the base holds the upcast pointer passed in the
  /// constructor.
  /// </summary>
  private HandleRef swigCPtr;

  public GcDbBackground(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbBackground_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbBackground obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbBackground obj) {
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

  /// <summary>
  /// Deletes through the derived-type function when owned, and clears swigCMemOwn before
  /// base.Dispose runs, so the shared flag no longer reads as owned there.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbBackground(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbBackground_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbBackground_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Returns null when the native cast gives zero. The new wrapper does not own the object, so
  /// disposing it leaves the native object alone.
  /// </summary>
  public static GcDbBackground cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbBackground_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbBackground(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbBackground_rxInit();
  }

  public override GcGiDrawable drawable() {
    IntPtr cPtr = pribemexPINVOKE.GcDbBackground_drawable(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcGiDrawable(cPtr, false);
  }

}
