/*
 * Wraps a native 3D line as a subclass of the 3D linear-entity wrapper, passing an upcast of its
 * pointer to the base while keeping the derived pointer for its own calls. Constructors create
 * owning wrappers from a point and vector, two points, or another line. The three axis constants
 * and the set and assign methods return non-owning wrappers. Disposal deletes through the 3D
 * line's delete entry point before the base releases its handle.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioLine3d : LordeLioLinearEnt3d {
  /// <summary>
  /// Separate from the base's private handle; line-specific native calls get this derived-type
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The ownership flag is stored once in the base, so base and derived wrappers never both claim
  /// the native object.
  /// </summary>
  public LordeLioLine3d(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioLine3d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LordeLioLine3d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(LordeLioLine3d obj) {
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
  /// Clearing the flag before the delete leaves the base Dispose with a non-owning view, so the
  /// native object is deleted once, through delete_LordeLioLine3d.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioLine3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public LordeLioLine3d() : this(pribemexPINVOKE.new_LordeLioLine3d__SWIG_0(), true) {
  }

  public LordeLioLine3d(LordeLioLine3d line) : this(pribemexPINVOKE.new_LordeLioLine3d__SWIG_1(LordeLioLine3d.getCPtr(line)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioLine3d(LordeLioPoint3d pnt, LordeLioVector3d vec) : this(pribemexPINVOKE.new_LordeLioLine3d__SWIG_2(LordeLioPoint3d.getCPtr(pnt), LordeLioVector3d.getCPtr(vec)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioLine3d(LordeLioPoint3d pnt1, LordeLioPoint3d pnt2) : this(pribemexPINVOKE.new_LordeLioLine3d__SWIG_3(LordeLioPoint3d.getCPtr(pnt1), LordeLioPoint3d.getCPtr(pnt2)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// kXAxis, kYAxis and kZAxis each build a new non-owning wrapper on every read and yield null for
  /// a zero pointer, so cached and fresh reads are different C# objects.
  /// </summary>
  public static LordeLioLine3d kXAxis {
    get {
      IntPtr cPtr = pribemexPINVOKE.LordeLioLine3d_kXAxis_get();
      LordeLioLine3d ret = (cPtr == IntPtr.Zero) ? null : new LordeLioLine3d(cPtr, false);
      return ret;
    } 
  }

  public static LordeLioLine3d kYAxis {
    get {
      IntPtr cPtr = pribemexPINVOKE.LordeLioLine3d_kYAxis_get();
      LordeLioLine3d ret = (cPtr == IntPtr.Zero) ? null : new LordeLioLine3d(cPtr, false);
      return ret;
    } 
  }

  public static LordeLioLine3d kZAxis {
    get {
      IntPtr cPtr = pribemexPINVOKE.LordeLioLine3d_kZAxis_get();
      LordeLioLine3d ret = (cPtr == IntPtr.Zero) ? null : new LordeLioLine3d(cPtr, false);
      return ret;
    } 
  }

  public LordeLioLine3d set(LordeLioPoint3d pnt, LordeLioVector3d vec) {
    LordeLioLine3d tmpRet = new LordeLioLine3d(pribemexPINVOKE.LordeLioLine3d_set__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(pnt), LordeLioVector3d.getCPtr(vec)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return tmpRet;
  }

  public LordeLioLine3d set(LordeLioPoint3d pnt1, LordeLioPoint3d pnt2) {
    LordeLioLine3d tmpRet = new LordeLioLine3d(pribemexPINVOKE.LordeLioLine3d_set__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(pnt1), LordeLioPoint3d.getCPtr(pnt2)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return tmpRet;
  }

  /// <summary>
  /// Copies through the native assignment and wraps its result without ownership. A null line is
  /// passed as a null pointer, and a pending native exception is rethrown.
  /// </summary>
  public LordeLioLine3d assign(LordeLioLine3d line) {
    LordeLioLine3d tmpRet = new LordeLioLine3d(pribemexPINVOKE.LordeLioLine3d_assign(swigCPtr, LordeLioLine3d.getCPtr(line)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return tmpRet;
  }

}
