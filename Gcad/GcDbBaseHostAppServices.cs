/*
 * Wraps a native host-application services object as a GcDbHostApplicationServices. It follows the
 * same ownership and disposal scheme as its base, and it overrides getEnv to pass the variable
 * name to native code and return the native string.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbBaseHostAppServices : GcDbHostApplicationServices {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, while this class keeps the original pointer for its own
  /// native calls.
  /// </summary>
  public GcDbBaseHostAppServices(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbBaseHostAppServices_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbBaseHostAppServices obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless the wrapper owns the memory. Otherwise it clears the flag so Dispose zeros the
  /// handle without deleting, and returns the saved pointer for the caller to own.
  /// </summary>
  public static HandleRef swigRelease(GcDbBaseHostAppServices obj) {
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
          pribemexPINVOKE.delete_GcDbBaseHostAppServices(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Class descriptors come back as non-owning wrappers, so disposing them never deletes the native
  /// descriptor; a zero pointer gives null.
  /// </summary>
  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbBaseHostAppServices_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbBaseHostAppServices_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcDbBaseHostAppServices cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbBaseHostAppServices_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbBaseHostAppServices(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbBaseHostAppServices_rxInit();
  }

  public override string getEnv(string varName) {
    return pribemexPINVOKE.GcDbBaseHostAppServices_getEnv(swigCPtr, varName);
  }
}
