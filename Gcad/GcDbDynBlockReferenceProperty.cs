/*
 * Wraps one native property of a dynamic block reference and exposes its name, type, flags,
 * description, units, current value and allowed values. String, id and value results come back as
 * new owned wrappers, while flags and enums are returned by value. setValue and getAllowedValues
 * return a native status and also rethrow any pending exception. Disposal and swigRelease follow
 * the same rule as the other wrappers: the ownership flag decides whether the native object is
 * deleted.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbDynBlockReferenceProperty : GcHeapOperators {
  /// <summary>
  /// Pointer for this exact type, passed to every native call; Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  public GcDbDynBlockReferenceProperty(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbDynBlockReferenceProperty_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbDynBlockReferenceProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbDynBlockReferenceProperty obj) {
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
          pribemexPINVOKE.delete_GcDbDynBlockReferenceProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates an empty native property that this wrapper owns.
  /// </summary>
  public GcDbDynBlockReferenceProperty() : this(pribemexPINVOKE.new_GcDbDynBlockReferenceProperty__SWIG_0(), true) {
  }

  /// <summary>
  /// Creates an owned native copy of other; a null argument reaches native code as a zero handle,
  /// and any error it records is rethrown.
  /// </summary>
  public GcDbDynBlockReferenceProperty(GcDbDynBlockReferenceProperty other) : this(pribemexPINVOKE.new_GcDbDynBlockReferenceProperty__SWIG_1(GcDbDynBlockReferenceProperty.getCPtr(other)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbDynBlockReferenceProperty assign(GcDbDynBlockReferenceProperty other) {
    // The wrapper around the native result is built with ownership false, so disposing it frees
    // nothing.
    GcDbDynBlockReferenceProperty ret = new GcDbDynBlockReferenceProperty(pribemexPINVOKE.GcDbDynBlockReferenceProperty_assign(swigCPtr, GcDbDynBlockReferenceProperty.getCPtr(other)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbObjectId blockId() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbDynBlockReferenceProperty_blockId(swigCPtr), true);
  }

  public GcString propertyName() {
    // Each call returns a new owned string wrapper, which the caller disposes.
    return new GcString(pribemexPINVOKE.GcDbDynBlockReferenceProperty_propertyName(swigCPtr), true);
  }

  public GcDb.DwgDataType propertyType() {
    // The native integer is cast straight to the enum, so an unlisted value stays a bare number.
    return (GcDb.DwgDataType)pribemexPINVOKE.GcDbDynBlockReferenceProperty_propertyType(swigCPtr);
  }

  public bool readOnly() {
    return pribemexPINVOKE.GcDbDynBlockReferenceProperty_readOnly(swigCPtr);
  }

  public bool show() {
    return pribemexPINVOKE.GcDbDynBlockReferenceProperty_show(swigCPtr);
  }

  public bool visibleInCurrentVisibilityState() {
    return pribemexPINVOKE.GcDbDynBlockReferenceProperty_visibleInCurrentVisibilityState(swigCPtr);
  }

  public GcString description() {
    return new GcString(pribemexPINVOKE.GcDbDynBlockReferenceProperty_description(swigCPtr), true);
  }

  public GcDbDynBlockReferenceProperty.UnitsType unitsType() {
    // The raw native integer is cast to UnitsType, so the enum numbering must match the native
    // numbering.
    return (GcDbDynBlockReferenceProperty.UnitsType)pribemexPINVOKE.GcDbDynBlockReferenceProperty_unitsType(swigCPtr);
  }

  public Gcad.ErrorStatus getAllowedValues(GcDbEvalVariantArray values) {
    // Fills the caller's array, returns the native status, and still rethrows a pending exception.
    int ret = pribemexPINVOKE.GcDbDynBlockReferenceProperty_getAllowedValues(swigCPtr, GcDbEvalVariantArray.getCPtr(values));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public GcDbEvalVariant value() {
    // Each call returns a new owned variant wrapper.
    return new GcDbEvalVariant(pribemexPINVOKE.GcDbDynBlockReferenceProperty_value(swigCPtr), true);
  }

  public Gcad.ErrorStatus setValue(GcDbEvalVariant value) {
    // Rejection can come back as a status code or as a rethrown exception, so callers should
    // handle both.
    int ret = pribemexPINVOKE.GcDbDynBlockReferenceProperty_setValue(swigCPtr, GcDbEvalVariant.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// kNoUnits is fixed at 0, so kAngular, kDistance and kArea are 1, 2 and 3.
  /// </summary>
  public enum UnitsType {
    kNoUnits = 0,
    kAngular,
    kDistance,
    kArea
  }

}
