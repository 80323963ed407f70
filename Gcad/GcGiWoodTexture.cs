/*
 * Wraps a native wood procedural texture in a managed object that holds a HandleRef to it, plus an
 * ownership flag kept by the base class that says whether this wrapper must delete it. The
 * constructors create a native object and take ownership. isA, desc, cast, assign and the color
 * getters wrap existing native pointers without owning them. Every call goes through
 * pribemexPINVOKE, and several calls then check for an exception left pending by native code and
 * rethrow it. Dispose deletes the native object only while it is owned, then clears the handle so
 * later calls pass a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiWoodTexture : GcGiProceduralTexture {
  private HandleRef swigCPtr;
  
  /// <summary>
  /// The base class gets the pointer converted by the upcast call, while swigCPtr keeps the pointer
  /// as this type; both share the ownership flag passed as cMemoryOwn.
  /// </summary>
  public GcGiWoodTexture(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiWoodTexture_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(GcGiWoodTexture obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Hands the native object to the caller. Ownership is cleared before Dispose, so Dispose only
  /// zeroes the handle and the returned HandleRef still points to a live object. A null argument
  /// yields a zero handle, and a wrapper that doesn't own its object throws.
  /// </summary>
  public static new HandleRef swigRelease(GcGiWoodTexture obj) {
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
  /// A second call is harmless, because the first call zeroes swigCPtr and the check then skips
  /// deletion; base.Dispose runs either way.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiWoodTexture(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcGiWoodTexture_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcGiWoodTexture_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcGiWoodTexture cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcGiWoodTexture_cast(GcRxObject.getCPtr(inPtr));
    // A zero pointer from the native cast means the object isn't of this type, so null is
    // returned; otherwise the new wrapper doesn't own the object.
    return (cPtr == IntPtr.Zero) ? null : new GcGiWoodTexture(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcGiWoodTexture_rxInit();
  }

  public GcGiWoodTexture() : this(pribemexPINVOKE.new_GcGiWoodTexture__SWIG_0(), true) {
  }

  /// <summary>
  /// Checking for a pending exception after construction lets a failure in the native copy surface
  /// as a managed exception.
  /// </summary>
  public GcGiWoodTexture(GcGiWoodTexture texture) : this(pribemexPINVOKE.new_GcGiWoodTexture__SWIG_1(GcGiWoodTexture.getCPtr(texture)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public new GcGiWoodTexture assign(GcGiWoodTexture texture) {
    // The result wraps the pointer returned by native assignment with ownership false, so
    // disposing it never deletes the native object.
    GcGiWoodTexture ret = new GcGiWoodTexture(pribemexPINVOKE.GcGiWoodTexture_assign(swigCPtr, GcGiWoodTexture.getCPtr(texture)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool equal(GcGiMaterialTexture texture) {
    bool ret = pribemexPINVOKE.GcGiWoodTexture_equal(swigCPtr, GcGiMaterialTexture.getCPtr(texture));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus copyFrom(GcRxObject other) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcGiWoodTexture_copyFrom(swigCPtr, GcRxObject.getCPtr(other));
    return ret;
  }

  public virtual void setColor1(GcGiMaterialColor woodColor1) {
    pribemexPINVOKE.GcGiWoodTexture_setColor1(swigCPtr, GcGiMaterialColor.getCPtr(woodColor1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual GcGiMaterialColor color1() {
    // The returned color is wrapped without ownership, so disposing it leaves the native color
    // alone.
    GcGiMaterialColor ret = new GcGiMaterialColor(pribemexPINVOKE.GcGiWoodTexture_color1(swigCPtr), false);
    return ret;
  }

  public virtual void setColor2(GcGiMaterialColor woodColor2) {
    pribemexPINVOKE.GcGiWoodTexture_setColor2(swigCPtr, GcGiMaterialColor.getCPtr(woodColor2));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual GcGiMaterialColor color2() {
    GcGiMaterialColor ret = new GcGiMaterialColor(pribemexPINVOKE.GcGiWoodTexture_color2(swigCPtr), false);
    return ret;
  }

  public virtual void setRadialNoise(double radialNoise) {
    // Unlike the color setters, this call doesn't check for a pending native exception afterwards.
    pribemexPINVOKE.GcGiWoodTexture_setRadialNoise(swigCPtr, radialNoise);
  }

  public virtual double radialNoise() {
    double ret = pribemexPINVOKE.GcGiWoodTexture_radialNoise(swigCPtr);
    return ret;
  }

  public virtual void setAxialNoise(double axialNoise) {
    pribemexPINVOKE.GcGiWoodTexture_setAxialNoise(swigCPtr, axialNoise);
  }

  public virtual double axialNoise() {
    double ret = pribemexPINVOKE.GcGiWoodTexture_axialNoise(swigCPtr);
    return ret;
  }

  public virtual void setGrainThickness(double grainThickness) {
    pribemexPINVOKE.GcGiWoodTexture_setGrainThickness(swigCPtr, grainThickness);
  }

  public virtual double grainThickness() {
    double ret = pribemexPINVOKE.GcGiWoodTexture_grainThickness(swigCPtr);
    return ret;
  }
}
