/*
 * Wraps a native visual style database object, forwarding its description, type, trait, flag,
 * filing and copy calls to pribemexPINVOKE against its typed handle. Traits are set through
 * overloads that differ only in how the value is carried: variant, int, bool, double, three colour
 * components or a colour object. Each comes with and without an operation argument, and values are
 * read back as a borrowed variant. Ownership works like the other wrappers: the default
 * constructor owns a new native style, while cast borrows one.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbVisualStyle : GcDbObject {
  /// <summary>
  /// Typed handle used for each call in this class; zeroed on dispose.
  /// </summary>
  private HandleRef swigCPtr;

  public GcDbVisualStyle(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbVisualStyle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbVisualStyle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before disposing, so the native style is not deleted, and returns the handle.
  /// Throws for a non-owning wrapper and gives a zero handle for null.
  /// </summary>
  public static HandleRef swigRelease(GcDbVisualStyle obj) {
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
  /// The lock and the zeroed handle together ensure that repeated or concurrent disposes delete the
  /// native style at most once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbVisualStyle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbVisualStyle_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbVisualStyle_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Yields null when the native cast returns zero; otherwise gives a non-owning wrapper over the
  /// same native object.
  /// </summary>
  public new static GcDbVisualStyle cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbVisualStyle_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbVisualStyle(cPtr, false);
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcDbVisualStyle_rxInit();
  }

  public GcDbVisualStyle() : this(pribemexPINVOKE.new_GcDbVisualStyle__SWIG_1(), true) {
  }

  public Gcad.ErrorStatus setDescription(string pDescription) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbVisualStyle_setDescription(swigCPtr, pDescription);
    return ret;
  }

  public string description() {
    string ret = pribemexPINVOKE.GcDbVisualStyle_description(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setType(GcGiVisualStyle.Type type) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbVisualStyle_setType(swigCPtr, (int)type);
    return ret;
  }

  public GcGiVisualStyle.Type type() {
    GcGiVisualStyle.Type ret = (GcGiVisualStyle.Type)pribemexPINVOKE.GcDbVisualStyle_type(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The variant is passed by native handle rather than converted managed-side, and op is sent as
  /// its int value.
  /// </summary>
  public Gcad.ErrorStatus setTrait(GcGiVisualStyleProperties.Property prop, GcGiVariant pVal, GcGiVisualStyleOperations.Operation op) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbVisualStyle_setTrait__SWIG_0(swigCPtr, (int)prop, GcGiVariant.getCPtr(pVal), (int)op);
    return ret;
  }

  public Gcad.ErrorStatus setTrait(GcGiVisualStyleProperties.Property prop, GcGiVariant pVal) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbVisualStyle_setTrait__SWIG_1(swigCPtr, (int)prop, GcGiVariant.getCPtr(pVal));
    return ret;
  }

  public Gcad.ErrorStatus setTrait(GcGiVisualStyleProperties.Property prop, int nVal, GcGiVisualStyleOperations.Operation op) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbVisualStyle_setTrait__SWIG_2(swigCPtr, (int)prop, nVal, (int)op);
    return ret;
  }

  /// <summary>
  /// Overloads without op leave the operation argument to the native default.
  /// </summary>
  public Gcad.ErrorStatus setTrait(GcGiVisualStyleProperties.Property prop, int nVal) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbVisualStyle_setTrait__SWIG_3(swigCPtr, (int)prop, nVal);
    return ret;
  }

  public Gcad.ErrorStatus setTrait(GcGiVisualStyleProperties.Property prop, bool bVal, GcGiVisualStyleOperations.Operation op) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbVisualStyle_setTrait__SWIG_4(swigCPtr, (int)prop, bVal, (int)op);
    return ret;
  }

  public Gcad.ErrorStatus setTrait(GcGiVisualStyleProperties.Property prop, bool bVal) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbVisualStyle_setTrait__SWIG_5(swigCPtr, (int)prop, bVal);
    return ret;
  }

  public Gcad.ErrorStatus setTrait(GcGiVisualStyleProperties.Property prop, double dVal, GcGiVisualStyleOperations.Operation op) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbVisualStyle_setTrait__SWIG_6(swigCPtr, (int)prop, dVal, (int)op);
    return ret;
  }

  public Gcad.ErrorStatus setTrait(GcGiVisualStyleProperties.Property prop, double dVal) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbVisualStyle_setTrait__SWIG_7(swigCPtr, (int)prop, dVal);
    return ret;
  }

  /// <summary>
  /// Colour given as three separate doubles, passed through unchanged with no range check in
  /// managed code.
  /// </summary>
  public Gcad.ErrorStatus setTrait(GcGiVisualStyleProperties.Property prop, double red, double green, double blue, GcGiVisualStyleOperations.Operation op) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbVisualStyle_setTrait__SWIG_8(swigCPtr, (int)prop, red, green, blue, (int)op);
    return ret;
  }

  public Gcad.ErrorStatus setTrait(GcGiVisualStyleProperties.Property prop, double red, double green, double blue) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbVisualStyle_setTrait__SWIG_9(swigCPtr, (int)prop, red, green, blue);
    return ret;
  }

  /// <summary>
  /// Colour supplied as a GcCmColor object passed by its native handle.
  /// </summary>
  public Gcad.ErrorStatus setTrait(GcGiVisualStyleProperties.Property prop, GcCmColor pColor, GcGiVisualStyleOperations.Operation op) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbVisualStyle_setTrait__SWIG_10(swigCPtr, (int)prop, GcCmColor.getCPtr(pColor), (int)op);
    return ret;
  }

  public Gcad.ErrorStatus setTrait(GcGiVisualStyleProperties.Property prop, GcCmColor pColor) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbVisualStyle_setTrait__SWIG_11(swigCPtr, (int)prop, GcCmColor.getCPtr(pColor));
    return ret;
  }

  /// <summary>
  /// pOp is passed by ref, so its value goes in and any value the native side writes comes back.
  /// The variant is wrapped with ownership false, so disposing it does not delete the native value.
  /// </summary>
  public GcGiVariant trait(GcGiVisualStyleProperties.Property prop, ref GcGiVisualStyleOperations.Operation pOp) {
    GcGiVariant ret = new GcGiVariant(pribemexPINVOKE.GcDbVisualStyle_trait__SWIG_0(swigCPtr, (int)prop, ref pOp), false);
    return ret;
  }

  public GcGiVariant trait(GcGiVisualStyleProperties.Property prop) {
    GcGiVariant ret = new GcGiVariant(pribemexPINVOKE.GcDbVisualStyle_trait__SWIG_1(swigCPtr, (int)prop), false);
    return ret;
  }

  /// <summary>
  /// flagVal is passed as an unsigned value alongside the flag property; the overload without
  /// bEnable leaves that argument to the native default.
  /// </summary>
  public Gcad.ErrorStatus setTraitFlag(GcGiVisualStyleProperties.Property flagProp, uint flagVal, bool bEnable) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbVisualStyle_setTraitFlag__SWIG_0(swigCPtr, (int)flagProp, flagVal, bEnable);
    return ret;
  }

  public Gcad.ErrorStatus setTraitFlag(GcGiVisualStyleProperties.Property flagProp, uint flagVal) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbVisualStyle_setTraitFlag__SWIG_1(swigCPtr, (int)flagProp, flagVal);
    return ret;
  }

  /// <summary>
  /// Returns the native answer for flagVal within flagProp as a bool.
  /// </summary>
  public bool traitFlag(GcGiVisualStyleProperties.Property flagProp, uint flagVal) {
    bool ret = pribemexPINVOKE.GcDbVisualStyle_traitFlag(swigCPtr, (int)flagProp, flagVal);
    return ret;
  }

  /// <summary>
  /// These are overrides of the base filing calls, so a base-typed reference still reaches the
  /// native visual style's own version.
  /// </summary>
  public override Gcad.ErrorStatus dwgInFields(GcDbDwgFiler pFiler) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbVisualStyle_dwgInFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
    return ret;
  }

  public override Gcad.ErrorStatus dwgOutFields(GcDbDwgFiler pFiler) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbVisualStyle_dwgOutFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
    return ret;
  }

  public override Gcad.ErrorStatus dxfInFields(GcDbDxfFiler pFiler) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbVisualStyle_dxfInFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
    return ret;
  }

  public override Gcad.ErrorStatus dxfOutFields(GcDbDxfFiler pFiler) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbVisualStyle_dxfOutFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
    return ret;
  }

  /// <summary>
  /// The drawable is borrowed: a zero pointer gives null, and disposing the wrapper leaves the
  /// native drawable alone.
  /// </summary>
  public override GcGiDrawable drawable() {
    IntPtr cPtr = pribemexPINVOKE.GcDbVisualStyle_drawable(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcGiDrawable(cPtr, false);
  }

  public virtual bool isInternalUseOnly() {
    bool ret = pribemexPINVOKE.GcDbVisualStyle_isInternalUseOnly(swigCPtr);
    return ret;
  }

  public virtual void setInternalUseOnly(bool bInternalUseOnly) {
    pribemexPINVOKE.GcDbVisualStyle_setInternalUseOnly(swigCPtr, bInternalUseOnly);
  }

  /// <summary>
  /// pDest is passed by native handle, so the copy is written into the caller's object and only a
  /// status is returned.
  /// </summary>
  public virtual Gcad.ErrorStatus copyTo(GcGiVisualStyle pDest) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbVisualStyle_copyTo(swigCPtr, GcGiVisualStyle.getCPtr(pDest));
    return ret;
  }

  public virtual Gcad.ErrorStatus copyFrom(GcGiVisualStyle pSrc) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbVisualStyle_copyFrom(swigCPtr, GcGiVisualStyle.getCPtr(pSrc));
    return ret;
  }

  public override Gcad.ErrorStatus decomposeForSave(GcDb.GcDbDwgVersion ver, out GcDbObject replaceObj, GcDbObjectId replaceId, out bool exchangeXData) {
    IntPtr cPtr_replaceObj = IntPtr.Zero;
    Gcad.ErrorStatus ret;
    // The pending-exception check runs inside try so that, even when it throws, finally still
    // assigns replaceObj. A non-zero replacement is wrapped as owned, so disposing it deletes the
    // native replacement.
    try {
    ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbVisualStyle_decomposeForSave(swigCPtr, (int)ver, out cPtr_replaceObj, GcDbObjectId.getCPtr(replaceId), out exchangeXData);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
        replaceObj = (cPtr_replaceObj == IntPtr.Zero) ? null : new GcDbObject(cPtr_replaceObj, true);
    }
    return ret;
  }

  /// <summary>
  /// Returns only a status, not the name itself; the caller's GcString is passed by native handle.
  /// </summary>
  public Gcad.ErrorStatus name(GcString value) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbVisualStyle_name(swigCPtr, GcString.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
