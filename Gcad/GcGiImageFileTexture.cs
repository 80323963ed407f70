/*
 * Wraps a native image texture tied to a source file name. It is the most derived level of a chain
 * through GcGiImageTexture and GcGiMaterialTexture, and each level keeps a pointer of its own type
 * and clears it on Dispose. The native delete comes from this level while the shared ownership
 * flag is set. On top of that it offers value-style copying, assignment and comparison, with
 * native errors rethrown as exceptions.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiImageFileTexture : GcGiImageTexture {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer upcast to its own type, while this level stores the pointer as
  /// given for its own native calls.
  /// </summary>
  public GcGiImageFileTexture(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiImageFileTexture_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGiImageFileTexture obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcGiImageFileTexture obj) {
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
  /// Deletes through this level's pointer first. GcGiImageTexture.Dispose then finds the flag
  /// cleared, skips its own delete, zeroes its handle and passes on to its base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiImageFileTexture(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcGiImageFileTexture_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcGiImageFileTexture_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcGiImageFileTexture cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcGiImageFileTexture_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcGiImageFileTexture(cPtr, false);
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcGiImageFileTexture_rxInit();
  }

  public GcGiImageFileTexture() : this(pribemexPINVOKE.new_GcGiImageFileTexture__SWIG_0(), true) {
  }

  public GcGiImageFileTexture(GcGiImageFileTexture texture) : this(pribemexPINVOKE.new_GcGiImageFileTexture__SWIG_1(GcGiImageFileTexture.getCPtr(texture)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcGiImageFileTexture assign(GcGiImageFileTexture texture) {
    GcGiImageFileTexture ret = new GcGiImageFileTexture(pribemexPINVOKE.GcGiImageFileTexture_assign(swigCPtr, GcGiImageFileTexture.getCPtr(texture)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Compares at native level against any GcGiMaterialTexture; a native error raised during the
  /// comparison is thrown after the call.
  /// </summary>
  public override bool equal(GcGiMaterialTexture texture) {
    bool ret = pribemexPINVOKE.GcGiImageFileTexture_equal(swigCPtr, GcGiMaterialTexture.getCPtr(texture));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus copyFrom(GcRxObject other) {
    // No pending-error check follows, so a failure comes back only as the returned status value,
    // not as an exception.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcGiImageFileTexture_copyFrom(swigCPtr, GcRxObject.getCPtr(other));
  }

  public virtual void setSourceFileName(string fileName) {
    // The file name string is marshalled to native code by the interop layer on each call.
    pribemexPINVOKE.GcGiImageFileTexture_setSourceFileName(swigCPtr, fileName);
  }

  public virtual string sourceFileName() {
    return pribemexPINVOKE.GcGiImageFileTexture_sourceFileName(swigCPtr);
  }

}
