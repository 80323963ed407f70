/*
 * Wraps a native material color that pairs a GcCmEntityColor with a Method (inherit or override)
 * and a double factor. Instances built by the public constructors own their native object. Those
 * returned by assign, cast, the getters and kNull do not own theirs. Calls that take another
 * wrapper check for a pending native exception afterward and rethrow it.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiMaterialColor : GcRxObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base GcRxObject receives the converted pointer, and swigCPtr keeps the original for
  /// color-specific calls.
  /// </summary>
  public GcGiMaterialColor(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiMaterialColor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGiMaterialColor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcGiMaterialColor obj) {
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
  /// Ownership is cleared before base.Dispose, so the base finds the shared flag false.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiMaterialColor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcGiMaterialColor_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcGiMaterialColor_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcGiMaterialColor cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcGiMaterialColor_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcGiMaterialColor(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcGiMaterialColor_rxInit();
  }

  /// <summary>
  /// setMethod sends these ints: 0 for kInherit and 1 for kOverride.
  /// </summary>
  public enum Method {
    kInherit = 0,
    kOverride = 1
  }

  /// <summary>
  /// Each read builds a new unowned wrapper, so == between two reads is false unless both are null;
  /// compare with equal instead.
  /// </summary>
  public static GcGiMaterialColor kNull {
    get {
      IntPtr cPtr = pribemexPINVOKE.GcGiMaterialColor_kNull_get();
      return (cPtr == IntPtr.Zero) ? null : new GcGiMaterialColor(cPtr, false);
    }
  }

  public GcGiMaterialColor() : this(pribemexPINVOKE.new_GcGiMaterialColor__SWIG_0(), true) {
  }

  /// <summary>
  /// The copy is owned; a null matColor becomes a zero handle before the native call.
  /// </summary>
  public GcGiMaterialColor(GcGiMaterialColor matColor) : this(pribemexPINVOKE.new_GcGiMaterialColor__SWIG_1(GcGiMaterialColor.getCPtr(matColor)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcGiMaterialColor assign(GcGiMaterialColor matColor) {
    // Returns a new unowned wrapper and not this instance.
    GcGiMaterialColor ret = new GcGiMaterialColor(pribemexPINVOKE.GcGiMaterialColor_assign(swigCPtr, GcGiMaterialColor.getCPtr(matColor)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool equal(GcGiMaterialColor matColor) {
    bool ret = pribemexPINVOKE.GcGiMaterialColor_equal(swigCPtr, GcGiMaterialColor.getCPtr(matColor));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void set(GcGiMaterialColor matColor) {
    pribemexPINVOKE.GcGiMaterialColor_set(swigCPtr, GcGiMaterialColor.getCPtr(matColor));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setMethod(Method method) {
    pribemexPINVOKE.GcGiMaterialColor_setMethod(swigCPtr, (int)method);
  }

  /// <summary>
  /// The factor is sent unchecked; any range rule lies in native code.
  /// </summary>
  public virtual void setFactor(double dFactor) {
    pribemexPINVOKE.GcGiMaterialColor_setFactor(swigCPtr, dFactor);
  }

  public virtual void setColor(GcCmEntityColor color) {
    pribemexPINVOKE.GcGiMaterialColor_setColor(swigCPtr, GcCmEntityColor.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Method method() {
    return (Method)pribemexPINVOKE.GcGiMaterialColor_method(swigCPtr);
  }

  public virtual double factor() {
    return pribemexPINVOKE.GcGiMaterialColor_factor(swigCPtr);
  }

  public virtual GcCmEntityColor color() {
    // The returned GcCmEntityColor wrapper does not own its native data.
    return new GcCmEntityColor(pribemexPINVOKE.GcGiMaterialColor_color(swigCPtr), false);
  }
}
