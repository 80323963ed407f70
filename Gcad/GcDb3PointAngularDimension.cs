/*
 * Wraps a native three-point angular dimension in a managed class, and every member forwards to a
 * pribemexPINVOKE entry point with the native pointer held in swigCPtr. A wrapper either adopts an
 * existing pointer or asks native code to allocate a new object, and only in the second case does
 * it own the object and free it on Dispose. Point getters return new LordeLioPoint3d wrappers that
 * own their returned native points. Point setters pass the point's native pointer and return the
 * native int as Gcad.ErrorStatus, rethrowing any exception queued in SWIGPendingException first.
 */
using System;
using System.Runtime.InteropServices;

public class GcDb3PointAngularDimension : GcDbDimension {
  /// <summary>
  /// Pointer for calls on this type. The base class receives the pointer converted by
  /// GcDb3PointAngularDimension_SWIGUpcast, so this field keeps the unconverted one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// When cMemoryOwn is true, Dispose deletes the native object. When it is false, the wrapper only
  /// borrows the pointer, as cast does here.
  /// </summary>
  public GcDb3PointAngularDimension(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDb3PointAngularDimension_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native calls receive a null pointer instead of raising
  /// a NullReferenceException here.
  /// </summary>
  public static HandleRef getCPtr(GcDb3PointAngularDimension obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. It clears swigCMemOwn before Dispose, so Dispose zeroes
  /// the handle without deleting, then returns the pointer captured beforehand. It throws when the
  /// wrapper never owned the memory.
  /// </summary>
  public static HandleRef swigRelease(GcDb3PointAngularDimension obj) {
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
  /// The lock keeps concurrent calls from both deleting the object. Clearing swigCMemOwn before
  /// delete and zeroing the handle afterwards make a repeat call skip the delete, while
  /// base.Dispose still runs each time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDb3PointAngularDimension(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Allocates a fresh native object and takes ownership of it.
  /// </summary>
  public GcDb3PointAngularDimension() : this(pribemexPINVOKE.new_GcDb3PointAngularDimension__SWIG_0(), true) {
  }

  /// <summary>
  /// Each point and the style id pass as native pointers, and a null one passes a zero pointer. The
  /// pending-exception check runs after the wrapper already owns the new object.
  /// </summary>
  public GcDb3PointAngularDimension(LordeLioPoint3d centerPoint, LordeLioPoint3d xLine1Point, LordeLioPoint3d xLine2Point, LordeLioPoint3d arcPoint, string dimText, GcDbObjectId dimStyle) : this(pribemexPINVOKE.new_GcDb3PointAngularDimension__SWIG_1(LordeLioPoint3d.getCPtr(centerPoint), LordeLioPoint3d.getCPtr(xLine1Point), LordeLioPoint3d.getCPtr(xLine2Point), LordeLioPoint3d.getCPtr(arcPoint), dimText, GcDbObjectId.getCPtr(dimStyle)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the overload above but without a dimension style id.
  /// </summary>
  public GcDb3PointAngularDimension(LordeLioPoint3d centerPoint, LordeLioPoint3d xLine1Point, LordeLioPoint3d xLine2Point, LordeLioPoint3d arcPoint, string dimText) : this(pribemexPINVOKE.new_GcDb3PointAngularDimension__SWIG_2(LordeLioPoint3d.getCPtr(centerPoint), LordeLioPoint3d.getCPtr(xLine1Point), LordeLioPoint3d.getCPtr(xLine2Point), LordeLioPoint3d.getCPtr(arcPoint), dimText), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDb3PointAngularDimension(LordeLioPoint3d centerPoint, LordeLioPoint3d xLine1Point, LordeLioPoint3d xLine2Point, LordeLioPoint3d arcPoint) : this(pribemexPINVOKE.new_GcDb3PointAngularDimension__SWIG_3(LordeLioPoint3d.getCPtr(centerPoint), LordeLioPoint3d.getCPtr(xLine1Point), LordeLioPoint3d.getCPtr(xLine2Point), LordeLioPoint3d.getCPtr(arcPoint)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The class descriptor is wrapped without ownership, so disposing it leaves the native
  /// descriptor alone. A zero pointer becomes null.
  /// </summary>
  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDb3PointAngularDimension_isA(swigCPtr);
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDb3PointAngularDimension_desc();
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns null when the native cast gives a zero pointer. The result borrows the object, so the
  /// wrapper passed in stays responsible for freeing it.
  /// </summary>
  public static GcDb3PointAngularDimension cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDb3PointAngularDimension_cast(GcRxObject.getCPtr(inPtr));
    GcDb3PointAngularDimension ret = (cPtr == IntPtr.Zero) ? null : new GcDb3PointAngularDimension(cPtr, false);
    return ret;
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDb3PointAngularDimension_rxInit();
  }

  public LordeLioPoint3d arcPoint() {
    // The returned wrapper is created with ownership, so its Dispose frees the native point it
    // wraps.
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.GcDb3PointAngularDimension_arcPoint(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setArcPoint(LordeLioPoint3d arg0) {
    // The int result becomes Gcad.ErrorStatus only after any pending native exception has been
    // rethrown. The same order holds in the other point setters.
    int ret = pribemexPINVOKE.GcDb3PointAngularDimension_setArcPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public LordeLioPoint3d xLine1Point() {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.GcDb3PointAngularDimension_xLine1Point(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setXLine1Point(LordeLioPoint3d arg0) {
    int ret = pribemexPINVOKE.GcDb3PointAngularDimension_setXLine1Point(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public LordeLioPoint3d xLine2Point() {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.GcDb3PointAngularDimension_xLine2Point(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setXLine2Point(LordeLioPoint3d arg0) {
    int ret = pribemexPINVOKE.GcDb3PointAngularDimension_setXLine2Point(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public LordeLioPoint3d centerPoint() {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.GcDb3PointAngularDimension_centerPoint(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setCenterPoint(LordeLioPoint3d arg0) {
    int ret = pribemexPINVOKE.GcDb3PointAngularDimension_setCenterPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public bool extArcOn() {
    bool ret = pribemexPINVOKE.GcDb3PointAngularDimension_extArcOn(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setExtArcOn(bool value) {
    // Unlike the point setters, no pending-exception check follows this call.
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDb3PointAngularDimension_setExtArcOn(swigCPtr, value);
    return ret;
  }

}
