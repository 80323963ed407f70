/*
 * Wraps a native arc-length dimension entity for managed code; each call forwards the held native
 * pointer to a pribemexPINVOKE entry point. Constructors either adopt an existing pointer or
 * create a new native object that this wrapper owns. Setters that take point wrappers rethrow any
 * pending native exception before returning the status code. Dispose or swigRelease ends the link
 * to the native object, and only an owning wrapper deletes it.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbArcDimension : GcDbDimension {
  /// <summary>
  /// Pointer to the native arc dimension; it is zeroed on Dispose, and later calls then pass a null
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the same object through the upcast pointer, so both levels hold a handle
  /// to one native instance; cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  public GcDbArcDimension(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbArcDimension_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbArcDimension obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
    // NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to the caller: the ownership flag is cleared before Dispose, so
  /// Dispose zeroes the handle without deleting, and the saved pointer is returned. A second call
  /// on the same wrapper throws, because the flag is already false.
  /// </summary>
  public static HandleRef swigRelease(GcDbArcDimension obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    }
    else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock makes the delete-and-zero sequence happen once, even if two threads dispose
    // together.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Non-owning wrappers, such as those returned by cast, only drop their handle and leave
        // the native object alive.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbArcDimension(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base dispose runs last so it can release its own handle after this level has finished.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper, so disposing it deletes the entity.
  /// </summary>
  public GcDbArcDimension() : this(pribemexPINVOKE.new_GcDbArcDimension__SWIG_0(), true) {
  }

  public GcDbArcDimension(LordeLioPoint3d centerPoint, LordeLioPoint3d xLine1Point, LordeLioPoint3d xLine2Point, LordeLioPoint3d arcPoint, string dimText, GcDbObjectId dimStyle) : this(pribemexPINVOKE.new_GcDbArcDimension__SWIG_1(LordeLioPoint3d.getCPtr(centerPoint), LordeLioPoint3d.getCPtr(xLine1Point), LordeLioPoint3d.getCPtr(xLine2Point), LordeLioPoint3d.getCPtr(arcPoint), dimText, GcDbObjectId.getCPtr(dimStyle)), true) {
    // The pointer is adopted first through the chained constructor; a native failure is then
    // rethrown here instead of being lost.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The same as the overload above, minus the style id argument.
  /// </summary>
  public GcDbArcDimension(LordeLioPoint3d centerPoint, LordeLioPoint3d xLine1Point, LordeLioPoint3d xLine2Point, LordeLioPoint3d arcPoint, string dimText) : this(pribemexPINVOKE.new_GcDbArcDimension__SWIG_2(LordeLioPoint3d.getCPtr(centerPoint), LordeLioPoint3d.getCPtr(xLine1Point), LordeLioPoint3d.getCPtr(xLine2Point), LordeLioPoint3d.getCPtr(arcPoint), dimText), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the four defining points are passed.
  /// </summary>
  public GcDbArcDimension(LordeLioPoint3d centerPoint, LordeLioPoint3d xLine1Point, LordeLioPoint3d xLine2Point, LordeLioPoint3d arcPoint) : this(pribemexPINVOKE.new_GcDbArcDimension__SWIG_3(LordeLioPoint3d.getCPtr(centerPoint), LordeLioPoint3d.getCPtr(xLine1Point), LordeLioPoint3d.getCPtr(xLine2Point), LordeLioPoint3d.getCPtr(arcPoint)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbArcDimension_isA(swigCPtr);
    // The class descriptor is wrapped without ownership, so disposing it never deletes the native
    // descriptor.
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbArcDimension_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcDbArcDimension cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbArcDimension_cast(GcRxObject.getCPtr(inPtr));
    // A zero result means inPtr is not this type, and null is returned; otherwise the wrapper does
    // not own the object, so its owner must keep it alive.
    return (cPtr == IntPtr.Zero) ? null : new GcDbArcDimension(cPtr, false);
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcDbArcDimension_rxInit();
  }

  public LordeLioPoint3d arcPoint() {
    // The returned point wrapper is marked as owning its native memory, so disposing it frees that
    // point.
    return new LordeLioPoint3d(pribemexPINVOKE.GcDbArcDimension_arcPoint(swigCPtr), true);
  }

  public Gcad.ErrorStatus setArcPoint(LordeLioPoint3d arcPt) {
    int ret = pribemexPINVOKE.GcDbArcDimension_setArcPoint(swigCPtr, LordeLioPoint3d.getCPtr(arcPt));
    // A pending exception wins over the status code; the code is returned only when the call
    // raised nothing.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public LordeLioPoint3d xLine1Point() {
    return new LordeLioPoint3d(pribemexPINVOKE.GcDbArcDimension_xLine1Point(swigCPtr), true);
  }

  public Gcad.ErrorStatus setXLine1Point(LordeLioPoint3d xLine1Pt) {
    int ret = pribemexPINVOKE.GcDbArcDimension_setXLine1Point(swigCPtr, LordeLioPoint3d.getCPtr(xLine1Pt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public LordeLioPoint3d xLine2Point() {
    return new LordeLioPoint3d(pribemexPINVOKE.GcDbArcDimension_xLine2Point(swigCPtr), true);
  }

  public Gcad.ErrorStatus setXLine2Point(LordeLioPoint3d xLine2Pt) {
    int ret = pribemexPINVOKE.GcDbArcDimension_setXLine2Point(swigCPtr, LordeLioPoint3d.getCPtr(xLine2Pt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public LordeLioPoint3d centerPoint() {
    return new LordeLioPoint3d(pribemexPINVOKE.GcDbArcDimension_centerPoint(swigCPtr), true);
  }

  public Gcad.ErrorStatus setCenterPoint(LordeLioPoint3d ctrPt) {
    int ret = pribemexPINVOKE.GcDbArcDimension_setCenterPoint(swigCPtr, LordeLioPoint3d.getCPtr(ctrPt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public bool isPartial() {
    return pribemexPINVOKE.GcDbArcDimension_isPartial(swigCPtr);
  }

  public Gcad.ErrorStatus setIsPartial(bool @partial) {
    // Bool and double setters skip the pending-exception check and return the native status
    // directly.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArcDimension_setIsPartial(swigCPtr, @partial);
  }

  public double arcStartParam() {
    return pribemexPINVOKE.GcDbArcDimension_arcStartParam(swigCPtr);
  }

  public Gcad.ErrorStatus setArcStartParam(double arcParam) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArcDimension_setArcStartParam(swigCPtr, arcParam);
  }

  public double arcEndParam() {
    return pribemexPINVOKE.GcDbArcDimension_arcEndParam(swigCPtr);
  }

  public Gcad.ErrorStatus setArcEndParam(double arcParam) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArcDimension_setArcEndParam(swigCPtr, arcParam);
  }

  public bool hasLeader() {
    return pribemexPINVOKE.GcDbArcDimension_hasLeader(swigCPtr);
  }

  public Gcad.ErrorStatus setHasLeader(bool leaderVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArcDimension_setHasLeader(swigCPtr, leaderVal);
  }

  public LordeLioPoint3d leader1Point() {
    // Like the other point getters, the returned wrapper owns its native point.
    return new LordeLioPoint3d(pribemexPINVOKE.GcDbArcDimension_leader1Point(swigCPtr), true);
  }

  public Gcad.ErrorStatus setLeader1Point(LordeLioPoint3d ldr1Pt) {
    int ret = pribemexPINVOKE.GcDbArcDimension_setLeader1Point(swigCPtr, LordeLioPoint3d.getCPtr(ldr1Pt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public LordeLioPoint3d leader2Point() {
    return new LordeLioPoint3d(pribemexPINVOKE.GcDbArcDimension_leader2Point(swigCPtr), true);
  }

  public Gcad.ErrorStatus setLeader2Point(LordeLioPoint3d ldr2Pt) {
    int ret = pribemexPINVOKE.GcDbArcDimension_setLeader2Point(swigCPtr, LordeLioPoint3d.getCPtr(ldr2Pt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public int arcSymbolType() {
    return pribemexPINVOKE.GcDbArcDimension_arcSymbolType(swigCPtr);
  }

  public Gcad.ErrorStatus setArcSymbolType(int symbol) {
    // The int is passed through unchanged; any range check is left to the native side, which
    // reports it only through the returned status.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArcDimension_setArcSymbolType(swigCPtr, symbol);
  }

}
