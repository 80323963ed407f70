
/*
 * Wraps a native drawable reactor whose notification methods (regen start and end, modified,
 * erased, hand-over, added) each forward the stored handle and wrapped drawables to
 * pribemexPINVOKE. Objects made with the parameterless constructor own their native reactor and
 * delete it on Dispose; objects built from a raw pointer with false, as cast does, never delete
 * it. Overloads with the same name reach different native entry points, told apart by their
 * suffix.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiDrawableReactor : GcRxObject {
  /// <summary>
  /// Handle typed for this class, kept apart from the base class's upcast pointer and zeroed once
  /// Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;

  public GcGiDrawableReactor(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiDrawableReactor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGiDrawableReactor obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcGiDrawableReactor obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiDrawableReactor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcGiDrawableReactor_isA(swigCPtr);
    GcRxClass ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static GcRxClass desc() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcGiDrawableReactor_desc();
    GcRxClass ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static new GcGiDrawableReactor cast(GcRxObject inPtr) {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcGiDrawableReactor_cast(GcRxObject.getCPtr(inPtr));
    GcGiDrawableReactor ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcGiDrawableReactor(cPtr, false);
    return ret;
  }

  public static void rxInit() {
    pribemexPINVOKE.GcGiDrawableReactor_rxInit();
  }

  public virtual void beginRegen(GcGiDrawable arg0, GcGiDrawableReactor.RegenFlags arg1) {
    // The enum crosses as its int value, so k2DRegen passes 0 and k3DRegen passes 1.
    pribemexPINVOKE.GcGiDrawableReactor_beginRegen(swigCPtr, GcGiDrawable.getCPtr(arg0), (int)arg1);
  }

  public virtual void endRegen(GcGiDrawable arg0, GcGiDrawableReactor.RegenFlags arg1) {
    pribemexPINVOKE.GcGiDrawableReactor_endRegen(swigCPtr, GcGiDrawable.getCPtr(arg0), (int)arg1);
  }

  public virtual void modified(GcGiDrawable arg0) {
    // The one-argument overload calls the __SWIG_0 entry point; the overload that also takes a
    // long calls __SWIG_1.
    pribemexPINVOKE.GcGiDrawableReactor_modified__SWIG_0(swigCPtr, GcGiDrawable.getCPtr(arg0));
  }

  public virtual void erased(GcGiDrawable arg0) {
    pribemexPINVOKE.GcGiDrawableReactor_erased__SWIG_0(swigCPtr, GcGiDrawable.getCPtr(arg0));
  }

  public virtual void handOverTo(GcGiDrawable arg0, GcGiDrawable arg1) {
    // Both drawables go through getCPtr, so either one may be null and then arrives as a zero
    // handle.
    pribemexPINVOKE.GcGiDrawableReactor_handOverTo(swigCPtr, GcGiDrawable.getCPtr(arg0), GcGiDrawable.getCPtr(arg1));
  }

  public virtual void erased(GcGiDrawable arg0, long arg1) {
    pribemexPINVOKE.GcGiDrawableReactor_erased__SWIG_1(swigCPtr, GcGiDrawable.getCPtr(arg0), arg1);
  }

  public virtual void modified(GcGiDrawable arg0, long arg1) {
    pribemexPINVOKE.GcGiDrawableReactor_modified__SWIG_1(swigCPtr, GcGiDrawable.getCPtr(arg0), arg1);
  }

  public virtual void added(GcGiDrawable arg0, long arg1, long arg2) {
    // Both long values are passed unchanged after the drawable handle.
    pribemexPINVOKE.GcGiDrawableReactor_added(swigCPtr, GcGiDrawable.getCPtr(arg0), arg1, arg2);
  }

  /// <summary>
  /// Creates a new native reactor and takes ownership of it, so Dispose or swigRelease decides when
  /// it is freed.
  /// </summary>
  public GcGiDrawableReactor() : this(pribemexPINVOKE.new_GcGiDrawableReactor(), true) {
  }

  /// <summary>
  /// Explicit values keep these members in line with the ints that beginRegen and endRegen send.
  /// </summary>
  public enum RegenFlags {
    k2DRegen = 0,
    k3DRegen = 1
  }

}

