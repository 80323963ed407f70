/*
 * Wraps a native world-geometry object and forwards the extents and attribute-segment calls to
 * pribemexPINVOKE with the stored handle. Ownership uses the same flag as the base class:
 * swigRelease hands it to the caller, and Dispose deletes the native object only while it is
 * owned.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiWorldGeometry : GcGiGeometry {
  private HandleRef swigCPtr;
  
  /// <summary>
  /// swigCPtr keeps the pointer as this type while the base class gets the upcast pointer; both see
  /// the same ownership flag.
  /// </summary>
  public GcGiWorldGeometry(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiWorldGeometry_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(GcGiWorldGeometry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  public static new HandleRef swigRelease(GcGiWorldGeometry obj) {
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
  /// A second call finds a zero handle and skips deletion, but it still reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiWorldGeometry(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcGiWorldGeometry_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcGiWorldGeometry_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcGiWorldGeometry cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcGiWorldGeometry_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcGiWorldGeometry(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcGiWorldGeometry_rxInit();
  }

  /// <summary>
  /// Passes a zero handle when pNewExtents is null, since getCPtr maps null to IntPtr.Zero. No
  /// pending exception check follows.
  /// </summary>
  public virtual void setExtents(LordeLioPoint3d pNewExtents) {
    pribemexPINVOKE.GcGiWorldGeometry_setExtents(swigCPtr, LordeLioPoint3d.getCPtr(pNewExtents));
  }

  public virtual void startAttributesSegment() {
    pribemexPINVOKE.GcGiWorldGeometry_startAttributesSegment(swigCPtr);
  }
}
