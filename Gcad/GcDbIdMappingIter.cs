/*
 * Wraps a native iterator over the entries of a GcDbIdMapping, using the same
 * pointer-and-ownership scheme as the mapping wrapper. An iterator built from a mapping owns its
 * native object and deletes it on Dispose, while one produced by cast borrows. start, done, getMap
 * and next all act on the native side, and getMap passes the caller's GcDbIdPair by its pointer,
 * so native writes show through that same pair object.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbIdMappingIter : GcRxObject {
  private HandleRef swigCPtr;

  public GcDbIdMappingIter(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbIdMappingIter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbIdMappingIter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership of the native iterator as GcDbIdMapping.swigRelease does for the mapping.
  /// </summary>
  public static HandleRef swigRelease(GcDbIdMappingIter obj) {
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
          pribemexPINVOKE.delete_GcDbIdMappingIter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbIdMappingIter_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbIdMappingIter_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcDbIdMappingIter cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbIdMappingIter_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbIdMappingIter(cPtr, false);
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcDbIdMappingIter_rxInit();
  }

  /// <summary>
  /// A null mapping is passed as a zero handle; any native error raised during construction is
  /// rethrown before the constructor returns.
  /// </summary>
  public GcDbIdMappingIter(GcDbIdMapping arg0) : this(pribemexPINVOKE.new_GcDbIdMappingIter(GcDbIdMapping.getCPtr(arg0)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Gcad.ErrorStatus iterateOn(GcDbIdMapping arg0) {
    // A pending native error is rethrown before the status is converted.
    int ret = pribemexPINVOKE.GcDbIdMappingIter_iterateOn(swigCPtr, GcDbIdMapping.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual void start() {
    pribemexPINVOKE.GcDbIdMappingIter_start(swigCPtr);
  }

  public virtual bool getMap(GcDbIdPair arg0) {
    bool ret = pribemexPINVOKE.GcDbIdMappingIter_getMap(swigCPtr, GcDbIdPair.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// next and done return the native result directly, with no pending-exception check, unlike
  /// getMap.
  /// </summary>
  public virtual bool next() {
    bool ret = pribemexPINVOKE.GcDbIdMappingIter_next(swigCPtr);
    return ret;
  }

  public virtual bool done() {
    bool ret = pribemexPINVOKE.GcDbIdMappingIter_done(swigCPtr);
    return ret;
  }

}
