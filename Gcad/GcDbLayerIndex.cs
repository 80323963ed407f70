/*
 * Wraps a native layer index that derives from GcDbIndex and has it computed from a layer table
 * and a block table record. The base keeps the upcast pointer, and this class keeps its own
 * pointer for compute and for its delete.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// An index over the layers of a block's entities.
/// </summary>
public class GcDbLayerIndex : GcDbIndex {
  private HandleRef swigCPtr;

  public GcDbLayerIndex(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbLayerIndex_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbLayerIndex obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbLayerIndex(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GcDbLayerIndex() : this(pribemexPINVOKE.new_GcDbLayerIndex(), true) {
  }

  public Gcad.ErrorStatus compute(GcDbLayerTable pLT, GcDbBlockTableRecord pBTR) {
    // Either argument may be null, which passes a zero pointer. The native status code is returned
    // as Gcad.ErrorStatus.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerIndex_compute(swigCPtr, GcDbLayerTable.getCPtr(pLT), GcDbBlockTableRecord.getCPtr(pBTR));
  }

}
