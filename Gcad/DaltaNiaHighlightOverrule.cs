/*
 * Managed wrapper over a native highlight overrule object, reached only through pribemexPINVOKE
 * calls on swigCPtr. The constructors keep the raw pointer at this level and hand an upcast form
 * of it to DaltaNiaHighlightOverruleBase, so each level of the hierarchy holds its own handle to
 * the same native object. Disposal deletes the native object at most once and then runs the base
 * disposal. Callers pass delegates to highlightCallback and unhighlightCallback, which forward
 * them to the native object without keeping a managed copy.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native highlight overrule and forwards its highlight and unhighlight events to managed
/// delegates. The filtering comes from DaltaNiaHighlightOverruleBase.
/// </summary>
public class DaltaNiaHighlightOverrule : DaltaNiaHighlightOverruleBase {
  /// <summary>
  /// Hides the base handle; this one holds the pointer as passed in, while the base receives the
  /// upcast value.
  /// </summary>
  internal new HandleRef swigCPtr;

  public DaltaNiaHighlightOverrule(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.DaltaNiaHighlightOverrule_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DaltaNiaHighlightOverrule obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(DaltaNiaHighlightOverrule obj) {
    if (obj != null) {
      // Ownership can only be handed over when this wrapper holds it, so a borrowed wrapper throws
      // here.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the Dispose call below only zero the handle, so the native
      // object survives and the returned handle passes ownership to the caller.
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
        // swigCMemOwn is the single inherited flag, so clearing it before the delete keeps
        // DaltaNiaHighlightOverruleBase.Dispose, which runs next, from deleting the same object
        // again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_DaltaNiaHighlightOverrule(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.DaltaNiaHighlightOverrule_isA(swigCPtr);
    // The descriptor wrapper is built with ownership false, so disposing it never deletes the
    // native class descriptor; a zero pointer becomes null.
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }
  
  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.DaltaNiaHighlightOverrule_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static DaltaNiaHighlightOverrule cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.DaltaNiaHighlightOverrule_cast(GcRxObject.getCPtr(inPtr));
    // A zero result from the native cast gives null; otherwise the new wrapper borrows the native
    // object and will not delete it.
    return (cPtr == IntPtr.Zero) ? null : new DaltaNiaHighlightOverrule(cPtr, false);
  }
  
  public static void rxInit() {
    pribemexPINVOKE.DaltaNiaHighlightOverrule_rxInit();
  }

  public void highlightCallback(pribemex.DaltaNiaHighlightOverrule_Delegate callback) {
    pribemexPINVOKE.DaltaNiaHighlightOverrule_highlightCallback(swigCPtr, callback);
  }

  public void unhighlightCallback(pribemex.DaltaNiaHighlightOverrule_Delegate callback) {
    pribemexPINVOKE.DaltaNiaHighlightOverrule_unhighlightCallback(swigCPtr, callback);
  }
  
  /// <summary>
  /// Creates a new native object and owns it, so disposing this wrapper deletes it.
  /// </summary>
  public DaltaNiaHighlightOverrule() : this(pribemexPINVOKE.new_DaltaNiaHighlightOverrule(), true) {
  }
}
