/*
 * Wraps a native two-line angular dimension object behind a managed class, forwarding every call
 * through the static pribemexPINVOKE entry points with the handle this object holds. Construction
 * either adopts an existing native pointer or asks the native side to create one, and the
 * owns-memory flag decides whether Dispose deletes it. Point getters hand back newly owned
 * LordeLioPoint3d wrappers, and setters return the native status cast to Gcad.ErrorStatus. Calls
 * that pass a point or string check for an exception the native side left pending and rethrow it
 * in managed code.
 */
using System;
using System.Runtime.InteropServices;

public class GcDb2LineAngularDimension : GcDbDimension {
  /// <summary>
  /// Pointer at this class's own native type, kept apart from the upcast pointer that the
  /// constructor passes to GcDbDimension.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer and the ownership flag, while this class keeps the raw
  /// pointer, so each level of the hierarchy calls native code with the pointer type it expects.
  /// </summary>
  public GcDb2LineAngularDimension(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDb2LineAngularDimension_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDb2LineAngularDimension obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
    // managed NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object over to the caller: it throws if this wrapper does not own it, and a
  /// null argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(GcDb2LineAngularDimension obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose so that Dispose only zeroes the handle and leaves the
      // native object alive for whoever took the returned pointer.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock keeps two threads from both seeing a non-zero handle and deleting the same native
    // object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership before the delete call means a second Dispose finds nothing to
          // free, even though the handle is reset just after.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDb2LineAngularDimension(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle is already zero, so the base still releases its own upcast
      // pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native default constructor's result is adopted with ownership, so disposing this wrapper
  /// deletes it.
  /// </summary>
  public GcDb2LineAngularDimension() : this(pribemexPINVOKE.new_GcDb2LineAngularDimension__SWIG_0(), true) {
  }

  public GcDb2LineAngularDimension(LordeLioPoint3d xLine1Start, LordeLioPoint3d xLine1End, LordeLioPoint3d xLine2Start, LordeLioPoint3d xLine2End, LordeLioPoint3d arcPoint, string dimText, GcDbObjectId dimStyle) : this(pribemexPINVOKE.new_GcDb2LineAngularDimension__SWIG_1(LordeLioPoint3d.getCPtr(xLine1Start), LordeLioPoint3d.getCPtr(xLine1End), LordeLioPoint3d.getCPtr(xLine2Start), LordeLioPoint3d.getCPtr(xLine2End), LordeLioPoint3d.getCPtr(arcPoint), dimText, GcDbObjectId.getCPtr(dimStyle)), true) {
    // The native call may record an error, for example while converting dimText; it is rethrown
    // here after the wrapper has been built.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the overload above without the dimStyle id; the native side picks its own style.
  /// </summary>
  public GcDb2LineAngularDimension(LordeLioPoint3d xLine1Start, LordeLioPoint3d xLine1End, LordeLioPoint3d xLine2Start, LordeLioPoint3d xLine2End, LordeLioPoint3d arcPoint, string dimText) : this(pribemexPINVOKE.new_GcDb2LineAngularDimension__SWIG_2(LordeLioPoint3d.getCPtr(xLine1Start), LordeLioPoint3d.getCPtr(xLine1End), LordeLioPoint3d.getCPtr(xLine2Start), LordeLioPoint3d.getCPtr(xLine2End), LordeLioPoint3d.getCPtr(arcPoint), dimText), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDb2LineAngularDimension(LordeLioPoint3d xLine1Start, LordeLioPoint3d xLine1End, LordeLioPoint3d xLine2Start, LordeLioPoint3d xLine2End, LordeLioPoint3d arcPoint) : this(pribemexPINVOKE.new_GcDb2LineAngularDimension__SWIG_3(LordeLioPoint3d.getCPtr(xLine1Start), LordeLioPoint3d.getCPtr(xLine1End), LordeLioPoint3d.getCPtr(xLine2Start), LordeLioPoint3d.getCPtr(xLine2End), LordeLioPoint3d.getCPtr(arcPoint)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDb2LineAngularDimension_isA(swigCPtr);
    // Class descriptors are wrapped without ownership, so disposing the GcRxClass never deletes
    // the native descriptor.
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDb2LineAngularDimension_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcDb2LineAngularDimension cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDb2LineAngularDimension_cast(GcRxObject.getCPtr(inPtr));
    // A zero pointer from the native cast gives null; otherwise the new wrapper views inPtr's
    // object without owning it, so inPtr stays responsible for the memory.
    return (cPtr == IntPtr.Zero) ? null : new GcDb2LineAngularDimension(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDb2LineAngularDimension_rxInit();
  }

  public LordeLioPoint3d arcPoint() {
    // The native getter returns a fresh point that this wrapper owns, so disposing the result
    // frees only that copy, not the dimension's data.
    return new LordeLioPoint3d(pribemexPINVOKE.GcDb2LineAngularDimension_arcPoint(swigCPtr), true);
  }

  public Gcad.ErrorStatus setArcPoint(LordeLioPoint3d arg0) {
    // The point is passed by handle, so a null arg0 reaches native code as a zero pointer, and any
    // exception raised there is rethrown before the status is returned.
    global::System.Int32 ret = (global::System.Int32)pribemexPINVOKE.GcDb2LineAngularDimension_setArcPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public LordeLioPoint3d xLine1Start() {
    return new LordeLioPoint3d(pribemexPINVOKE.GcDb2LineAngularDimension_xLine1Start(swigCPtr), true);
  }

  public Gcad.ErrorStatus setXLine1Start(LordeLioPoint3d arg0) {
    global::System.Int32 ret = (global::System.Int32)pribemexPINVOKE.GcDb2LineAngularDimension_setXLine1Start(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public LordeLioPoint3d xLine1End() {
    return new LordeLioPoint3d(pribemexPINVOKE.GcDb2LineAngularDimension_xLine1End(swigCPtr), true);
  }

  public Gcad.ErrorStatus setXLine1End(LordeLioPoint3d arg0) {
    global::System.Int32 ret = (global::System.Int32)pribemexPINVOKE.GcDb2LineAngularDimension_setXLine1End(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public LordeLioPoint3d xLine2Start() {
    return new LordeLioPoint3d(pribemexPINVOKE.GcDb2LineAngularDimension_xLine2Start(swigCPtr), true);
  }

  public Gcad.ErrorStatus setXLine2Start(LordeLioPoint3d arg0) {
    global::System.Int32 ret = (global::System.Int32)pribemexPINVOKE.GcDb2LineAngularDimension_setXLine2Start(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public LordeLioPoint3d xLine2End() {
    return new LordeLioPoint3d(pribemexPINVOKE.GcDb2LineAngularDimension_xLine2End(swigCPtr), true);
  }

  public Gcad.ErrorStatus setXLine2End(LordeLioPoint3d arg0) {
    global::System.Int32 ret = (global::System.Int32)pribemexPINVOKE.GcDb2LineAngularDimension_setXLine2End(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public bool extArcOn() {
    bool ret = pribemexPINVOKE.GcDb2LineAngularDimension_extArcOn(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setExtArcOn(bool value) {
    // Unlike the point setters, this one passes a plain bool and returns the native status without
    // checking for a pending exception.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2LineAngularDimension_setExtArcOn(swigCPtr, value);
  }
}
