/*
 * Wraps a native shape entity behind pribemexPINVOKE calls, keeping the native pointer in swigCPtr
 * and forwarding each getter and setter to the matching native function. The constructors create a
 * native object and make this wrapper its owner, while cast and the descriptor lookups produce
 * wrappers that do not own what they point to. Dispose deletes the native object only while
 * ownership is held, and swigRelease hands that ownership to the caller instead. Calls taking
 * object arguments check SWIGPendingException afterward so a native-side error resurfaces as a
 * managed exception.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbShape : GcDbEntity {
  /// <summary>
  /// Pointer to the derived native object, separate from the upcast pointer given to the base;
  /// HandleRef ties it to this wrapper so the wrapper stays reachable while a native call uses it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose will delete the native object; pass false for pointers
  /// owned elsewhere.
  /// </summary>
  public GcDbShape(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbShape_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbShape obj) {
    // A null wrapper becomes a zero handle, so native functions receive a null pointer rather than
    // a managed null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbShape obj) {
    if (obj != null) {
      // Only an owning wrapper can give ownership away; otherwise two parties could end up
      // deleting the same native object.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose so Dispose skips the native delete and only zeroes this
      // wrapper's handle; the saved ptr still refers to the live native object for the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock keeps two concurrent Dispose calls from both seeing a nonzero handle and deleting
    // twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership before the delete, and zeroing the handle afterward, make a second
          // Dispose a no-op here; base.Dispose still runs each time.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbShape(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GcDbShape() : this(pribemexPINVOKE.new_GcDbShape__SWIG_0(), true) {
  }

  public GcDbShape(LordeLioPoint3d position, double size, double rotation, double widthFactor) : this(pribemexPINVOKE.new_GcDbShape__SWIG_1(LordeLioPoint3d.getCPtr(position), size, rotation, widthFactor), true) {
    // The native constructor records errors instead of throwing across the boundary; this rethrows
    // them once the wrapper exists.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbShape(LordeLioPoint3d position, double size, double rotation) : this(pribemexPINVOKE.new_GcDbShape__SWIG_2(LordeLioPoint3d.getCPtr(position), size, rotation), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbShape(LordeLioPoint3d position, double size) : this(pribemexPINVOKE.new_GcDbShape__SWIG_3(LordeLioPoint3d.getCPtr(position), size), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbShape_isA(swigCPtr);
    // Class descriptors are wrapped with ownership false, so disposing the result never deletes
    // the native descriptor; a zero pointer maps to null.
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbShape_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcDbShape cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbShape_cast(GcRxObject.getCPtr(inPtr));
    // Yields null when the native cast returns a null pointer; otherwise a non-owning view of the
    // same native object as inPtr.
    return (cPtr == IntPtr.Zero) ? null : new GcDbShape(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbShape_rxInit();
  }

  public LordeLioPoint3d position() {
    // The returned point wrapper owns the native pointer it is given and deletes it on its own
    // Dispose, independent of this shape.
    return new LordeLioPoint3d(pribemexPINVOKE.GcDbShape_position(swigCPtr), true);
  }

  /// <summary>
  /// Setters taking object arguments check for a pending native exception; those taking plain
  /// doubles or shorts only convert the returned int into ErrorStatus.
  /// </summary>
  public Gcad.ErrorStatus setPosition(LordeLioPoint3d arg0) {
    int ret = pribemexPINVOKE.GcDbShape_setPosition(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public double size() {
    return pribemexPINVOKE.GcDbShape_size(swigCPtr);
  }

  public Gcad.ErrorStatus setSize(double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbShape_setSize(swigCPtr, arg0);
  }

  /// <summary>
  /// Fills the caller's GcString and reports a status, whereas the parameterless overload returns
  /// the name directly as a managed string.
  /// </summary>
  public Gcad.ErrorStatus name(GcString sName) {
    int ret = pribemexPINVOKE.GcDbShape_name__SWIG_0(swigCPtr, GcString.getCPtr(sName));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public string name() {
    return pribemexPINVOKE.GcDbShape_name__SWIG_1(swigCPtr);
  }

  public Gcad.ErrorStatus setName(string arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbShape_setName(swigCPtr, arg0);
  }

  public double rotation() {
    return pribemexPINVOKE.GcDbShape_rotation(swigCPtr);
  }

  public Gcad.ErrorStatus setRotation(double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbShape_setRotation(swigCPtr, arg0);
  }

  public double widthFactor() {
    return pribemexPINVOKE.GcDbShape_widthFactor(swigCPtr);
  }

  public Gcad.ErrorStatus setWidthFactor(double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbShape_setWidthFactor(swigCPtr, arg0);
  }

  public double oblique() {
    return pribemexPINVOKE.GcDbShape_oblique(swigCPtr);
  }

  public Gcad.ErrorStatus setOblique(double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbShape_setOblique(swigCPtr, arg0);
  }

  public double thickness() {
    return pribemexPINVOKE.GcDbShape_thickness(swigCPtr);
  }

  public Gcad.ErrorStatus setThickness(double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbShape_setThickness(swigCPtr, arg0);
  }

  public LordeLioVector3d normal() {
    return new LordeLioVector3d(pribemexPINVOKE.GcDbShape_normal(swigCPtr), true);
  }

  public Gcad.ErrorStatus setNormal(LordeLioVector3d arg0) {
    int ret = pribemexPINVOKE.GcDbShape_setNormal(swigCPtr, LordeLioVector3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public override bool isPlanar() {
    return pribemexPINVOKE.GcDbShape_isPlanar(swigCPtr);
  }

  public override Gcad.ErrorStatus getPlane(LordeLioPlane arg0, out GcDb.Planarity arg1) {
    // Starts at 0 and is copied into arg1 in the finally block, so arg1 is assigned even when a
    // pending exception is rethrown; if the native call never writes it, arg1 becomes
    // (GcDb.Planarity)0.
    int arg1Out = 0 ;
    try {
      int ret = pribemexPINVOKE.GcDbShape_getPlane(swigCPtr, LordeLioPlane.getCPtr(arg0), out arg1Out);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    } finally { arg1 = (GcDb.Planarity)arg1Out; }
  }

  public short shapeNumber() {
    return pribemexPINVOKE.GcDbShape_shapeNumber(swigCPtr);
  }

  public Gcad.ErrorStatus setShapeNumber(short arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbShape_setShapeNumber(swigCPtr, arg0);
  }

  public GcDbObjectId styleId() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbShape_styleId(swigCPtr), true);
  }

  public Gcad.ErrorStatus setStyleId(GcDbObjectId id) {
    int ret = pribemexPINVOKE.GcDbShape_setStyleId(swigCPtr, GcDbObjectId.getCPtr(id));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Returns an object id wrapper that owns its native pointer, in the same way as styleId.
  /// </summary>
  public GcDbObjectId shapeIndex() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbShape_shapeIndex(swigCPtr), true);
  }

  public Gcad.ErrorStatus setShapeIndex(GcDbObjectId id) {
    int ret = pribemexPINVOKE.GcDbShape_setShapeIndex(swigCPtr, GcDbObjectId.getCPtr(id));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }
}
