/*
 * Wraps a native 3D bound block behind a handle. Each instance keeps the native pointer in
 * swigCPtr and passes it to pribemexPINVOKE calls. Most calls that take class-typed arguments then
 * check SWIGPendingException and rethrow any error the native side queued. Instances made by the
 * public constructors own their native object and delete it on Dispose. Wrappers returned by set,
 * extend, swell, assign and setToBox do not own theirs. swigRelease hands ownership to native
 * code, after which this wrapper deletes nothing.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioBoundBlock3d : LordeLioEntity3d {
  /// <summary>
  /// Native pointer for this block. The HandleRef ties it to this wrapper, so the wrapper cannot be
  /// collected while a native call still uses the pointer. Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted by LordeLioBoundBlock3d_SWIGUpcast, while this class
  /// keeps the unconverted one for its own calls. cMemoryOwn decides whether Dispose deletes the
  /// native object.
  /// </summary>
  public LordeLioBoundBlock3d(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioBoundBlock3d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native call receives a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  public static HandleRef getCPtr(LordeLioBoundBlock3d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before calling Dispose, so Dispose skips the native delete and only zeroes
  /// this wrapper's handle. The saved pointer is returned for the new owner to manage. A non-owning
  /// wrapper throws, and null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(LordeLioBoundBlock3d obj) {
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
  /// The lock keeps the delete from running twice. After the first call the handle is zero, so
  /// later calls only reach base.Dispose. A non-owning wrapper just drops its pointer without
  /// deleting.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioBoundBlock3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public LordeLioBoundBlock3d() : this(pribemexPINVOKE.new_LordeLioBoundBlock3d__SWIG_0(), true) {
  }

  /// <summary>
  /// The chained this(...) runs the native constructor first, and any error it queued is thrown
  /// here in the body.
  /// </summary>
  public LordeLioBoundBlock3d(LordeLioPoint3d base_, LordeLioVector3d dir1, LordeLioVector3d dir2, LordeLioVector3d dir3) : this(pribemexPINVOKE.new_LordeLioBoundBlock3d__SWIG_1(LordeLioPoint3d.getCPtr(base_), LordeLioVector3d.getCPtr(dir1), LordeLioVector3d.getCPtr(dir2), LordeLioVector3d.getCPtr(dir3)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioBoundBlock3d(LordeLioBoundBlock3d block) : this(pribemexPINVOKE.new_LordeLioBoundBlock3d__SWIG_2(LordeLioBoundBlock3d.getCPtr(block)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The method returns nothing, so the two points can only come back through the point objects the
  /// caller passes in.
  /// </summary>
  public void getMinMaxPoints(LordeLioPoint3d point1, LordeLioPoint3d point2) {
    pribemexPINVOKE.LordeLioBoundBlock3d_getMinMaxPoints(swigCPtr, LordeLioPoint3d.getCPtr(point1), LordeLioPoint3d.getCPtr(point2));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void get(LordeLioPoint3d base_, LordeLioVector3d dir1, LordeLioVector3d dir2, LordeLioVector3d dir3) {
    pribemexPINVOKE.LordeLioBoundBlock3d_get(swigCPtr, LordeLioPoint3d.getCPtr(base_), LordeLioVector3d.getCPtr(dir1), LordeLioVector3d.getCPtr(dir2), LordeLioVector3d.getCPtr(dir3));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the pointer returned by the native call with ownership false, so disposing the result
  /// never deletes that native object. Its lifetime stays with whichever wrapper owns it.
  /// </summary>
  public LordeLioBoundBlock3d set(LordeLioPoint3d point1, LordeLioPoint3d point2) {
    LordeLioBoundBlock3d ret = new LordeLioBoundBlock3d(pribemexPINVOKE.LordeLioBoundBlock3d_set__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(point1), LordeLioPoint3d.getCPtr(point2)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioBoundBlock3d set(LordeLioPoint3d base_, LordeLioVector3d dir1, LordeLioVector3d dir2, LordeLioVector3d dir3) {
    LordeLioBoundBlock3d ret = new LordeLioBoundBlock3d(pribemexPINVOKE.LordeLioBoundBlock3d_set__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(base_), LordeLioVector3d.getCPtr(dir1), LordeLioVector3d.getCPtr(dir2), LordeLioVector3d.getCPtr(dir3)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioBoundBlock3d extend(LordeLioPoint3d point) {
    LordeLioBoundBlock3d ret = new LordeLioBoundBlock3d(pribemexPINVOKE.LordeLioBoundBlock3d_extend(swigCPtr, LordeLioPoint3d.getCPtr(point)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only a double, and no pending-exception check follows the call, unlike extend.
  /// </summary>
  public LordeLioBoundBlock3d swell(double distance) {
    LordeLioBoundBlock3d ret = new LordeLioBoundBlock3d(pribemexPINVOKE.LordeLioBoundBlock3d_swell(swigCPtr, distance), false);
    return ret;
  }

  /// <summary>
  /// The boolean comes straight from the native call. No pending-exception check follows, so a null
  /// point simply reaches native code as a zero handle.
  /// </summary>
  public bool contains(LordeLioPoint3d point) {
    return pribemexPINVOKE.LordeLioBoundBlock3d_contains(swigCPtr, LordeLioPoint3d.getCPtr(point));
  }

  public bool isDisjoint(LordeLioBoundBlock3d block) {
    return pribemexPINVOKE.LordeLioBoundBlock3d_isDisjoint(swigCPtr, LordeLioBoundBlock3d.getCPtr(block));
  }

  public LordeLioBoundBlock3d assign(LordeLioBoundBlock3d block) {
    LordeLioBoundBlock3d ret = new LordeLioBoundBlock3d(pribemexPINVOKE.LordeLioBoundBlock3d_assign(swigCPtr, LordeLioBoundBlock3d.getCPtr(block)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isBox() {
    return pribemexPINVOKE.LordeLioBoundBlock3d_isBox(swigCPtr);
  }

  /// <summary>
  /// Like swell, the result does not own its native object, and no pending-exception check follows
  /// the call.
  /// </summary>
  public LordeLioBoundBlock3d setToBox(bool arg0) {
    LordeLioBoundBlock3d ret = new LordeLioBoundBlock3d(pribemexPINVOKE.LordeLioBoundBlock3d_setToBox(swigCPtr, arg0), false);
    return ret;
  }

}
