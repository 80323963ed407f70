/*
 * Wraps a native full subentity path object behind a handle and forwards every operation through
 * pribemexPINVOKE calls. Each wrapper holds a native pointer and an ownership flag. Dispose or the
 * finalizer deletes the native object only when that flag is set, then zeroes the handle, so later
 * disposal does nothing. The public constructors create native objects that the wrapper owns,
 * while assign and objectIds() wrap pointers they do not own. Many calls check
 * SWIGPendingException afterwards and rethrow any exception the native side recorded.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbFullSubentPath : IDisposable {
  /// <summary>
  /// The HandleRef ties this managed object to the native pointer, so the wrapper stays alive for
  /// the duration of each P/Invoke call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, disposal deletes the native object; when false, disposal only forgets the pointer.
  /// </summary>
  protected bool swigCMemOwn;

  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  public GcDbFullSubentPath(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native calls receive a null pointer instead of
  /// throwing here.
  /// </summary>
  public static HandleRef getCPtr(GcDbFullSubentPath obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbFullSubentPath obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose runs, so Dispose zeroes the handle without deleting
      // anything; the caller now holds the only live pointer.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~GcDbFullSubentPath() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero check make repeated calls a no-op. The finalizer passes false, but both
  /// paths do the same work.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbFullSubentPath(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// This overload and the next one skip the pending-exception check that the other constructors
  /// perform.
  /// </summary>
  public GcDbFullSubentPath() : this(pribemexPINVOKE.new_GcDbFullSubentPath__SWIG_0(), true) {
  }

  public GcDbFullSubentPath(uint type, long index) : this(pribemexPINVOKE.new_GcDbFullSubentPath__SWIG_1(type, index), true) {
  }

  public GcDbFullSubentPath(GcDbObjectId entId, uint type, long index) : this(pribemexPINVOKE.new_GcDbFullSubentPath__SWIG_2(GcDbObjectId.getCPtr(entId), type, index), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbFullSubentPath(GcDbObjectId entId, GcDbSubentId subId) : this(pribemexPINVOKE.new_GcDbFullSubentPath__SWIG_3(GcDbObjectId.getCPtr(entId), GcDbSubentId.getCPtr(subId)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbFullSubentPath(GcDbObjectIdArray objectIds, GcDbSubentId subId) : this(pribemexPINVOKE.new_GcDbFullSubentPath__SWIG_4(GcDbObjectIdArray.getCPtr(objectIds), GcDbSubentId.getCPtr(subId)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbFullSubentPath(GcDbFullSubentPath arg0) : this(pribemexPINVOKE.new_GcDbFullSubentPath__SWIG_5(GcDbFullSubentPath.getCPtr(arg0)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbFullSubentPath assign(GcDbFullSubentPath arg0) {
    // The returned wrapper does not own its pointer, so disposing it never deletes the native
    // object.
    GcDbFullSubentPath ret = new GcDbFullSubentPath(pribemexPINVOKE.GcDbFullSubentPath_assign(swigCPtr, GcDbFullSubentPath.getCPtr(arg0)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Equality is decided by the native comparison, not by comparing the two handles.
  /// </summary>
  public bool eqaul(GcDbFullSubentPath id) {
    bool ret = pribemexPINVOKE.GcDbFullSubentPath_eqaul(swigCPtr, GcDbFullSubentPath.getCPtr(id));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool notEqual(GcDbFullSubentPath id) {
    bool ret = pribemexPINVOKE.GcDbFullSubentPath_notEqual(swigCPtr, GcDbFullSubentPath.getCPtr(id));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setObjectIds(GcDbObjectIdArray objectIds) {
    pribemexPINVOKE.GcDbFullSubentPath_setObjectIds(swigCPtr, GcDbObjectIdArray.getCPtr(objectIds));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the caller's array to the native call instead of returning a new one.
  /// </summary>
  public void objectIds(GcDbObjectIdArray objectIds) {
    pribemexPINVOKE.GcDbFullSubentPath_objectIds__SWIG_0(swigCPtr, GcDbObjectIdArray.getCPtr(objectIds));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbObjectIdArray objectIds() {
    // The result is not owned and is not checked for a pending exception.
    GcDbObjectIdArray ret = new GcDbObjectIdArray(pribemexPINVOKE.GcDbFullSubentPath_objectIds__SWIG_1(swigCPtr), false);
    return ret;
  }

  public void setSubentId(GcDbSubentId subentId) {
    pribemexPINVOKE.GcDbFullSubentPath_setSubentId(swigCPtr, GcDbSubentId.getCPtr(subentId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbSubentId subentId() {
    // The result owns its native object, so disposing it deletes that object.
    GcDbSubentId ret = new GcDbSubentId(pribemexPINVOKE.GcDbFullSubentPath_subentId(swigCPtr), true);
    return ret;
  }

}
