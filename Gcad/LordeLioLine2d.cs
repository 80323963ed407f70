/*
 * Wraps a native 2D line as a subclass of the linear-entity wrapper. It keeps its own pointer,
 * while the base receives an upcast of that same pointer. Constructors build owning wrappers from
 * a point and vector, two points, or a copy. set and assign return non-owning wrappers and rethrow
 * pending native exceptions. Disposal deletes through the line's own delete entry point and then
 * lets the base drop its handle.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioLine2d : LordeLioLinearEnt2d {
  /// <summary>
  /// Hides the base class's handle; this one holds the derived-type pointer that the line-specific
  /// native calls receive.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Base and derived share the single inherited ownership flag, so one wrapper owns the native
  /// object once, not once per level.
  /// </summary>
  public LordeLioLine2d(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioLine2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LordeLioLine2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(LordeLioLine2d obj) {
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
  /// The flag is cleared before the line delete, so when base.Dispose runs it sees a non-owning
  /// wrapper and the object is deleted only through the line's entry point.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioLine2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public LordeLioLine2d() : this(pribemexPINVOKE.new_LordeLioLine2d__SWIG_0(), true) {
  }

  public LordeLioLine2d(LordeLioLine2d line) : this(pribemexPINVOKE.new_LordeLioLine2d__SWIG_1(LordeLioLine2d.getCPtr(line)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioLine2d(LordeLioPoint2d pnt, LordeLioVector2d vec) : this(pribemexPINVOKE.new_LordeLioLine2d__SWIG_2(LordeLioPoint2d.getCPtr(pnt), LordeLioVector2d.getCPtr(vec)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioLine2d(LordeLioPoint2d pnt1, LordeLioPoint2d pnt2) : this(pribemexPINVOKE.new_LordeLioLine2d__SWIG_3(LordeLioPoint2d.getCPtr(pnt1), LordeLioPoint2d.getCPtr(pnt2)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each read returns a fresh non-owning wrapper around the native constant, or null when the
  /// native side gives a zero pointer.
  /// </summary>
  public static LordeLioLine2d kXAxis {
    get {
      IntPtr cPtr = pribemexPINVOKE.LordeLioLine2d_kXAxis_get();
      LordeLioLine2d ret = (cPtr == IntPtr.Zero) ? null : new LordeLioLine2d(cPtr, false);
      return ret;
    } 
  }

  public static LordeLioLine2d kYAxis {
    get {
      IntPtr cPtr = pribemexPINVOKE.LordeLioLine2d_kYAxis_get();
      LordeLioLine2d ret = (cPtr == IntPtr.Zero) ? null : new LordeLioLine2d(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The returned wrapper does not own its pointer. A null point or vector reaches the native call
  /// as a null pointer, and any pending native exception is rethrown.
  /// </summary>
  public LordeLioLine2d set(LordeLioPoint2d pnt, LordeLioVector2d vec) {
    LordeLioLine2d tmpRet = new LordeLioLine2d(pribemexPINVOKE.LordeLioLine2d_set__SWIG_0(swigCPtr, LordeLioPoint2d.getCPtr(pnt), LordeLioVector2d.getCPtr(vec)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return tmpRet;
  }

  public LordeLioLine2d set(LordeLioPoint2d pnt1, LordeLioPoint2d pnt2) {
    LordeLioLine2d tmpRet = new LordeLioLine2d(pribemexPINVOKE.LordeLioLine2d_set__SWIG_1(swigCPtr, LordeLioPoint2d.getCPtr(pnt1), LordeLioPoint2d.getCPtr(pnt2)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return tmpRet;
  }

  public LordeLioLine2d assign(LordeLioLine2d line) {
    LordeLioLine2d tmpRet = new LordeLioLine2d(pribemexPINVOKE.LordeLioLine2d_assign(swigCPtr, LordeLioLine2d.getCPtr(line)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return tmpRet;
  }

}
