/*
 * Wraps a native solid entity built from three or four points, giving indexed access to those
 * points along with thickness, normal and elevation. Constructors build and own a new native
 * entity, while cast and the class descriptors return non-owning wrappers. Getters forward
 * straight to native code, and calls taking point or vector arguments rethrow any pending native
 * exception before returning the converted ErrorStatus. Dispose deletes the native entity only if
 * this wrapper still owns it.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbSolid : GcDbEntity {
  /// <summary>
  /// Pointer to the native solid itself; the base receives the result of GcDbSolid_SWIGUpcast
  /// instead.
  /// </summary>
  private HandleRef swigCPtr;

  public GcDbSolid(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbSolid_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbSolid obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbSolid obj) {
    if (obj != null) {
      // A borrowed wrapper, such as one from cast, cannot release ownership it never had.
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
        // Clearing the flag before deleting means a later Dispose or swigRelease sees no
        // ownership.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbSolid(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GcDbSolid() : this(pribemexPINVOKE.new_GcDbSolid__SWIG_0(), true) {
  }

  public GcDbSolid(LordeLioPoint3d pt0, LordeLioPoint3d pt1, LordeLioPoint3d pt2, LordeLioPoint3d pt3) : this(pribemexPINVOKE.new_GcDbSolid__SWIG_1(LordeLioPoint3d.getCPtr(pt0), LordeLioPoint3d.getCPtr(pt1), LordeLioPoint3d.getCPtr(pt2), LordeLioPoint3d.getCPtr(pt3)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three-point overload calls its own native constructor; as with the four-point one, a
  /// pending native error is rethrown after construction.
  /// </summary>
  public GcDbSolid(LordeLioPoint3d pt0, LordeLioPoint3d pt1, LordeLioPoint3d pt2) : this(pribemexPINVOKE.new_GcDbSolid__SWIG_2(LordeLioPoint3d.getCPtr(pt0), LordeLioPoint3d.getCPtr(pt1), LordeLioPoint3d.getCPtr(pt2)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbSolid_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbSolid_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcDbSolid cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbSolid_cast(GcRxObject.getCPtr(inPtr));
    // Zero from the native cast yields null, so the result needs checking before use.
    return (cPtr == IntPtr.Zero) ? null : new GcDbSolid(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbSolid_rxInit();
  }

  /// <summary>
  /// idx is passed unchanged as a ushort; the point is written into the caller's pntRes, and any
  /// failure shows in the returned status or a pending exception.
  /// </summary>
  public Gcad.ErrorStatus getPointAt(ushort idx, LordeLioPoint3d pntRes) {
    int ret = pribemexPINVOKE.GcDbSolid_getPointAt(swigCPtr, idx, LordeLioPoint3d.getCPtr(pntRes));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus setPointAt(ushort idx, LordeLioPoint3d arg1) {
    int ret = pribemexPINVOKE.GcDbSolid_setPointAt(swigCPtr, idx, LordeLioPoint3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public double thickness() {
    return pribemexPINVOKE.GcDbSolid_thickness(swigCPtr);
  }

  public Gcad.ErrorStatus setThickness(double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSolid_setThickness(swigCPtr, arg0);
  }

  public LordeLioVector3d normal() {
    // The returned vector wrapper owns its native pointer.
    return new LordeLioVector3d(pribemexPINVOKE.GcDbSolid_normal(swigCPtr), true);
  }

  public Gcad.ErrorStatus setNormal(LordeLioVector3d arg0) {
    int ret = pribemexPINVOKE.GcDbSolid_setNormal(swigCPtr, LordeLioVector3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public double elevation() {
    return pribemexPINVOKE.GcDbSolid_elevation(swigCPtr);
  }

  /// <summary>
  /// Unlike the other setters this returns no status, so the caller cannot check the outcome from
  /// this call.
  /// </summary>
  public void setElevation(double arg0) {
    pribemexPINVOKE.GcDbSolid_setElevation(swigCPtr, arg0);
  }
}
