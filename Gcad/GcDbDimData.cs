/*
 * Holds one dynamic dimension's native data and forwards each getter and setter to a native call
 * on the held pointer. The parameterless constructor allocates native data that this wrapper owns
 * and frees on Dispose. Wrapping an existing pointer uses the ownership flag passed in.
 * getGcIntPtr, getIsCMemOwn and setIsCMemOwn let other code read the raw pointer and move
 * ownership between wrappers.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The native data of one dynamic dimension: the dimension, its flags and an application data
/// pointer.
/// </summary>
public class GcDbDimData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Returns the raw pointer, which is zero once Dispose has run.
  /// </summary>
  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  /// <summary>
  /// Set true only when this wrapper should delete the native data on Dispose.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  public GcDbDimData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbDimData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GcDbDimData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// After the first call the handle is zero, so a repeated Dispose or a later finalizer does
  /// nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbDimData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Ownership is true here because this wrapper allocated the native data itself.
  /// </summary>
  public GcDbDimData() : this(pribemexPINVOKE.new_GcDbDimData(), true) {
  }

  public GcDbDimension dimension() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDimData_dimension(swigCPtr);
    // The returned dimension is borrowed, so disposing it leaves the native dimension alone. A
    // zero native pointer yields null.
    return (cPtr == IntPtr.Zero) ? null : new GcDbDimension(cPtr, false);
  }

  public Gcad.ErrorStatus setDimension(GcDbDimension pDim) {
    // A null pDim passes a zero pointer.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimData_setDimension(swigCPtr, GcDbDimension.getCPtr(pDim));
  }

  public bool isDimFocal() {
    return pribemexPINVOKE.GcDbDimData_isDimFocal(swigCPtr);
  }

  public Gcad.ErrorStatus setDimFocal(bool focal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimData_setDimFocal(swigCPtr, focal);
  }

  public bool isDimEditable() {
    return pribemexPINVOKE.GcDbDimData_isDimEditable(swigCPtr);
  }

  public Gcad.ErrorStatus setDimEditable(bool editable) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimData_setDimEditable(swigCPtr, editable);
  }

  public bool isDimInvisible() {
    return pribemexPINVOKE.GcDbDimData_isDimInvisible(swigCPtr);
  }

  public Gcad.ErrorStatus setDimInvisible(bool invisible) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimData_setDimInvisible(swigCPtr, invisible);
  }

  public bool isDimHideIfValueIsZero() {
    return pribemexPINVOKE.GcDbDimData_isDimHideIfValueIsZero(swigCPtr);
  }

  public Gcad.ErrorStatus setDimHideIfValueIsZero(bool hide) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimData_setDimHideIfValueIsZero(swigCPtr, hide);
  }

  /// <summary>
  /// The application data is an opaque pointer that the native side stores and hands back.
  /// </summary>
  public IntPtr appData() {
    return pribemexPINVOKE.GcDbDimData_appData(swigCPtr);
  }

  public Gcad.ErrorStatus setAppData(IntPtr appData) {
    // The pointer is handed over as given; this wrapper neither copies nor frees what it points
    // to.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimData_setAppData(swigCPtr, appData);
  }

}
