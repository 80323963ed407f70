/*
 * Wraps a native hatch pattern as a kind of GcGiFill. The constructor hands the base a pointer
 * upcast by pribemexPINVOKE, while this class keeps the pointer as given for its own native calls.
 * Ownership is the inherited flag, so Dispose deletes through this class's pointer and then lets
 * the base clear its own handle.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiHatchPattern : GcGiFill {
  private HandleRef swigCPtr;

  public GcGiHatchPattern(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiHatchPattern_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGiHatchPattern obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcGiHatchPattern obj) {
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
  /// The flag is cleared before the delete and before base.Dispose, so a repeated call, or the
  /// base's own cleanup, finds it false.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiHatchPattern(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcGiHatchPattern_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcGiHatchPattern_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcGiHatchPattern cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcGiHatchPattern_cast(GcRxObject.getCPtr(inPtr));
    // Returns null when the native cast yields zero; a match is wrapped with ownership false, so
    // disposing it does not delete anything.
    return (cPtr == IntPtr.Zero) ? null : new GcGiHatchPattern(cPtr, false);
  }

  public GcGiHatchPattern(GcGiHatchPattern arg0) : this(pribemexPINVOKE.new_GcGiHatchPattern(GcGiHatchPattern.getCPtr(arg0)), true) {
    // A native error raised during the copy is thrown here, after this(...) has already built an
    // owning wrapper around the returned pointer.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

}
