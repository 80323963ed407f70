/*
 * Wraps a native overrule that reads and changes the dimension style of a dimension. The overrule
 * can work either through a style id or through a full style record. Ownership and disposal follow
 * the same HandleRef and swigCMemOwn pattern as the other wrappers. The methods are virtual, so
 * subclasses can replace them.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbDimensionStyleOverrule : GcRxOverrule {
  private HandleRef swigCPtr;

  public GcDbDimensionStyleOverrule(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbDimensionStyleOverrule_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbDimensionStyleOverrule obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Fails with an exception unless this wrapper owns the native overrule; afterwards the wrapper's
  /// handle is zero.
  /// </summary>
  public static HandleRef swigRelease(GcDbDimensionStyleOverrule obj) {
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
  /// The lock guards the check and the reset of the handle; the native delete happens only while
  /// ownership is held.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbDimensionStyleOverrule(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDimensionStyleOverrule_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public virtual GcDbObjectId dimensionStyle(GcDbDimension pSubject) {
    // Wraps the returned id as owning, so each call yields a separate GcDbObjectId.
    return new GcDbObjectId(pribemexPINVOKE.GcDbDimensionStyleOverrule_dimensionStyle(swigCPtr, GcDbDimension.getCPtr(pSubject)), true);
  }

  public virtual Gcad.ErrorStatus setDimensionStyle(GcDbDimension pSubject, GcDbObjectId dimStyleId) {
    int ret = pribemexPINVOKE.GcDbDimensionStyleOverrule_setDimensionStyle(swigCPtr, GcDbDimension.getCPtr(pSubject), GcDbObjectId.getCPtr(dimStyleId));
    // Rethrows any exception the native call left pending, then converts the status.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus getDimstyleData(GcDbDimension pSubject, out GcDbDimStyleTableRecord pRecord) {
    IntPtr cPtr = IntPtr.Zero;
    try {
      // pRecord is assigned in finally even on failure; a record that is found comes back as an
      // owning wrapper.
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimensionStyleOverrule_getDimstyleData(swigCPtr, GcDbDimension.getCPtr(pSubject), out cPtr);
    } finally {
      pRecord = (cPtr == IntPtr.Zero) ? null : new GcDbDimStyleTableRecord(cPtr, true);
    }
  }

  public virtual Gcad.ErrorStatus setDimstyleData(GcDbDimension pSubject, GcDbDimStyleTableRecord pRecord) {
    // Passes the record by pointer only; the caller's wrapper keeps its ownership.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimensionStyleOverrule_setDimstyleData__SWIG_0(swigCPtr, GcDbDimension.getCPtr(pSubject), GcDbDimStyleTableRecord.getCPtr(pRecord));
  }

  public virtual Gcad.ErrorStatus setDimstyleData(GcDbDimension pSubject, GcDbObjectId dimstyleId) {
    int ret = pribemexPINVOKE.GcDbDimensionStyleOverrule_setDimstyleData__SWIG_1(swigCPtr, GcDbDimension.getCPtr(pSubject), GcDbObjectId.getCPtr(dimstyleId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

}
