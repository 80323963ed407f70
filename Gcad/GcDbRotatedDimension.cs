/// <summary>
/// Exposes a native rotated linear dimension to managed code: its two extension-line points,
/// dimension-line point, oblique angle, rotation and jog symbol. Getters return new owning point
/// wrappers or plain values. Setters return the native status cast to Gcad.ErrorStatus. The
/// constructor overloads each call their own native entry point, and each one drops a trailing
/// argument compared with the previous.
/// </summary>
public class GcDbRotatedDimension : GcDbDimension {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer upcast to the dimension type; swigCPtr keeps this class's
  /// own pointer.
  /// </summary>
  public GcDbRotatedDimension(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbRotatedDimension_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(GcDbRotatedDimension obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears the ownership flag before Dispose so the native dimension outlives this wrapper and
  /// passes to the caller. Throws if the wrapper never owned it.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(GcDbRotatedDimension obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // Deletion happens only while the wrapper owns the object, and the handle is zeroed either
    // way, so later calls skip straight to the base Dispose.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbRotatedDimension(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new native dimension is owned by this wrapper and deleted on Dispose.
  /// </summary>
  public GcDbRotatedDimension() : this(pribemexPINVOKE.new_GcDbRotatedDimension__SWIG_0(), true) {
  }

  /// <summary>
  /// The points and the style id go by native pointer and dimText as a marshalled string. Ownership
  /// is true, as in the other constructors.
  /// </summary>
  public GcDbRotatedDimension(double rotation, LordeLioPoint3d xLine1Point, LordeLioPoint3d xLine2Point, LordeLioPoint3d dimLinePoint, string dimText, GcDbObjectId dimStyle) : this(pribemexPINVOKE.new_GcDbRotatedDimension__SWIG_1(rotation, LordeLioPoint3d.getCPtr(xLine1Point), LordeLioPoint3d.getCPtr(xLine2Point), LordeLioPoint3d.getCPtr(dimLinePoint), dimText, GcDbObjectId.getCPtr(dimStyle)), true) {
    // The check runs after the chained constructor has already wrapped the native object, and
    // rethrows any exception the native side queued during construction.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the overload above without a dimension style id.
  /// </summary>
  public GcDbRotatedDimension(double rotation, LordeLioPoint3d xLine1Point, LordeLioPoint3d xLine2Point, LordeLioPoint3d dimLinePoint, string dimText) : this(pribemexPINVOKE.new_GcDbRotatedDimension__SWIG_2(rotation, LordeLioPoint3d.getCPtr(xLine1Point), LordeLioPoint3d.getCPtr(xLine2Point), LordeLioPoint3d.getCPtr(dimLinePoint), dimText), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as above without dimension text.
  /// </summary>
  public GcDbRotatedDimension(double rotation, LordeLioPoint3d xLine1Point, LordeLioPoint3d xLine2Point, LordeLioPoint3d dimLinePoint) : this(pribemexPINVOKE.new_GcDbRotatedDimension__SWIG_3(rotation, LordeLioPoint3d.getCPtr(xLine1Point), LordeLioPoint3d.getCPtr(xLine2Point), LordeLioPoint3d.getCPtr(dimLinePoint)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public override GcRxClass isA() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbRotatedDimension_isA(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbRotatedDimension_desc();
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcDbRotatedDimension cast(GcRxObject inPtr) {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbRotatedDimension_cast(GcRxObject.getCPtr(inPtr));
    // Wraps the native cast result without ownership, or returns null when it is a zero pointer.
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcDbRotatedDimension(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbRotatedDimension_rxInit();
  }

  public LordeLioPoint3d xLine1Point() {
    // Each call wraps a new native point with ownership, so each returned point is the caller's to
    // dispose and is separate from the dimension.
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.GcDbRotatedDimension_xLine1Point(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Setters that take a wrapper argument check for a pending native exception. A conversion
  /// problem with arg0 surfaces as a thrown exception instead of a status.
  /// </summary>
  public Gcad.ErrorStatus setXLine1Point(LordeLioPoint3d arg0) {
    int ret = pribemexPINVOKE.GcDbRotatedDimension_setXLine1Point(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public LordeLioPoint3d xLine2Point() {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.GcDbRotatedDimension_xLine2Point(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setXLine2Point(LordeLioPoint3d arg0) {
    int ret = pribemexPINVOKE.GcDbRotatedDimension_setXLine2Point(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public LordeLioPoint3d dimLinePoint() {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.GcDbRotatedDimension_dimLinePoint(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setDimLinePoint(LordeLioPoint3d arg0) {
    int ret = pribemexPINVOKE.GcDbRotatedDimension_setDimLinePoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public double oblique() {
    double ret = pribemexPINVOKE.GcDbRotatedDimension_oblique(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setOblique(double arg0) {
    // Takes a plain double, so no pending-exception check follows; the native status is returned
    // directly.
    int ret = pribemexPINVOKE.GcDbRotatedDimension_setOblique(swigCPtr, arg0);
    return (Gcad.ErrorStatus)ret;
  }

  public double rotation() {
    double ret = pribemexPINVOKE.GcDbRotatedDimension_rotation(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setRotation(double arg0) {
    // Same pattern as setOblique: a value argument, no exception check, and the status is cast
    // from int.
    int ret = pribemexPINVOKE.GcDbRotatedDimension_setRotation(swigCPtr, arg0);
    return (Gcad.ErrorStatus)ret;
  }

  public bool jogSymbolOn() {
    bool ret = pribemexPINVOKE.GcDbRotatedDimension_jogSymbolOn(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setJogSymbolOn(bool value) {
    int ret = pribemexPINVOKE.GcDbRotatedDimension_setJogSymbolOn(swigCPtr, value);
    return (Gcad.ErrorStatus)ret;
  }

  public LordeLioPoint3d jogSymbolPosition() {
    // Returns a new owning wrapper around the native jog position point.
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.GcDbRotatedDimension_jogSymbolPosition(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Like the other point setters, this rethrows a pending native exception before returning the
  /// status.
  /// </summary>
  public Gcad.ErrorStatus setJogSymbolPosition(LordeLioPoint3d pt) {
    int ret = pribemexPINVOKE.GcDbRotatedDimension_setJogSymbolPosition(swigCPtr, LordeLioPoint3d.getCPtr(pt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

}
