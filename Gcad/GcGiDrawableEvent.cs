/*
 * Wraps the native drawable-event broadcaster. Reactors are added and removed through it, and
 * begin/end regen, modified, erased, hand-over and added notifications are sent through it. The
 * native object is reached through instance(), which returns a non-owning wrapper each time. Every
 * send method passes drawable handles via GcGiDrawable.getCPtr. Enum flags are passed as int, and
 * parent ids and database pointers as long. Disposal differs from the other wrappers, because an
 * owning wrapper cannot delete the native object.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiDrawableEvent : GcRxObject {
  private HandleRef swigCPtr;

  public GcGiDrawableEvent(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiDrawableEvent_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGiDrawableEvent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcGiDrawableEvent obj) {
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
  /// When the wrapper owns the object, the flag is cleared and MethodAccessException is thrown
  /// before the handle is zeroed or base.Dispose runs. Non-owning wrappers, such as those from
  /// instance(), just zero the handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcGiDrawableEvent_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcGiDrawableEvent_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcGiDrawableEvent cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcGiDrawableEvent_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcGiDrawableEvent(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcGiDrawableEvent_rxInit();
  }

  public static GcGiDrawableEvent instance() {
    // The wrapper is created non-owning, so disposing it never reaches the throwing branch. Each
    // call makes a new wrapper around the pointer the native side returns.
    GcGiDrawableEvent ret = new GcGiDrawableEvent(pribemexPINVOKE.GcGiDrawableEvent_instance(), false);
    return ret;
  }

  public virtual void addReactor(GcGiDrawableReactor pReactor) {
    // Only the reactor's handle is passed, and the managed reactor wrapper is not stored here.
    pribemexPINVOKE.GcGiDrawableEvent_addReactor(swigCPtr, GcGiDrawableReactor.getCPtr(pReactor));
  }

  public virtual void removeReactor(GcGiDrawableReactor pReactor) {
    pribemexPINVOKE.GcGiDrawableEvent_removeReactor(swigCPtr, GcGiDrawableReactor.getCPtr(pReactor));
  }

  public virtual void sendBeginRegen(GcGiDrawable pDrawable, GcGiDrawableReactor.RegenFlags flags) {
    // RegenFlags is converted to int for the native call, and sendEndRegen does the same.
    pribemexPINVOKE.GcGiDrawableEvent_sendBeginRegen(swigCPtr, GcGiDrawable.getCPtr(pDrawable), (int)flags);
  }

  public virtual void sendEndRegen(GcGiDrawable pDrawable, GcGiDrawableReactor.RegenFlags flags) {
    pribemexPINVOKE.GcGiDrawableEvent_sendEndRegen(swigCPtr, GcGiDrawable.getCPtr(pDrawable), (int)flags);
  }

  public virtual void sendModified(GcGiDrawable pDrawable) {
    // This overload and the parentID overload below call separate native entry points. The same
    // pairing applies to sendErased.
    pribemexPINVOKE.GcGiDrawableEvent_sendModified__SWIG_0(swigCPtr, GcGiDrawable.getCPtr(pDrawable));
  }

  public virtual void sendErased(GcGiDrawable pDrawable) {
    pribemexPINVOKE.GcGiDrawableEvent_sendErased__SWIG_0(swigCPtr, GcGiDrawable.getCPtr(pDrawable));
  }

  public virtual void sendHandOverTo(GcGiDrawable pDrawableFrom, GcGiDrawable pDrawableTo) {
    // Both drawables are passed as handles, in from-then-to order.
    pribemexPINVOKE.GcGiDrawableEvent_sendHandOverTo(swigCPtr, GcGiDrawable.getCPtr(pDrawableFrom), GcGiDrawable.getCPtr(pDrawableTo));
  }

  public virtual void sendErased(GcGiDrawable pDrawable, long parentID) {
    pribemexPINVOKE.GcGiDrawableEvent_sendErased__SWIG_1(swigCPtr, GcGiDrawable.getCPtr(pDrawable), parentID);
  }

  public virtual void sendModified(GcGiDrawable pDrawable, long parentID) {
    pribemexPINVOKE.GcGiDrawableEvent_sendModified__SWIG_1(swigCPtr, GcGiDrawable.getCPtr(pDrawable), parentID);
  }

  public virtual void sendAdded(GcGiDrawable pDrawable, long parentID, long databasePtr) {
    // databasePtr is passed as a plain long, not a wrapper, so no ownership or null mapping
    // applies to it.
    pribemexPINVOKE.GcGiDrawableEvent_sendAdded(swigCPtr, GcGiDrawable.getCPtr(pDrawable), parentID, databasePtr);
  }

}
