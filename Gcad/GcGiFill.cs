
/*
 * Wraps a native fill object, a GcRxObject carrying one deviation value that deviation reads and
 * setDeviation writes through pribemexPINVOKE. Both public constructors create and own a new
 * native instance, one default and one copied from another fill. Like the other wrappers, Dispose
 * deletes the native object only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiFill : GcRxObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// Used by cast with false, so a fill obtained by casting never deletes the native object.
  /// </summary>
  public GcGiFill(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiFill_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGiFill obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcGiFill obj) {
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
          pribemexPINVOKE.delete_GcGiFill(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcGiFill_isA(swigCPtr);
    GcRxClass ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static GcRxClass desc() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcGiFill_desc();
    GcRxClass ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static new GcGiFill cast(GcRxObject inPtr) {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcGiFill_cast(GcRxObject.getCPtr(inPtr));
    // Null comes back when the native cast returns a zero pointer.
    GcGiFill ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcGiFill(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Calls the __SWIG_0 native constructor and takes ownership of the result.
  /// </summary>
  public GcGiFill() : this(pribemexPINVOKE.new_GcGiFill__SWIG_0(), true) {
  }

  /// <summary>
  /// Passes the source's handle to the __SWIG_1 native constructor, so the new object is a separate
  /// owned native instance; a null arg0 becomes a zero handle.
  /// </summary>
  public GcGiFill(GcGiFill arg0) : this(pribemexPINVOKE.new_GcGiFill__SWIG_1(GcGiFill.getCPtr(arg0)), true) {
    // Any native failure recorded during the copy is rethrown here, after the base constructor has
    // already run and taken ownership.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public double deviation() {
    // Reads the value straight from native code, with no caching here, so it reflects the latest
    // setDeviation.
    double ret = pribemexPINVOKE.GcGiFill_deviation(swigCPtr);
    return ret;
  }

  public void setDeviation(double dev) {
    // The double is passed unchanged; this wrapper does no range check.
    pribemexPINVOKE.GcGiFill_setDeviation(swigCPtr, dev);
  }

}

