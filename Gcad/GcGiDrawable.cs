/*
 * Wraps a native drawable so managed code can set its attributes, draw it in world or viewport
 * mode, and read its persistence, id, type, bounds and draw stream. The draw and attribute calls
 * are non-virtual forwarders. The queries are virtual, so subclasses can override them. Results
 * from setAttributes and viewportDrawLogicalFlags are raw uint masks, and SetAttributesFlags names
 * the setAttributes bits. drawableType converts the native int by casting to DrawableType, so the
 * enum order must match the native one. Ownership and disposal follow the same swigCMemOwn rules
 * as the other wrappers.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiDrawable : GcRxObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// GcRxObject receives the upcast pointer, and swigCPtr keeps the one used for drawable calls.
  /// </summary>
  public GcGiDrawable(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiDrawable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGiDrawable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when not owning. Otherwise the caller takes the pointer and the duty to delete it.
  /// </summary>
  public static HandleRef swigRelease(GcGiDrawable obj) {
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
  /// Deletes the native drawable only if owned, then zeroes the handle so a repeat Dispose does
  /// nothing.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiDrawable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcGiDrawable_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcGiDrawable_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcGiDrawable cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcGiDrawable_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcGiDrawable(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcGiDrawable_rxInit();
  }

  public uint setAttributes(GcGiDrawableTraits traits) {
    // The returned uint is a bit mask. It can be tested against the SetAttributesFlags values cast
    // to uint.
    return pribemexPINVOKE.GcGiDrawable_setAttributes(swigCPtr, GcGiDrawableTraits.getCPtr(traits));
  }

  public bool worldDraw(GcGiWorldDraw wd) {
    // A null wd reaches native code as a zero pointer through GcGiWorldDraw.getCPtr.
    return pribemexPINVOKE.GcGiDrawable_worldDraw(swigCPtr, GcGiWorldDraw.getCPtr(wd));
  }

  public void viewportDraw(GcGiViewportDraw vd) {
    pribemexPINVOKE.GcGiDrawable_viewportDraw(swigCPtr, GcGiViewportDraw.getCPtr(vd));
  }

  public uint viewportDrawLogicalFlags(GcGiViewportDraw vd) {
    // The result is a raw flag mask passed back without conversion.
    return pribemexPINVOKE.GcGiDrawable_viewportDrawLogicalFlags(swigCPtr, GcGiViewportDraw.getCPtr(vd));
  }

  public virtual bool isPersistent() {
    return pribemexPINVOKE.GcGiDrawable_isPersistent(swigCPtr);
  }

  public virtual GcDbObjectId id() {
    // The id wrapper owns its native memory and should be disposed by the caller.
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcGiDrawable_id(swigCPtr), true);
    return ret;
  }

  public virtual GcGiDrawable.DrawableType drawableType() {
    // The native int is cast directly, so native 0 maps to kGeometry and 12 to
    // kImageBasedLightingBackground.
    return (GcGiDrawable.DrawableType)pribemexPINVOKE.GcGiDrawable_drawableType(swigCPtr);
  }

  public virtual bool RolloverHit(ulong arg0, ulong arg1, bool arg2) {
    return pribemexPINVOKE.GcGiDrawable_RolloverHit(swigCPtr, arg0, arg1, arg2);
  }

  public virtual bool bounds(GcDbExtents arg0) {
    // Rethrows any exception the native call left pending, and the bool result is dropped in that
    // case.
    bool ret = pribemexPINVOKE.GcGiDrawable_bounds(swigCPtr, GcDbExtents.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDrawStream(SWIGTYPE_p_GcGiDrawStream pStream) {
    // The draw stream is an opaque pointer type. Only its handle is passed, and no managed state
    // is kept.
    pribemexPINVOKE.GcGiDrawable_setDrawStream(swigCPtr, SWIGTYPE_p_GcGiDrawStream.getCPtr(pStream));
  }

  public virtual SWIGTYPE_p_GcGiDrawStream drawStream() {
    IntPtr cPtr = pribemexPINVOKE.GcGiDrawable_drawStream(swigCPtr);
    // The returned stream wrapper never owns the native stream, and a zero pointer becomes null.
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_GcGiDrawStream(cPtr, false);
  }

  /// <summary>
  /// The values are implicit, counting from 0 in declaration order. Reordering them would change
  /// how drawableType decodes native results.
  /// </summary>
  public enum DrawableType {
    kGeometry,
    kDistantLight,
    kPointLight,
    kSpotLight,
    kAmbientLight,
    kSolidBackground,
    kGradientBackground,
    kImageBackground,
    kGroundPlaneBackground,
    kViewport,
    kWebLight,
    kSkyBackground,
    kImageBasedLightingBackground
  } ;

  /// <summary>
  /// Every member except kDrawableNone is a single power-of-two bit, apart from
  /// kDrawableIsDimension, so members can be combined with bitwise OR.
  /// </summary>
  public enum SetAttributesFlags {
    kDrawableNone = 0,
    kDrawableIsAnEntity = 1,
    kDrawableUsesNesting = 2,
    kDrawableIsCompoundObject = 4,
    kDrawableViewIndependentViewportDraw = 8,
    kDrawableIsInvisible = 16,
    kDrawableHasAttributes = 32,
    kDrawableRegenTypeDependentGeometry = 64,
    /// <summary>
    /// This is 133, meaning bit 128 plus kDrawableIsCompoundObject (4) and kDrawableIsAnEntity (1).
    /// A mask of just 128 fails the check (mask &amp; 133) == 133, while a mask of 133 passes it.
    /// </summary>
    kDrawableIsDimension = 128+4+1,
    kDrawableRegenDraw = 256,
    kDrawableStandardDisplaySingleLOD = 512,
    kDrawableShadedDisplaySingleLOD = 1024,
    kDrawableViewDependentViewportDraw = 2048,
    kDrawableBlockDependentViewportDraw = 4096,
    kDrawableIsExternalReference = 8192,
    kDrawableNotPlottable = 16384,
    kDrawableNotAllowLCS = 32768,
    kDrawableMergeControlOff = 65536
  } ;

}
