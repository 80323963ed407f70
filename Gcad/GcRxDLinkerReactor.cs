/*
 * Wraps a native linker reactor in a managed class that holds its handle and forwards each call
 * through pribemexPINVOKE. The six rxApp methods each pass a module name and this handle to their
 * own native entry point. The swigCMemOwn flag, set by the constructors and cleared by
 * swigRelease, decides whether Dispose deletes the native object.
 */
using System;
using System.Runtime.InteropServices;

public class GcRxDLinkerReactor : GcRxObject {
  /// <summary>
  /// The unconverted native pointer used for this class's own calls. HandleRef keeps the wrapper
  /// alive while each native call runs.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer returned by the upcast call, while swigCPtr keeps the
  /// original. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  public GcRxDLinkerReactor(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcRxDLinkerReactor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcRxDLinkerReactor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before calling Dispose, so the native object survives and its handle goes to
  /// the caller. A wrapper that does not own its memory throws instead, and null gives a zero
  /// handle.
  /// </summary>
  public static HandleRef swigRelease(GcRxDLinkerReactor obj) {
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
  /// Zeroing the handle makes a second call skip the delete. The delete runs only while ownership
  /// is held.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcRxDLinkerReactor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The class wrapper is made without ownership, so disposing it leaves the native class
  /// description alone. A zero pointer gives null.
  /// </summary>
  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcRxDLinkerReactor_isA(swigCPtr);
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcRxDLinkerReactor_desc();
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public new static GcRxDLinkerReactor cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcRxDLinkerReactor_cast(GcRxObject.getCPtr(inPtr));
    GcRxDLinkerReactor ret = (cPtr == IntPtr.Zero) ? null : new GcRxDLinkerReactor(cPtr, false);
    return ret;
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcRxDLinkerReactor_rxInit();
  }

  /// <summary>
  /// Each notification forwards only the module name with this object's handle.
  /// </summary>
  public virtual void rxAppWillBeLoaded(string moduleName) {
    pribemexPINVOKE.GcRxDLinkerReactor_rxAppWillBeLoaded(swigCPtr, moduleName);
  }

  public virtual void rxAppLoaded(string moduleName) {
    pribemexPINVOKE.GcRxDLinkerReactor_rxAppLoaded(swigCPtr, moduleName);
  }

  public virtual void rxAppLoadAborted(string moduleName) {
    pribemexPINVOKE.GcRxDLinkerReactor_rxAppLoadAborted(swigCPtr, moduleName);
  }

  public virtual void rxAppWillBeUnloaded(string moduleName) {
    pribemexPINVOKE.GcRxDLinkerReactor_rxAppWillBeUnloaded(swigCPtr, moduleName);
  }

  public virtual void rxAppUnloaded(string moduleName) {
    pribemexPINVOKE.GcRxDLinkerReactor_rxAppUnloaded(swigCPtr, moduleName);
  }

  public virtual void rxAppUnloadAborted(string moduleName) {
    pribemexPINVOKE.GcRxDLinkerReactor_rxAppUnloadAborted(swigCPtr, moduleName);
  }

  /// <summary>
  /// Creates a new native reactor that this wrapper owns, so Dispose deletes it.
  /// </summary>
  public GcRxDLinkerReactor() : this(pribemexPINVOKE.new_GcRxDLinkerReactor(), true) {
  }

}
