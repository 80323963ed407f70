/*
 * Wraps a native layer filter that holds layer names, and adds, removes and reads those names by
 * index through native calls. It derives from GcDbFilter, which receives the upcast pointer, while
 * this class keeps its own typed pointer for its calls.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// A filter on a set of layer names.
/// </summary>
public class GcDbLayerFilter : GcDbFilter {
  private HandleRef swigCPtr;

  public GcDbLayerFilter(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbLayerFilter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbLayerFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing the ownership flag before base.Dispose means the base does not delete the same native
  /// filter again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbLayerFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// This wrapper owns the filter that the native call allocates here.
  /// </summary>
  public GcDbLayerFilter() : this(pribemexPINVOKE.new_GcDbLayerFilter(), true) {
  }

  public bool isValid() {
    return pribemexPINVOKE.GcDbLayerFilter_isValid(swigCPtr);
  }

  public Gcad.ErrorStatus add(string pLayer) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerFilter_add(swigCPtr, pLayer);
  }

  public Gcad.ErrorStatus remove(string pLayer) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerFilter_remove(swigCPtr, pLayer);
  }

  /// <summary>
  /// The name is read from the filter's own buffer, so nothing is released here.
  /// </summary>
  public Gcad.ErrorStatus getAt(int index, out string pName) {
    IntPtr pName_ptr = IntPtr.Zero;
    Gcad.ErrorStatus ret;
    try {
      // The finally converts the returned buffer even if the native call throws. pName_ptr starts
      // at zero, so a call that never sets it still has a defined value to convert.
      ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerFilter_getAt(swigCPtr, index, out pName_ptr);
    } finally {
      pName = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(pName_ptr);
    }
    return ret;
  }

  public int layerCount() {
    // Valid indices for getAt run from 0 to layerCount() - 1.
    return pribemexPINVOKE.GcDbLayerFilter_layerCount(swigCPtr);
  }

}
