/*
 * Wraps a native 3D point entity over LordeLioEntity3d, holding the original native pointer
 * alongside the upcast one given to the base. Dispose deletes through the 3D entity call when
 * owned, then delegates to the base.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioPointEnt3d : LordeLioEntity3d {
  private HandleRef swigCPtr;

  /// <summary>
  /// swigCPtr keeps the unconverted pointer, which point3d and assign pass to native code.
  /// </summary>
  public LordeLioPointEnt3d(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioPointEnt3d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LordeLioPointEnt3d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(LordeLioPointEnt3d obj) {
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
  /// Clearing the shared inherited ownership flag first leaves it false by the time base.Dispose
  /// runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioPointEnt3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// point3d returns an owning LordeLioPoint3d, while assign returns a non-owning
  /// LordeLioPointEnt3d wrapper.
  /// </summary>
  public LordeLioPoint3d point3d() {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioPointEnt3d_point3d(swigCPtr), true);
    return ret;
  }

  public LordeLioPointEnt3d assign(LordeLioPointEnt3d pnt) {
    LordeLioPointEnt3d ret = new LordeLioPointEnt3d(pribemexPINVOKE.LordeLioPointEnt3d_assign(swigCPtr, LordeLioPointEnt3d.getCPtr(pnt)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
