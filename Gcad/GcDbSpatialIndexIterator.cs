/*
 * Wraps a native iterator built from a spatial index and a spatial filter. Its overrides of the
 * filtered block iterator interface forward each call to the native iterator and wrap returned IDs
 * as newly owned GcDbObjectId objects.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbSpatialIndexIterator : GcDbFilteredBlockIterator {
  private HandleRef swigCPtr;
  
  /// <summary>
  /// The base gets the pointer converted by GcDbSpatialIndexIterator_SWIGUpcast.
  /// </summary>
  public GcDbSpatialIndexIterator(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbSpatialIndexIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbSpatialIndexIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws on a wrapper that does not own its iterator; otherwise it gives up ownership, disposes,
  /// and returns the still-live handle.
  /// </summary>
  public static HandleRef swigRelease(GcDbSpatialIndexIterator obj) {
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
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbSpatialIndexIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Takes ownership of the new native iterator; a null index or filter is passed on as a zero
  /// pointer.
  /// </summary>
  public GcDbSpatialIndexIterator(GcDbSpatialIndex pIndex, GcDbSpatialFilter pFilter) : this(pribemexPINVOKE.new_GcDbSpatialIndexIterator(GcDbSpatialIndex.getCPtr(pIndex), GcDbSpatialFilter.getCPtr(pFilter)), true) {
  }

  public override Gcad.ErrorStatus start() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSpatialIndexIterator_start(swigCPtr);
  }

  public override GcDbObjectId next() {
    // Each call yields a separate owned ID wrapper, and disposing it deletes its native ID.
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbSpatialIndexIterator_next(swigCPtr), true);
    return ret;
  }

  public override GcDbObjectId id() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbSpatialIndexIterator_id(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Only seek and accepts rethrow a pending native exception; start, next, id and
  /// estimatedHitFraction return unchecked.
  /// </summary>
  public override Gcad.ErrorStatus seek(GcDbObjectId id) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSpatialIndexIterator_seek(swigCPtr, GcDbObjectId.getCPtr(id));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double estimatedHitFraction() {
    return pribemexPINVOKE.GcDbSpatialIndexIterator_estimatedHitFraction(swigCPtr);
  }

  /// <summary>
  /// The acceptance answer comes back through stat, separate from the status.
  /// </summary>
  public override Gcad.ErrorStatus accepts(GcDbObjectId id, out bool stat) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSpatialIndexIterator_accepts(swigCPtr, GcDbObjectId.getCPtr(id), out stat);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
