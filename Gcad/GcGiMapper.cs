/*
 * Wraps a native mapper that controls how a material is placed on geometry: projection kind,
 * automatic transform mode, a 3D transform matrix, and separate U and V tiling. It derives from
 * GcGiParameter and gives the base a pointer converted by GcGiMapper_SWIGUpcast, while keeping its
 * own swigCPtr for mapper calls. The swigCMemOwn flag comes from the base and is shared by both
 * levels. Calls that take another wrapper check pribemexPINVOKE.SWIGPendingException after the
 * native call and rethrow any exception queued there.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiMapper : GcGiParameter {
  /// <summary>
  /// This is kept apart from the base class handle because the base holds the pointer converted to
  /// GcGiParameter, which need not be the same address.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor runs first with the upcast pointer, and only then is this class's own
  /// handle set.
  /// </summary>
  public GcGiMapper(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiMapper_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGiMapper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcGiMapper obj) {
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
  /// The native object is deleted through delete_GcGiMapper, and ownership is cleared before
  /// base.Dispose runs, so the shared swigCMemOwn is already false when the base sees it.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiMapper(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcGiMapper_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcGiMapper_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcGiMapper cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcGiMapper_cast(GcRxObject.getCPtr(inPtr));
    // Returns null when the native cast gives a zero pointer; a null inPtr is sent as a zero
    // handle. The result never owns the native object.
    return (cPtr == IntPtr.Zero) ? null : new GcGiMapper(cPtr, false);
  }

  /// <summary>
  /// kInheritAutoTransform is 0 and the others are the distinct bits 1, 2 and 4. setAutoTransform
  /// sends the int unchanged.
  /// </summary>
  public enum AutoTransform {
    kInheritAutoTransform = 0,
    kNone = 1,
    kObject = 2,
    kModel = 4
  }

  /// <summary>
  /// Members take implicit values 0 through 4 in declaration order, and setProjection sends those
  /// ints. Reordering the members changes what native code receives.
  /// </summary>
  public enum Projection {
    kInheritProjection,
    kPlanar,
    kBox,
    kCylinder,
    kSphere
  }

  /// <summary>
  /// Returns an unowned wrapper around the pointer the native call gives, or null for zero.
  /// </summary>
  public SWIGTYPE_p_GcGiImpMapper write() {
    IntPtr cPtr = pribemexPINVOKE.GcGiMapper_write(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_GcGiImpMapper(cPtr, false);
  }

  public SWIGTYPE_p_GcGiImpMapper read() {
    IntPtr cPtr = pribemexPINVOKE.GcGiMapper_read(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_GcGiImpMapper(cPtr, false);
  }

  /// <summary>
  /// The new native object is owned, so Dispose or the finalizer deletes it.
  /// </summary>
  public GcGiMapper() : this(pribemexPINVOKE.new_GcGiMapper__SWIG_0(), true) {
  }

  /// <summary>
  /// The native copy is owned by this wrapper. A null mapper is sent as a zero handle, and any
  /// pending native exception is rethrown after construction.
  /// </summary>
  public GcGiMapper(GcGiMapper mapper) : this(pribemexPINVOKE.new_GcGiMapper__SWIG_1(GcGiMapper.getCPtr(mapper)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcGiMapper assign(GcGiMapper mapper) {
    // Returns a new unowned wrapper around the pointer native assign gives, not this instance, so
    // disposing the result leaves the native object alive.
    GcGiMapper ret = new GcGiMapper(pribemexPINVOKE.GcGiMapper_assign(swigCPtr, GcGiMapper.getCPtr(mapper)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool equal(GcGiMapper mapper) {
    bool ret = pribemexPINVOKE.GcGiMapper_equal(swigCPtr, GcGiMapper.getCPtr(mapper));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool notEqual(GcGiMapper mapper) {
    bool ret = pribemexPINVOKE.GcGiMapper_notEqual(swigCPtr, GcGiMapper.getCPtr(mapper));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void set(GcGiMapper mapper) {
    pribemexPINVOKE.GcGiMapper_set(swigCPtr, GcGiMapper.getCPtr(mapper));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setProjection(Projection projection) {
    pribemexPINVOKE.GcGiMapper_setProjection(swigCPtr, (int)projection);
  }

  public virtual void setAutoTransform(AutoTransform autoTransform) {
    pribemexPINVOKE.GcGiMapper_setAutoTransform(swigCPtr, (int)autoTransform);
  }

  public virtual void setTransform(LordeLioMatrix3d transform) {
    pribemexPINVOKE.GcGiMapper_setTransform(swigCPtr, LordeLioMatrix3d.getCPtr(transform));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Projection projection() {
    return (Projection)pribemexPINVOKE.GcGiMapper_projection(swigCPtr);
  }

  public virtual AutoTransform autoTransform() {
    return (AutoTransform)pribemexPINVOKE.GcGiMapper_autoTransform(swigCPtr);
  }

  public virtual LordeLioMatrix3d transform() {
    // The matrix wrapper is created without ownership, so disposing it does not delete the native
    // transform it wraps.
    return new LordeLioMatrix3d(pribemexPINVOKE.GcGiMapper_transform(swigCPtr), false);
  }

  /// <summary>
  /// The explicit values 0 through 4 are what setUTiling and setVTiling send. U and V are stored
  /// and read independently.
  /// </summary>
  public enum Tiling {
    kInheritTiling = 0,
    kTile = 1,
    kCrop = 2,
    kClamp = 3,
    kMirror = 4
  }

  public void setUTiling(Tiling tiling) {
    pribemexPINVOKE.GcGiMapper_setUTiling(swigCPtr, (int)tiling);
  }

  public void setVTiling(Tiling tiling) {
    pribemexPINVOKE.GcGiMapper_setVTiling(swigCPtr, (int)tiling);
  }

  public Tiling uTiling() {
    return (Tiling)pribemexPINVOKE.GcGiMapper_uTiling(swigCPtr);
  }

  public Tiling vTiling() {
    return (Tiling)pribemexPINVOKE.GcGiMapper_vTiling(swigCPtr);
  }

}
