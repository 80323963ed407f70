/*
 * Wraps a native aligned-dimension object in a managed class that holds a HandleRef to the native
 * pointer and uses the ownership flag inherited from GcDbDimension to decide whether disposal
 * deletes the native object. The public constructors create a new native object through
 * pribemexPINVOKE and take ownership. The cast method and the pointer constructor called with
 * false create views that never delete it. Point getters return new owning LordeLioPoint3d
 * wrappers. Point setters pass the argument's pointer, rethrow any exception the native call left
 * pending, and only then return the status code.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbAlignedDimension : GcDbDimension {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer after the native upcast, while swigCPtr keeps the
  /// unconverted pointer that this class's own native calls use.
  /// </summary>
  public GcDbAlignedDimension(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbAlignedDimension_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbAlignedDimension obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
    // line throwing on the null reference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to the caller. The flag is cleared before Dispose, so Dispose only
  /// zeroes the handle and leaves the native object alive. Releasing a wrapper that does not own
  /// its object throws, and a null wrapper yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(GcDbAlignedDimension obj) {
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
  /// Deletes the native object only when this wrapper owns it, then zeroes the handle so a repeated
  /// Dispose skips the delete. The lock serialises concurrent disposal of one instance, and the
  /// base Dispose runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbAlignedDimension(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GcDbAlignedDimension() : this(pribemexPINVOKE.new_GcDbAlignedDimension__SWIG_0(), true) {
  }

  /// <summary>
  /// Native failures during construction are stored as a pending exception rather than thrown, so
  /// each constructor checks for one after the native object is created. The two overloads below
  /// drop the style id, then the text.
  /// </summary>
  public GcDbAlignedDimension(LordeLioPoint3d xLine1Point, LordeLioPoint3d xLine2Point, LordeLioPoint3d dimLinePoint, string dimText, GcDbObjectId dimStyle) : this(pribemexPINVOKE.new_GcDbAlignedDimension__SWIG_1(LordeLioPoint3d.getCPtr(xLine1Point), LordeLioPoint3d.getCPtr(xLine2Point), LordeLioPoint3d.getCPtr(dimLinePoint), dimText, GcDbObjectId.getCPtr(dimStyle)), true) {
  if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbAlignedDimension(LordeLioPoint3d xLine1Point, LordeLioPoint3d xLine2Point, LordeLioPoint3d dimLinePoint, string dimText) : this(pribemexPINVOKE.new_GcDbAlignedDimension__SWIG_2(LordeLioPoint3d.getCPtr(xLine1Point), LordeLioPoint3d.getCPtr(xLine2Point), LordeLioPoint3d.getCPtr(dimLinePoint), dimText), true) {
  if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbAlignedDimension(LordeLioPoint3d xLine1Point, LordeLioPoint3d xLine2Point, LordeLioPoint3d dimLinePoint) : this(pribemexPINVOKE.new_GcDbAlignedDimension__SWIG_3(LordeLioPoint3d.getCPtr(xLine1Point), LordeLioPoint3d.getCPtr(xLine2Point), LordeLioPoint3d.getCPtr(dimLinePoint)), true) {
  if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbAlignedDimension_isA(swigCPtr);
    // The class descriptor is wrapped without ownership, and a zero pointer gives null.
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbAlignedDimension_desc();
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static GcDbAlignedDimension cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbAlignedDimension_cast(GcRxObject.getCPtr(inPtr));
    // A failed native cast returns a zero pointer and so null. Otherwise the result is a
    // non-owning second wrapper over the same native object, so disposing it never deletes that
    // object.
    GcDbAlignedDimension ret = (cPtr == IntPtr.Zero) ? null : new GcDbAlignedDimension(cPtr, false);
    return ret;
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbAlignedDimension_rxInit();
  }

  public LordeLioPoint3d xLine1Point() {
    // The native call returns a point that this wrapper then owns, so each call yields a separate
    // object to dispose.
    return new LordeLioPoint3d(pribemexPINVOKE.GcDbAlignedDimension_xLine1Point(swigCPtr), true);
  }

  public Gcad.ErrorStatus setXLine1Point(LordeLioPoint3d arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAlignedDimension_setXLine1Point(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    // Runs after the native call and before the status is returned, so a native exception takes
    // precedence over any status code.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint3d xLine2Point() {
    return new LordeLioPoint3d(pribemexPINVOKE.GcDbAlignedDimension_xLine2Point(swigCPtr), true);
  }

  public Gcad.ErrorStatus setXLine2Point(LordeLioPoint3d arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAlignedDimension_setXLine2Point(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint3d dimLinePoint() {
    return new LordeLioPoint3d(pribemexPINVOKE.GcDbAlignedDimension_dimLinePoint(swigCPtr), true);
  }

  public Gcad.ErrorStatus setDimLinePoint(LordeLioPoint3d arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAlignedDimension_setDimLinePoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double oblique() {
    return pribemexPINVOKE.GcDbAlignedDimension_oblique(swigCPtr);
  }

  /// <summary>
  /// Only a double crosses the boundary, and unlike the point setters there is no pending-exception
  /// check.
  /// </summary>
  public Gcad.ErrorStatus setOblique(double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAlignedDimension_setOblique(swigCPtr, arg0);
  }

  public bool jogSymbolOn() {
    return pribemexPINVOKE.GcDbAlignedDimension_jogSymbolOn(swigCPtr);
  }

  public Gcad.ErrorStatus setJogSymbolOn(bool value) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAlignedDimension_setJogSymbolOn(swigCPtr, value);
  }

  /// <summary>
  /// Like the other point getters, this returns an owning wrapper rather than a view into the
  /// dimension.
  /// </summary>
  public LordeLioPoint3d jogSymbolPosition() {
    return new LordeLioPoint3d(pribemexPINVOKE.GcDbAlignedDimension_jogSymbolPosition(swigCPtr), true);
  }

  public Gcad.ErrorStatus setJogSymbolPosition(LordeLioPoint3d pt) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAlignedDimension_setJogSymbolPosition(swigCPtr, LordeLioPoint3d.getCPtr(pt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
