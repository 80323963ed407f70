/// <summary>
/// Wraps a native 2d bounding block that can be defined by two points or by a base point and two
/// direction vectors, and that exposes queries and updates. Constructors create and own a native
/// object. Getters pass the caller's point and vector wrappers by native pointer, while setters and
/// growth methods return non-owning wrappers from the native call. Most calls that pass wrapper
/// arguments check afterwards for a pending native exception and rethrow it as a managed exception.
/// </summary>
public class LordeLioBoundBlock2d : LordeLioEntity2d {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public LordeLioBoundBlock2d(System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioBoundBlock2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(LordeLioBoundBlock2d obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The handle is copied before Dispose clears it, and ownership is dropped first, so the caller
  /// receives a live native block that it must now free itself.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(LordeLioBoundBlock2d obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs under a lock on this wrapper. The owned native block is deleted once, and the zeroed
  /// handle makes later calls to Dispose skip the delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioBoundBlock2d(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public LordeLioBoundBlock2d() : this(pribemexPINVOKE.new_LordeLioBoundBlock2d__SWIG_0(), true) {
  }

  /// <summary>
  /// Null points pass zero handles. An error the native constructor leaves pending is thrown here,
  /// after the wrapper is already built and owning whatever pointer came back.
  /// </summary>
  public LordeLioBoundBlock2d(LordeLioPoint2d point1, LordeLioPoint2d point2) : this(pribemexPINVOKE.new_LordeLioBoundBlock2d__SWIG_1(LordeLioPoint2d.getCPtr(point1), LordeLioPoint2d.getCPtr(point2)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioBoundBlock2d(LordeLioPoint2d base_, LordeLioVector2d dir1, LordeLioVector2d dir2) : this(pribemexPINVOKE.new_LordeLioBoundBlock2d__SWIG_2(LordeLioPoint2d.getCPtr(base_), LordeLioVector2d.getCPtr(dir1), LordeLioVector2d.getCPtr(dir2)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native block from block's native pointer.
  /// </summary>
  public LordeLioBoundBlock2d(LordeLioBoundBlock2d block) : this(pribemexPINVOKE.new_LordeLioBoundBlock2d__SWIG_3(LordeLioBoundBlock2d.getCPtr(block)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hands the native call pointers to the caller's own point objects rather than copies, so
  /// anything it writes lands in point1 and point2.
  /// </summary>
  public void getMinMaxPoints(LordeLioPoint2d point1, LordeLioPoint2d point2) {
    pribemexPINVOKE.LordeLioBoundBlock2d_getMinMaxPoints(swigCPtr, LordeLioPoint2d.getCPtr(point1), LordeLioPoint2d.getCPtr(point2));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As with getMinMaxPoints, base_, dir1 and dir2 are the caller's own objects passed by native
  /// pointer.
  /// </summary>
  public void get(LordeLioPoint2d base_, LordeLioVector2d dir1, LordeLioVector2d dir2) {
    pribemexPINVOKE.LordeLioBoundBlock2d_get(swigCPtr, LordeLioPoint2d.getCPtr(base_), LordeLioVector2d.getCPtr(dir1), LordeLioVector2d.getCPtr(dir2));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper does not own its native object, so disposing it frees nothing. It must
  /// not be used after the object's owner is disposed. The same holds for the other methods that
  /// return LordeLioBoundBlock2d.
  /// </summary>
  public LordeLioBoundBlock2d set(LordeLioPoint2d point1, LordeLioPoint2d point2) {
    LordeLioBoundBlock2d ret = new LordeLioBoundBlock2d(pribemexPINVOKE.LordeLioBoundBlock2d_set__SWIG_0(swigCPtr, LordeLioPoint2d.getCPtr(point1), LordeLioPoint2d.getCPtr(point2)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioBoundBlock2d set(LordeLioPoint2d base_, LordeLioVector2d dir1, LordeLioVector2d dir2) {
    LordeLioBoundBlock2d ret = new LordeLioBoundBlock2d(pribemexPINVOKE.LordeLioBoundBlock2d_set__SWIG_1(swigCPtr, LordeLioPoint2d.getCPtr(base_), LordeLioVector2d.getCPtr(dir1), LordeLioVector2d.getCPtr(dir2)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// extend takes a point wrapper and checks for a pending native exception; swell and setToBox
  /// pass only plain values and make no such check.
  /// </summary>
  public LordeLioBoundBlock2d extend(LordeLioPoint2d point) {
    LordeLioBoundBlock2d ret = new LordeLioBoundBlock2d(pribemexPINVOKE.LordeLioBoundBlock2d_extend(swigCPtr, LordeLioPoint2d.getCPtr(point)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioBoundBlock2d swell(double distance) {
    LordeLioBoundBlock2d ret = new LordeLioBoundBlock2d(pribemexPINVOKE.LordeLioBoundBlock2d_swell(swigCPtr, distance), false);
    return ret;
  }

  public bool contains(LordeLioPoint2d point) {
    bool ret = pribemexPINVOKE.LordeLioBoundBlock2d_contains(swigCPtr, LordeLioPoint2d.getCPtr(point));
    return ret;
  }

  /// <summary>
  /// A null block sends a zero handle, and the bool comes straight from the native result.
  /// </summary>
  public bool isDisjoint(LordeLioBoundBlock2d block) {
    bool ret = pribemexPINVOKE.LordeLioBoundBlock2d_isDisjoint(swigCPtr, LordeLioBoundBlock2d.getCPtr(block));
    return ret;
  }

  public LordeLioBoundBlock2d assign(LordeLioBoundBlock2d block) {
    LordeLioBoundBlock2d ret = new LordeLioBoundBlock2d(pribemexPINVOKE.LordeLioBoundBlock2d_assign(swigCPtr, LordeLioBoundBlock2d.getCPtr(block)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isBox() {
    bool ret = pribemexPINVOKE.LordeLioBoundBlock2d_isBox(swigCPtr);
    return ret;
  }

  /// <summary>
  /// arg0 is passed to native code unchanged. The returned wrapper is a new managed object, so a
  /// reference comparison with this wrapper is false.
  /// </summary>
  public LordeLioBoundBlock2d setToBox(bool arg0) {
    LordeLioBoundBlock2d ret = new LordeLioBoundBlock2d(pribemexPINVOKE.LordeLioBoundBlock2d_setToBox(swigCPtr, arg0), false);
    return ret;
  }

}
