/*
 * Wraps a native pair of object ids with three flags, which GcDbIdMapping and its iterator use to
 * pass entries. Having no base class, it carries its own ownership flag, finalizer and Dispose
 * pattern. Pairs from any public constructor own their native object and delete it once, on
 * Dispose or finalization; borrowed pairs only drop the handle. The ownership flag can be read and
 * flipped from outside, which changes whether that deletion happens.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbIdPair : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Returns the raw handle without changing ownership, so the pointer is usable only until an
  /// owned object is disposed by this wrapper.
  /// </summary>
  public IntPtr getGcIntPtr()
  {
      return swigCPtr.Handle;
  }
  public bool getIsCMemOwn()
  {
      return swigCMemOwn;
  }
  /// <summary>
  /// Setting true on a borrowed pointer makes Dispose delete a native object this wrapper did not
  /// create; setting false leaves an owned object undeleted.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn)
  {
      swigCMemOwn = isCMemOwn;
  }

  public GcDbIdPair(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbIdPair obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbIdPair obj) {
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
  /// Runs only if Dispose was never called, since Dispose suppresses finalization; native deletion
  /// then happens on the finalizer thread.
  /// </summary>
  ~GcDbIdPair() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and zeroed handle limit deletion to one call, whether it comes from Dispose or the
  /// finalizer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbIdPair(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public GcDbIdPair() : this(pribemexPINVOKE.new_GcDbIdPair__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a separate native pair from arg0; a null arg0 is passed as a zero handle.
  /// </summary>
  public GcDbIdPair(GcDbIdPair arg0) : this(pribemexPINVOKE.new_GcDbIdPair__SWIG_1(GcDbIdPair.getCPtr(arg0)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbIdPair(GcDbObjectId key, GcDbObjectId value, bool isCloned, bool isPrimary, bool isOwnerXlated) : this(pribemexPINVOKE.new_GcDbIdPair__SWIG_2(GcDbObjectId.getCPtr(key), GcDbObjectId.getCPtr(value), isCloned, isPrimary, isOwnerXlated), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbIdPair(GcDbObjectId key, GcDbObjectId value, bool isCloned, bool isPrimary) : this(pribemexPINVOKE.new_GcDbIdPair__SWIG_3(GcDbObjectId.getCPtr(key), GcDbObjectId.getCPtr(value), isCloned, isPrimary), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbIdPair(GcDbObjectId key, GcDbObjectId value, bool isCloned) : this(pribemexPINVOKE.new_GcDbIdPair__SWIG_4(GcDbObjectId.getCPtr(key), GcDbObjectId.getCPtr(value), isCloned), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps a fresh native id with ownership true, so every returned GcDbObjectId must be
  /// disposed on its own, apart from this pair.
  /// </summary>
  public GcDbObjectId key() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbIdPair_key(swigCPtr), true);
    return ret;
  }

  public GcDbObjectId value() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbIdPair_value(swigCPtr), true);
    return ret;
  }

  public bool isCloned() {
    bool ret = pribemexPINVOKE.GcDbIdPair_isCloned(swigCPtr);
    return ret;
  }

  public bool isPrimary() {
    bool ret = pribemexPINVOKE.GcDbIdPair_isPrimary(swigCPtr);
    return ret;
  }

  public bool isOwnerXlated() {
    bool ret = pribemexPINVOKE.GcDbIdPair_isOwnerXlated(swigCPtr);
    return ret;
  }

  public void setKey(GcDbObjectId arg0) {
    pribemexPINVOKE.GcDbIdPair_setKey(swigCPtr, GcDbObjectId.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValue(GcDbObjectId arg0) {
    pribemexPINVOKE.GcDbIdPair_setValue(swigCPtr, GcDbObjectId.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flag setters skip the pending-exception check that setKey and setValue make.
  /// </summary>
  public void setIsCloned(bool isCloned) {
    pribemexPINVOKE.GcDbIdPair_setIsCloned(swigCPtr, isCloned);
  }

  public void setIsPrimary(bool isPrimary) {
    pribemexPINVOKE.GcDbIdPair_setIsPrimary(swigCPtr, isPrimary);
  }

  public void setIsOwnerXlated(bool isOwnerXlated) {
    pribemexPINVOKE.GcDbIdPair_setIsOwnerXlated(swigCPtr, isOwnerXlated);
  }

}
