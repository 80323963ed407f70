/*
 * Wraps a native command object for managed code. Each method passes this wrapper's native pointer
 * to a pribemexPINVOKE entry point and returns the result. The constructor keeps the raw pointer
 * for itself and gives the upcast one to GcRxObject. Whether Dispose deletes the native object
 * depends on the ownership flag, which is set at construction or cleared by swigRelease.
 */
using System;
using System.Runtime.InteropServices;

public class GcEdCommand : GcRxObject {
  /// <summary>
  /// Raw native pointer for this type. HandleRef ties it to this wrapper, so the wrapper cannot be
  /// collected while a native call is still using it. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  public GcEdCommand(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcEdCommand_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcEdCommand obj) {
    if (obj != null) {
      return obj.swigCPtr;
    }
    return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Hands native ownership to the caller. The flag is cleared before Dispose runs, so Dispose only
  /// zeroes the handle and does not delete the native object, and the saved pointer is returned. A
  /// non-owning wrapper throws, and null gives a zero handle.
  /// </summary>
  public static HandleRef swigRelease(GcEdCommand obj) {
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
      // The zero check makes a second Dispose skip the delete, because the first pass has already
      // cleared the handle.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcEdCommand(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcEdCommand_isA(swigCPtr);
    // The returned class wrapper does not own its memory, so disposing it leaves the native object
    // alone.
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static new GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcEdCommand_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  new public static GcEdCommand cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcEdCommand_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcEdCommand(cPtr, false);
  }

  new public static void rxInit() {
    pribemexPINVOKE.GcEdCommand_rxInit();
  }

  public virtual void commandUndef(bool undefIt) {
    pribemexPINVOKE.GcEdCommand_commandUndef(swigCPtr, undefIt);
  }

  public virtual int commandFlags() {
    int ret = pribemexPINVOKE.GcEdCommand_commandFlags(swigCPtr);
    return ret;
  }

  public virtual void functionAddr(pribemex.GcRxFunctionPtrDelegate fhdl) {
    pribemexPINVOKE.GcEdCommand_functionAddr(swigCPtr, fhdl);
  }

  public virtual IntPtr commandApp() {
    IntPtr ret = pribemexPINVOKE.GcEdCommand_commandApp(swigCPtr);
    return ret;
  }

  public virtual int functionCode() {
    int ret = pribemexPINVOKE.GcEdCommand_functionCode__SWIG_0(swigCPtr);
    return ret;
  }

  public virtual void functionCode(int fcode) {
    pribemexPINVOKE.GcEdCommand_functionCode__SWIG_1(swigCPtr, fcode);
  }

  public virtual string globalName() {
    string ret = pribemexPINVOKE.GcEdCommand_globalName(swigCPtr);
    return ret;
  }

  public virtual string localName() {
    string ret = pribemexPINVOKE.GcEdCommand_localName(swigCPtr);
    return ret;
  }

  public byte defaultCommandVersion() {
    byte ret = pribemexPINVOKE.GcEdCommand_defaultCommandVersion(swigCPtr);
    return ret;
  }

}
