
/*
 * Wraps native drawable traits, a GcGiSubEntityTraits subtype whose setters and getters send the
 * stored handle and plain values to pribemexPINVOKE. Enums cross as ints and are cast back on
 * return, and wrapped objects cross as handles from getCPtr. addLight and setHighlightProperty
 * check for a pending exception recorded during the native call and rethrow it in managed code.
 * The one getter that returns an owning wrapper is highlightProperty.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiDrawableTraits : GcGiSubEntityTraits {
  /// <summary>
  /// Native handle for this type; every member below passes it, and after Dispose it is zero.
  /// </summary>
  private HandleRef swigCPtr;

  public GcGiDrawableTraits(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiDrawableTraits_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGiDrawableTraits obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcGiDrawableTraits obj) {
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
          // The delete runs only once, because the flag is cleared first and the handle is zeroed
          // right after.
          pribemexPINVOKE.delete_GcGiDrawableTraits(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcGiDrawableTraits_isA(swigCPtr);
    GcRxClass ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static GcRxClass desc() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcGiDrawableTraits_desc();
    GcRxClass ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static new GcGiDrawableTraits cast(GcRxObject inPtr) {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcGiDrawableTraits_cast(GcRxObject.getCPtr(inPtr));
    GcGiDrawableTraits ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcGiDrawableTraits(cPtr, false);
    return ret;
  }

  public static void rxInit() {
    pribemexPINVOKE.GcGiDrawableTraits_rxInit();
  }

  public virtual void setupForEntity(GcDbEntity pEntity) {
    pribemexPINVOKE.GcGiDrawableTraits_setupForEntity(swigCPtr, GcDbEntity.getCPtr(pEntity));
  }

  public virtual void addLight(GcDbObjectId lightId) {
    pribemexPINVOKE.GcGiDrawableTraits_addLight(swigCPtr, GcDbObjectId.getCPtr(lightId));
    // A native failure during addLight is recorded as pending and surfaces here as a managed
    // exception, after the call and before control returns.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setLinePattern(GcGiLineType linePattern) {
    // The line pattern crosses as its int value; linePattern casts the returned int back to
    // GcGiLineType.
    pribemexPINVOKE.GcGiDrawableTraits_setLinePattern(swigCPtr, (int)linePattern);
  }

  public virtual GcGiLineType linePattern() {
    GcGiLineType ret = (GcGiLineType)pribemexPINVOKE.GcGiDrawableTraits_linePattern(swigCPtr);
    return ret;
  }

  public virtual Gcad.ErrorStatus setSelectionFlags(GcGiSubEntityTraits.SelectionFlags flags) {
    // The native status int is cast to Gcad.ErrorStatus and returned as-is, so callers must check
    // it themselves; nothing here throws.
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcGiDrawableTraits_setSelectionFlags(swigCPtr, (int)flags);
    return ret;
  }

  public virtual GcGiSubEntityTraits.SelectionFlags selectionFlags() {
    // The int is cast back without a range check, so a value matching no named flag still comes
    // back as a SelectionFlags value.
    GcGiSubEntityTraits.SelectionFlags ret = (GcGiSubEntityTraits.SelectionFlags)pribemexPINVOKE.GcGiDrawableTraits_selectionFlags(swigCPtr);
    return ret;
  }

  public virtual Gcad.ErrorStatus setHighlightProperty(GcGiDrawableTraits.HighlightProperty property, GcGiVariant value) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcGiDrawableTraits_setHighlightProperty(swigCPtr, (int)property, GcGiVariant.getCPtr(value));
    // The pending check runs before the status is returned, so a recorded native exception wins
    // over any status value.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual GcGiVariant highlightProperty(GcGiDrawableTraits.HighlightProperty property) {
    // Passing true makes the returned GcGiVariant own its native value, so the caller should
    // dispose it.
    GcGiVariant ret = new GcGiVariant(pribemexPINVOKE.GcGiDrawableTraits_highlightProperty(swigCPtr, (int)property), true);
    return ret;
  }

  public virtual GcGiContext context() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcGiDrawableTraits_context(swigCPtr);
    // Non-owning: disposing the returned context never deletes the native one, and a zero pointer
    // becomes null.
    GcGiContext ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcGiContext(cPtr, false);
    return ret;
  }

  public enum HighlightProperty {
    /// <summary>
    /// The only member, with the implicit value 0, which is the int that setHighlightProperty and
    /// highlightProperty send.
    /// </summary>
    kVertexRolloverHighlightSize
  }

}

