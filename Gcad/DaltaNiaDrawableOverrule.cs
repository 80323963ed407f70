/*
 * Wraps a native drawable overrule and adds the runtime class queries isA, desc, cast and rxInit.
 * Class and cast results come back either as wrappers created with ownership false or as null. The
 * base* methods send the subject, together with its traits or draw context, to native entry points
 * and return whatever those return.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Overrule whose attribute and draw steps are supplied as managed delegates. Filter settings come
/// from DaltaNiaDrawableOverruleBase.
/// </summary>
public class DaltaNiaDrawableOverrule : DaltaNiaDrawableOverruleBase {
  /// <summary>
  /// Pointer of this class's own type, separate from the upcast pointer that
  /// DaltaNiaDrawableOverruleBase stores from its constructor argument.
  /// </summary>
  private HandleRef swigCPtr;

  public DaltaNiaDrawableOverrule(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.DaltaNiaDrawableOverrule_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DaltaNiaDrawableOverrule obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same release rule as the other wrappers: the wrapper must own the object, the flag is cleared
  /// before Dispose so no native delete runs, and the caller receives the handle.
  /// </summary>
  public static HandleRef swigRelease(DaltaNiaDrawableOverrule obj) {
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
  /// Deletes the native overrule only if it is still owned, then zeroes the handle and calls the
  /// base Dispose; the lock stops two callers from running this check-and-clear at the same time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_DaltaNiaDrawableOverrule(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns a GcRxClass created with ownership false, or null when the native call returns a zero
  /// pointer.
  /// </summary>
  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.DaltaNiaDrawableOverrule_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Static counterpart of isA that needs no instance; it follows the same null and ownership rule.
  /// </summary>
  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.DaltaNiaDrawableOverrule_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// A zero pointer from the native cast gives null; otherwise the new wrapper is created with
  /// false as its ownership flag, unlike the default constructor.
  /// </summary>
  public static DaltaNiaDrawableOverrule cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.DaltaNiaDrawableOverrule_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new DaltaNiaDrawableOverrule(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.DaltaNiaDrawableOverrule_rxInit();
  }

  public void setAttributesCallback(pribemex.DaltaNiaDrawableOverrule_SetAttributesDelegate callback) {
    pribemexPINVOKE.DaltaNiaDrawableOverrule_setAttributesCallback(swigCPtr, callback);
  }

  public void worldDrawCallback(pribemex.DaltaNiaDrawableOverrule_WorldDrawDelegate callback) {
    pribemexPINVOKE.DaltaNiaDrawableOverrule_worldDrawCallback(swigCPtr, callback);
  }

  public void viewportDrawCallback(pribemex.DaltaNiaDrawableOverrule_ViewportDrawDelegate callback) {
    pribemexPINVOKE.DaltaNiaDrawableOverrule_viewportDrawCallback(swigCPtr, callback);
  }

  public void viewportDrawLogicalFlagsCallback(pribemex.DaltaNiaDrawableOverrule_ViewportDrawLogicalFlagsDelegate callback) {
    pribemexPINVOKE.DaltaNiaDrawableOverrule_viewportDrawLogicalFlagsCallback(swigCPtr, callback);
  }

  /// <summary>
  /// baseSetAttributes and baseViewportDrawLogicalFlags return the native uint unchanged and
  /// baseWorldDraw returns the native bool; none of the four base* methods checks for a pending
  /// native exception.
  /// </summary>
  public uint baseSetAttributes(GcGiDrawable pSubject, GcGiDrawableTraits traits) {
    uint ret = pribemexPINVOKE.DaltaNiaDrawableOverrule_baseSetAttributes(swigCPtr, GcGiDrawable.getCPtr(pSubject), GcGiDrawableTraits.getCPtr(traits));
    return ret;
  }

  public bool baseWorldDraw(GcGiDrawable pSubject, GcGiWorldDraw wd) {
    bool ret = pribemexPINVOKE.DaltaNiaDrawableOverrule_baseWorldDraw(swigCPtr, GcGiDrawable.getCPtr(pSubject), GcGiWorldDraw.getCPtr(wd));
    return ret;
  }

  public void baseViewportDraw(GcGiDrawable pSubject, GcGiViewportDraw vd) {
    pribemexPINVOKE.DaltaNiaDrawableOverrule_baseViewportDraw(swigCPtr, GcGiDrawable.getCPtr(pSubject), GcGiViewportDraw.getCPtr(vd));
  }

  public uint baseViewportDrawLogicalFlags(GcGiDrawable pSubject, GcGiViewportDraw vd) {
    uint ret = pribemexPINVOKE.DaltaNiaDrawableOverrule_baseViewportDrawLogicalFlags(swigCPtr, GcGiDrawable.getCPtr(pSubject), GcGiViewportDraw.getCPtr(vd));
    return ret;
  }

  /// <summary>
  /// Creates and owns a new native overrule; the delegates are set afterwards through the setters.
  /// </summary>
  public DaltaNiaDrawableOverrule() : this(pribemexPINVOKE.new_DaltaNiaDrawableOverrule(), true) {
  }

}
