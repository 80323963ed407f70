/*
 * Wraps a native 2D point entity on top of LordeLioEntity2d, keeping its own pointer next to the
 * upcast one held by the base. Disposal deletes through the entity-specific native call when
 * owned, clears this class's handle, then runs the base cleanup.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioPointEnt2d : LordeLioEntity2d {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the native upcast, while swigCPtr keeps the
  /// original for this class's own calls.
  /// </summary>
  public LordeLioPointEnt2d(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioPointEnt2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LordeLioPointEnt2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(LordeLioPointEnt2d obj) {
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
  /// swigCMemOwn is the inherited flag, so clearing it before the delete means base.Dispose sees it
  /// already false.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioPointEnt2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public LordeLioPoint2d point2d() {
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.LordeLioPointEnt2d_point2d(swigCPtr), true);
    return ret;
  }

  public LordeLioPointEnt2d assign(LordeLioPointEnt2d pnt) {
    LordeLioPointEnt2d ret = new LordeLioPointEnt2d(pribemexPINVOKE.LordeLioPointEnt2d_assign(swigCPtr, LordeLioPointEnt2d.getCPtr(pnt)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
