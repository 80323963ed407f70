/*
 * Wraps a native record derived from GcDbVertex that is built from four short values and read or
 * changed by ushort position, including per-position edge visibility. Lifetime follows the same
 * pattern as the other wrappers: an ownership flag decides whether Dispose deletes the native
 * object, and swigRelease moves ownership to the caller. Query and set methods forward to
 * pribemexPINVOKE and return its int status cast to ErrorStatus.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbFaceRecord : GcDbVertex {
  private HandleRef swigCPtr;

  public GcDbFaceRecord(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbFaceRecord_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbFaceRecord obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbFaceRecord obj) {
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
          pribemexPINVOKE.delete_GcDbFaceRecord(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GcDbFaceRecord() : this(pribemexPINVOKE.new_GcDbFaceRecord__SWIG_0(), true) {
  }

  /// <summary>
  /// The four shorts go straight to the native constructor; unlike the point-based constructors, no
  /// pending-exception check follows.
  /// </summary>
  public GcDbFaceRecord(short vtx0, short vtx1, short vtx2, short vtx3) : this(pribemexPINVOKE.new_GcDbFaceRecord__SWIG_1(vtx0, vtx1, vtx2, vtx3), true) {
  }

  public override GcRxClass isA() {
    IntPtr ret = pribemexPINVOKE.GcDbFaceRecord_isA(swigCPtr);
    return (ret == IntPtr.Zero) ? null : new GcRxClass(ret, false);
  }

  public static new GcRxClass desc() {
    IntPtr ret = pribemexPINVOKE.GcDbFaceRecord_desc();
    return (ret == IntPtr.Zero) ? null : new GcRxClass(ret, false);
  }

  /// <summary>
  /// Returns null for a zero native result, or else a non-owning wrapper over the same native
  /// object.
  /// </summary>
  public static new GcDbFaceRecord cast(GcRxObject inPtr) {
    IntPtr ret = pribemexPINVOKE.GcDbFaceRecord_cast(GcRxObject.getCPtr(inPtr));
    return (ret == IntPtr.Zero) ? null : new GcDbFaceRecord(ret, false);
  }

  public static new void rxInit() {
    pribemexPINVOKE.GcDbFaceRecord_rxInit();
  }

  /// <summary>
  /// faceIdx picks a position within the record, and vtxIdx receives the short value stored there
  /// alongside the returned status.
  /// </summary>
  public Gcad.ErrorStatus getVertexAt(ushort faceIdx, out short vtxIdx) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbFaceRecord_getVertexAt(swigCPtr, faceIdx, out vtxIdx);
    return ret;
  }

  public Gcad.ErrorStatus setVertexAt(ushort faceIdx, short vtxIdx) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbFaceRecord_setVertexAt(swigCPtr, faceIdx, vtxIdx);
    return ret;
  }

  /// <summary>
  /// Every accessor here returns the native status without checking for a pending exception.
  /// </summary>
  public Gcad.ErrorStatus isEdgeVisibleAt(ushort faceIndex, out bool visible) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbFaceRecord_isEdgeVisibleAt(swigCPtr, faceIndex, out visible);
    return ret;
  }

  public Gcad.ErrorStatus makeEdgeVisibleAt(ushort faceIndex) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbFaceRecord_makeEdgeVisibleAt(swigCPtr, faceIndex);
    return ret;
  }

  public Gcad.ErrorStatus makeEdgeInvisibleAt(ushort faceIndex) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbFaceRecord_makeEdgeInvisibleAt(swigCPtr, faceIndex);
    return ret;
  }

}
