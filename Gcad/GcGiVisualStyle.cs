/*
 * Wraps a native visual style: a set of properties, each holding a value and an operation. A style
 * can be created empty, from a preset Type, or as a copy of another style. The setTrait overloads
 * differ only in value kind (variant, int, bool, double, RGB triple, colour, string) and in
 * whether an operation is supplied. Each overload calls its own numbered native entry point and
 * returns the native bool. trait and operation read stored values back, and setTraitFlag and
 * traitFlag pass a property with a uint flag value. Lifetime follows the shared pattern, with
 * swigCMemOwn deciding whether Dispose deletes the native object.
 */
using System;

public class GcGiVisualStyle : GcRxObject {
  /// <summary>
  /// Handle for this type's calls. It is reset to zero by Dispose, while the base class keeps its
  /// upcast handle.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public GcGiVisualStyle(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiVisualStyle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(GcGiVisualStyle obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Detaches the wrapper without deleting the native style and returns its handle. Throws unless
  /// this wrapper owned the style.
  /// </summary>
  public new static System.Runtime.InteropServices.HandleRef swigRelease(GcGiVisualStyle obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // Locked so the owned check, the delete and the handle reset cannot interleave with another
    // Dispose on this instance.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiVisualStyle(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcGiVisualStyle_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  new public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcGiVisualStyle_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  new public static GcGiVisualStyle cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcGiVisualStyle_cast(GcRxObject.getCPtr(inPtr));
    // Wrapped with ownership false, so disposing the cast result leaves the native style alive. A
    // zero result becomes null.
    return (cPtr == IntPtr.Zero) ? null : new GcGiVisualStyle(cPtr, false);
  }

  new public static void rxInit() {
    pribemexPINVOKE.GcGiVisualStyle_rxInit();
  }

  /// <summary>
  /// Sent as int to the constructor and to setType, and type() casts the native int back. A native
  /// value missing from this list therefore comes back as an unnamed member, not an error.
  /// </summary>
  public enum Type {
    kFlat = 0,
    kFlatWithEdges = 1,
    kGouraud = 2,
    kGouraudWithEdges = 3,
    k2DWireframe = 4,
    k3DWireframe = 5,
    kHidden = 6,
    kBasic = 7,
    kRealistic = 8,
    kConceptual = 9,
    kCustom = 10,
    kDim = 11,
    kBrighten = 12,
    kThicken = 13,
    kLinePattern = 14,
    kFacePattern = 15,
    kColorChange = 16,
    kFaceOnly = 17,
    kEdgeOnly = 18,
    kDisplayOnly = 19,
    kJitterOff = 20,
    kOverhangOff = 21,
    kEdgeColorOff = 22,
    kShadesOfGray = 23,
    kSketchy = 24,
    kXRay = 25,
    kShadedWithEdges = 26,
    kShaded = 27,
    kByViewport = 28,
    kByLayer = 29,
    kByBlock = 30,
    kEmptyStyle = 31
  }

  /// <summary>
  /// All three public constructors chain with ownership true, so disposing a style built here
  /// deletes the native object.
  /// </summary>
  public GcGiVisualStyle() : this(pribemexPINVOKE.new_GcGiVisualStyle__SWIG_0(), true) {
  }

  public GcGiVisualStyle(GcGiVisualStyle.Type type) : this(pribemexPINVOKE.new_GcGiVisualStyle__SWIG_1((int)type), true) {
  }

