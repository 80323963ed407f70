/*
 * Wraps a native filter object with the same ownership scheme as the field wrapper. swigCPtr holds
 * the native pointer, the public constructor creates and owns a new filter, Dispose deletes it
 * only while owned, and swigRelease passes ownership out. isA, desc, cast and indexClass return
 * borrowing wrappers, or null when the pointer is zero.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbFilter : GcDbObject {
  private HandleRef swigCPtr;

  public GcDbFilter(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbFilter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before Dispose so the native filter survives and its handle passes to the
  /// caller, and a non-owning wrapper throws instead.
  /// </summary>
  public new static HandleRef swigRelease(GcDbFilter obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbFilter_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbFilter_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcDbFilter cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbFilter_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbFilter(cPtr, false);
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcDbFilter_rxInit();
  }

  public GcDbFilter() : this(pribemexPINVOKE.new_GcDbFilter__SWIG_1(), true) {
  }

  /// <summary>
  /// Declared virtual so subclasses can override it; the returned descriptor is borrowed, and a
  /// zero pointer yields null.
  /// </summary>
  public virtual GcRxClass indexClass() {
    IntPtr cPtr = pribemexPINVOKE.GcDbFilter_indexClass(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

}
