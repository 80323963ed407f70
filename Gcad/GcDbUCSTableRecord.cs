/*
 * Wraps a native UCS table record and reads and writes its origin, X axis, Y axis and per-view
 * base origin through pribemexPINVOKE. Each getter returns a new wrapper that owns the native
 * point or vector it receives. Setters and setUcsBaseOrigin check for an exception the native call
 * left pending and rethrow it.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbUCSTableRecord : GcDbSymbolTableRecord {
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn true makes Dispose delete the native record; cast passes false.
  /// </summary>
  public GcDbUCSTableRecord(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbUCSTableRecord_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbUCSTableRecord obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native record to the caller. Clearing the flag before Dispose prevents the delete,
  /// and the copied handle keeps the pointer. Throws if the record was not owned.
  /// </summary>
  public static HandleRef swigRelease(GcDbUCSTableRecord obj) {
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
      // Only an owning wrapper deletes the native record, and the handle is then zeroed so
      // repeated Dispose calls do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbUCSTableRecord(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbUCSTableRecord_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbUCSTableRecord_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static new GcDbUCSTableRecord cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbUCSTableRecord_cast(GcRxObject.getCPtr(inPtr));
    // Null when inPtr is not a UCS record; the result shares the object without owning it.
    return (cPtr == IntPtr.Zero) ? null : new GcDbUCSTableRecord(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbUCSTableRecord_rxInit();
  }

  public GcDbUCSTableRecord() : this(pribemexPINVOKE.new_GcDbUCSTableRecord__SWIG_1(), true) {
  }

  public LordeLioPoint3d origin() {
    // The point wrapper owns the returned native point, so disposing it deletes that point.
    return new LordeLioPoint3d(pribemexPINVOKE.GcDbUCSTableRecord_origin(swigCPtr), true);
  }

  public void setOrigin(LordeLioPoint3d newOrigin) {
    pribemexPINVOKE.GcDbUCSTableRecord_setOrigin(swigCPtr, LordeLioPoint3d.getCPtr(newOrigin));
    // Rethrows here any error the native setter recorded.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioVector3d xAxis() {
    return new LordeLioVector3d(pribemexPINVOKE.GcDbUCSTableRecord_xAxis(swigCPtr), true);
  }

  public void setXAxis(LordeLioVector3d xAxis) {
    pribemexPINVOKE.GcDbUCSTableRecord_setXAxis(swigCPtr, LordeLioVector3d.getCPtr(xAxis));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioVector3d yAxis() {
    return new LordeLioVector3d(pribemexPINVOKE.GcDbUCSTableRecord_yAxis(swigCPtr), true);
  }

  public void setYAxis(LordeLioVector3d yAxis) {
    pribemexPINVOKE.GcDbUCSTableRecord_setYAxis(swigCPtr, LordeLioVector3d.getCPtr(yAxis));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioPoint3d ucsBaseOrigin(GcDb.OrthographicView view) {
    // The view is passed to the native call as its integer value.
    return new LordeLioPoint3d(pribemexPINVOKE.GcDbUCSTableRecord_ucsBaseOrigin(swigCPtr, (int)view), true);
  }

  public Gcad.ErrorStatus setUcsBaseOrigin(LordeLioPoint3d origin, GcDb.OrthographicView view) {
    // Reports through both the returned status and, if one is pending, a rethrown exception.
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbUCSTableRecord_setUcsBaseOrigin(swigCPtr, LordeLioPoint3d.getCPtr(origin), (int)view);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