  /// <summary>
  /// Only this constructor, assign and equal check for a pending native exception. A null
  /// visualStyle reaches native code as a zero handle, and anything recorded there is rethrown.
  /// </summary>
  public GcGiVisualStyle(GcGiVisualStyle visualStyle) : this(pribemexPINVOKE.new_GcGiVisualStyle__SWIG_2(GcGiVisualStyle.getCPtr(visualStyle)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcGiVisualStyle assign(GcGiVisualStyle visualStyle) {
    // The returned wrapper is non-owning, so disposing it frees nothing. If a pending exception is
    // rethrown, the wrapper is simply dropped.
    GcGiVisualStyle ret = new GcGiVisualStyle(pribemexPINVOKE.GcGiVisualStyle_assign(swigCPtr, GcGiVisualStyle.getCPtr(visualStyle)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool equal(GcGiVisualStyle visualStyle) {
    // The result is stored first so the pending-exception check can run before it is returned.
    bool ret = pribemexPINVOKE.GcGiVisualStyle_equal(swigCPtr, GcGiVisualStyle.getCPtr(visualStyle));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setType(GcGiVisualStyle.Type type) {
    // No exception check. Failure can only show through the returned bool.
    return pribemexPINVOKE.GcGiVisualStyle_setType(swigCPtr, (int)type);
  }

  public GcGiVisualStyle.Type type() {
    return (GcGiVisualStyle.Type)pribemexPINVOKE.GcGiVisualStyle_type(swigCPtr);
  }

  /// <summary>
  /// Each overload casts prop and op to int. Overloads without op call a separate native entry
  /// point rather than supplying a default here, so any default operation is chosen natively.
  /// </summary>
  public virtual bool setTrait(GcGiVisualStyleProperties.Property prop, GcGiVisualStyleOperations.Operation op) {
    return pribemexPINVOKE.GcGiVisualStyle_setTrait__SWIG_0(swigCPtr, (int)prop, (int)op);
  }

  public virtual bool setTrait(GcGiVisualStyleProperties.Property prop, GcGiVariant pVal, GcGiVisualStyleOperations.Operation op) {
    // A null pVal becomes a zero handle through getCPtr.
    return pribemexPINVOKE.GcGiVisualStyle_setTrait__SWIG_1(swigCPtr, (int)prop, GcGiVariant.getCPtr(pVal), (int)op);
  }

  public virtual bool setTrait(GcGiVisualStyleProperties.Property prop, GcGiVariant pVal) {
    return pribemexPINVOKE.GcGiVisualStyle_setTrait__SWIG_2(swigCPtr, (int)prop, GcGiVariant.getCPtr(pVal));
  }

  public virtual bool setTrait(GcGiVisualStyleProperties.Property prop, int nVal, GcGiVisualStyleOperations.Operation op) {
    return pribemexPINVOKE.GcGiVisualStyle_setTrait__SWIG_3(swigCPtr, (int)prop, nVal, (int)op);
  }

  public virtual bool setTrait(GcGiVisualStyleProperties.Property prop, int nVal) {
    return pribemexPINVOKE.GcGiVisualStyle_setTrait__SWIG_4(swigCPtr, (int)prop, nVal);
  }

  public virtual bool setTrait(GcGiVisualStyleProperties.Property prop, bool bVal, GcGiVisualStyleOperations.Operation op) {
    return pribemexPINVOKE.GcGiVisualStyle_setTrait__SWIG_5(swigCPtr, (int)prop, bVal, (int)op);
  }

  public virtual bool setTrait(GcGiVisualStyleProperties.Property prop, bool bVal) {
    return pribemexPINVOKE.GcGiVisualStyle_setTrait__SWIG_6(swigCPtr, (int)prop, bVal);
  }

  public virtual bool setTrait(GcGiVisualStyleProperties.Property prop, double dVal, GcGiVisualStyleOperations.Operation op) {
    return pribemexPINVOKE.GcGiVisualStyle_setTrait__SWIG_7(swigCPtr, (int)prop, dVal, (int)op);
  }

  public virtual bool setTrait(GcGiVisualStyleProperties.Property prop, double dVal) {
    return pribemexPINVOKE.GcGiVisualStyle_setTrait__SWIG_8(swigCPtr, (int)prop, dVal);
  }

  /// <summary>
  /// The three doubles cross as separate arguments, with no range check on this side.
  /// </summary>
  public virtual bool setTrait(GcGiVisualStyleProperties.Property prop, double red, double green, double blue, GcGiVisualStyleOperations.Operation op) {
    return pribemexPINVOKE.GcGiVisualStyle_setTrait__SWIG_9(swigCPtr, (int)prop, red, green, blue, (int)op);
  }

  public virtual bool setTrait(GcGiVisualStyleProperties.Property prop, double red, double green, double blue) {
    return pribemexPINVOKE.GcGiVisualStyle_setTrait__SWIG_10(swigCPtr, (int)prop, red, green, blue);
  }

  /// <summary>
  /// The colour crosses by handle, and a null colour becomes a zero handle. No pending-exception
  /// check follows.
  /// </summary>
  public virtual bool setTrait(GcGiVisualStyleProperties.Property prop, GcCmColor pColor, GcGiVisualStyleOperations.Operation op) {
    return pribemexPINVOKE.GcGiVisualStyle_setTrait__SWIG_11(swigCPtr, (int)prop, GcCmColor.getCPtr(pColor), (int)op);
  }

  public virtual bool setTrait(GcGiVisualStyleProperties.Property prop, GcCmColor pColor) {
    return pribemexPINVOKE.GcGiVisualStyle_setTrait__SWIG_12(swigCPtr, (int)prop, GcCmColor.getCPtr(pColor));
  }

  /// <summary>
  /// The string crosses by handle, through GcString.getCPtr.
  /// </summary>
  public virtual bool setTrait(GcGiVisualStyleProperties.Property prop, GcString pStr, GcGiVisualStyleOperations.Operation op) {
    return pribemexPINVOKE.GcGiVisualStyle_setTrait__SWIG_13(swigCPtr, (int)prop, GcString.getCPtr(pStr), (int)op);
  }

  public virtual bool setTrait(GcGiVisualStyleProperties.Property prop, GcString pStr) {
    return pribemexPINVOKE.GcGiVisualStyle_setTrait__SWIG_14(swigCPtr, (int)prop, GcString.getCPtr(pStr));
  }

  public virtual GcGiVariant trait(GcGiVisualStyleProperties.Property prop, ref GcGiVisualStyleOperations.Operation pOp) {
    // pOp is passed by reference, so native code can write an operation back into the caller's
    // variable. The variant is wrapped with ownership false, so disposing it frees nothing.
    GcGiVariant ret = new GcGiVariant(pribemexPINVOKE.GcGiVisualStyle_trait__SWIG_0(swigCPtr, (int)prop, ref pOp), false);
    return ret;
  }

  public virtual GcGiVariant trait(GcGiVisualStyleProperties.Property prop) {
    // Same non-owning variant as the other trait overload, without reading back an operation.
    GcGiVariant ret = new GcGiVariant(pribemexPINVOKE.GcGiVisualStyle_trait__SWIG_1(swigCPtr, (int)prop), false);
    return ret;
  }

  public virtual GcGiVisualStyleOperations.Operation operation(GcGiVisualStyleProperties.Property prop) {
    // The native int is cast to Operation without validation.
    return (GcGiVisualStyleOperations.Operation)pribemexPINVOKE.GcGiVisualStyle_operation(swigCPtr, (int)prop);
  }

  public virtual bool setTraitFlag(GcGiVisualStyleProperties.Property flagProp, uint flagVal, bool bEnable) {
    // flagVal and bEnable pass through unchanged. The overload without bEnable calls a different
    // native entry point.
    return pribemexPINVOKE.GcGiVisualStyle_setTraitFlag__SWIG_0(swigCPtr, (int)flagProp, flagVal, bEnable);
  }

  public virtual bool setTraitFlag(GcGiVisualStyleProperties.Property flagProp, uint flagVal) {
    return pribemexPINVOKE.GcGiVisualStyle_setTraitFlag__SWIG_1(swigCPtr, (int)flagProp, flagVal);
  }

  public virtual bool traitFlag(GcGiVisualStyleProperties.Property flagProp, uint flagVal) {
    // Returns the native bool for the given property and flag value.
    return pribemexPINVOKE.GcGiVisualStyle_traitFlag(swigCPtr, (int)flagProp, flagVal);
  }

  /// <summary>
  /// Static, so it needs no instance or handle. The native int is cast to VariantType, and the new
  /// modifier hides an inherited member.
  /// </summary>
  new public static GcGiVariant.VariantType propertyType(GcGiVisualStyleProperties.Property prop) {
    return (GcGiVariant.VariantType)pribemexPINVOKE.GcGiVisualStyle_propertyType((int)prop);
  }

}
