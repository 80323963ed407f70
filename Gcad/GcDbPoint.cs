/*
 * Wraps a native point entity behind a managed class that holds a handle to it and passes that
 * handle to a pribemexPINVOKE call in each accessor. Returned ints become Gcad.ErrorStatus, and
 * returned pointers become wrapper objects. The inherited swigCMemOwn flag decides whether Dispose
 * deletes the native object, and swigRelease gives that ownership to the caller.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbPoint : GcDbEntity {
  /// <summary>
  /// Kept apart from the base handle because the base gets the upcast pointer; it is zeroed on
  /// dispose, so a second Dispose deletes nothing.
  /// </summary>
  private HandleRef swigCPtr;

  public GcDbPoint(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbPoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before Dispose so the native object survives; the handle returned stays
  /// valid for the caller, who now must delete it.
  /// </summary>
  public new static HandleRef swigRelease(GcDbPoint obj) {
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
    // The lock keeps two threads from both deleting; deletion needs a nonzero handle and
    // ownership, and the base still disposes its part afterwards.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GcDbPoint() : this(pribemexPINVOKE.new_GcDbPoint__SWIG_0(), true) {
  }

  public GcDbPoint(LordeLioPoint3d position) : this(pribemexPINVOKE.new_GcDbPoint__SWIG_1(LordeLioPoint3d.getCPtr(position)), true) {
    // A native failure on the argument is stored as pending and rethrown here, after the native
    // call has returned.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbPoint_isA(swigCPtr);
    // Wrapped without ownership, so disposing the returned class never deletes the native
    // descriptor; a zero pointer gives null.
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbPoint_desc();
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static GcDbPoint cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbPoint_cast(GcRxObject.getCPtr(inPtr));
    // A zero result, such as for an object that is not a point, gives null; the wrapper does not
    // own memory, so inPtr's owner still frees it.
    GcDbPoint ret = (cPtr == IntPtr.Zero) ? null : new GcDbPoint(cPtr, false);
    return ret;
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbPoint_rxInit();
  }

  public LordeLioPoint3d position() {
    // The returned point owns its native copy and deletes it when disposed.
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.GcDbPoint_position(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setPosition(LordeLioPoint3d arg0) {
    int ret = pribemexPINVOKE.GcDbPoint_setPosition(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public double thickness() {
    double ret = pribemexPINVOKE.GcDbPoint_thickness(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setThickness(double arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPoint_setThickness(swigCPtr, arg0);
    return ret;
  }

  public LordeLioVector3d normal() {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.GcDbPoint_normal(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setNormal(LordeLioVector3d arg0) {
    int ret = pribemexPINVOKE.GcDbPoint_setNormal(swigCPtr, LordeLioVector3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public double ecsRotation() {
    double ret = pribemexPINVOKE.GcDbPoint_ecsRotation(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setEcsRotation(double arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPoint_setEcsRotation(swigCPtr, arg0);
    return ret;
  }

  public override bool isPlanar() {
    bool ret = pribemexPINVOKE.GcDbPoint_isPlanar(swigCPtr);
    return ret;
  }

  public override Gcad.ErrorStatus getPlane(LordeLioPlane arg0, out GcDb.Planarity arg1) {
    int twrapResult_arg1 = 0;
    Gcad.ErrorStatus ret;
    try {
      ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPoint_getPlane(swigCPtr, LordeLioPlane.getCPtr(arg0), out twrapResult_arg1);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      // Assigned in finally so the out value is set even when a pending exception is rethrown;
      // then it is 0 cast to Planarity unless the native call wrote a value.
      arg1 = (GcDb.Planarity)twrapResult_arg1;
    }
    return ret;
  }
}
