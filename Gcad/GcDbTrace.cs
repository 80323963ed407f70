
/*
 * Wraps a native trace entity built from four points and exposes point access, thickness, normal,
 * elevation and plane queries, each forwarded to pribemexPINVOKE with the stored handle. Both
 * public constructors create a native trace and own it, and cast wraps an existing one without
 * ownership. Ownership lives in swigCMemOwn, and Dispose deletes the native trace only when that
 * flag is set. Calls that take object arguments check for a queued native exception afterwards and
 * rethrow it.
 */
using System;
using System.Runtime.InteropServices;

[
global::System.CodeDom.Compiler.GeneratedCodeAttribute("SWIG", "4.1.1")]
public class GcDbTrace : GcDbEntity {
  private HandleRef swigCPtr;

  public GcDbTrace(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbTrace_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbTrace obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose, so the native trace survives and its pointer can be handed to
  /// the caller; throws if this wrapper did not own it, and gives a zero handle for null.
  /// </summary>
  public static HandleRef swigRelease(GcDbTrace obj) {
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
  /// Deletes the native trace only when it is owned, then zeroes the handle under the lock, so a
  /// second call skips the delete but still reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbTrace(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GcDbTrace() : this(pribemexPINVOKE.new_GcDbTrace__SWIG_0(), true) {
  }

  /// <summary>
  /// The points are passed as native pointers, and any exception the native side queued while
  /// building the trace is rethrown only after the wrapper has been constructed around the result.
  /// </summary>
  public GcDbTrace(LordeLioPoint3d pt0, LordeLioPoint3d pt1, LordeLioPoint3d pt2, LordeLioPoint3d pt3) : this(pribemexPINVOKE.new_GcDbTrace__SWIG_1(LordeLioPoint3d.getCPtr(pt0), LordeLioPoint3d.getCPtr(pt1), LordeLioPoint3d.getCPtr(pt2), LordeLioPoint3d.getCPtr(pt3)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbTrace_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbTrace_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcDbTrace cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbTrace_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbTrace(cPtr, false);
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcDbTrace_rxInit();
  }

  /// <summary>
  /// Writes the point at idx into the caller-supplied PntRes instead of returning a new one; idx is
  /// an unsigned 16-bit value, and a failure shows in the status or as a rethrown exception.
  /// </summary>
  public Gcad.ErrorStatus getPointAt(ushort idx, LordeLioPoint3d PntRes) {
    int ret = pribemexPINVOKE.GcDbTrace_getPointAt(swigCPtr, idx, LordeLioPoint3d.getCPtr(PntRes));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus setPointAt(ushort idx, LordeLioPoint3d arg1) {
    int ret = pribemexPINVOKE.GcDbTrace_setPointAt(swigCPtr, idx, LordeLioPoint3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public double thickness() {
    double ret = pribemexPINVOKE.GcDbTrace_thickness(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setThickness(double arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTrace_setThickness(swigCPtr, arg0);
    return ret;
  }

  /// <summary>
  /// The returned vector wrapper is created with ownership true, so it owns the native vector it
  /// wraps.
  /// </summary>
  public LordeLioVector3d normal() {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.GcDbTrace_normal(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setNormal(LordeLioVector3d arg0) {
    int ret = pribemexPINVOKE.GcDbTrace_setNormal(swigCPtr, LordeLioVector3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public double elevation() {
    double ret = pribemexPINVOKE.GcDbTrace_elevation(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Unlike setThickness and setNormal, this returns no status, so a rejected value cannot be
  /// detected here.
  /// </summary>
  public void setElevation(double arg0) {
    pribemexPINVOKE.GcDbTrace_setElevation(swigCPtr, arg0);
  }

  public override bool isPlanar() {
    bool ret = pribemexPINVOKE.GcDbTrace_isPlanar(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Planarity arrives as an integer and is cast in finally, so arg1 is set even when a pending
  /// exception is rethrown; the plane itself is written into the caller's arg0.
  /// </summary>
  public override Gcad.ErrorStatus getPlane(LordeLioPlane arg0, out GcDb.Planarity arg1) {
    {
      int enumTmp = 0;
      try {
        int ret = pribemexPINVOKE.GcDbTrace_getPlane(swigCPtr, LordeLioPlane.getCPtr(arg0), out enumTmp);
        if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
        return (Gcad.ErrorStatus)ret;
      } finally {
        arg1 = (GcDb.Planarity)enumTmp;
      }
    }
  }
}
