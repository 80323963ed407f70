/*
 * Wraps a native model reactor. The parameterless constructor creates the native object and owns
 * it, while the pointer constructor wraps an existing one with the ownership it is given. Each
 * callback forwards the reactor, model and drawable handles to pribemexPINVOKE and returns the
 * native bool unchanged. Ownership, release and disposal follow the same swigCMemOwn rules as
 * GcGsModel.
 */
using System;
using System.Runtime.InteropServices;

public class GcGsModelReactor : IDisposable {
  private HandleRef swigCPtr;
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

  public GcGsModelReactor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  public static HandleRef getCPtr(GcGsModelReactor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcGsModelReactor obj) {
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

  ~GcGsModelReactor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock, clearing ownership before delete_GcGsModelReactor and zeroing the handle
  /// afterwards. A second Dispose, or the finalizer, then finds a zero handle and deletes nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGsModelReactor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// new_GcGsModelReactor supplies the pointer and ownership is true, so disposing this wrapper
  /// deletes that native reactor.
  /// </summary>
  public GcGsModelReactor() : this(pribemexPINVOKE.new_GcGsModelReactor(), true) {
  }

  /// <summary>
  /// A null model or drawable is sent as a zero handle through getCPtr. No callback in this class
  /// checks for a pending native exception.
  /// </summary>
  public virtual bool onSceneGraphRootAdded(GcGsModel arg0, GcGiDrawable arg1) {
    return pribemexPINVOKE.GcGsModelReactor_onSceneGraphRootAdded(swigCPtr, GcGsModel.getCPtr(arg0), GcGiDrawable.getCPtr(arg1));
  }

  public virtual bool onSceneGraphRootErased(GcGsModel arg0, GcGiDrawable arg1) {
    return pribemexPINVOKE.GcGsModelReactor_onSceneGraphRootErased(swigCPtr, GcGsModel.getCPtr(arg0), GcGiDrawable.getCPtr(arg1));
  }

  /// <summary>
  /// The third argument is the parent, given either as a drawable or as a long. onErased and
  /// onModified below use the same pair of forms, each with its own native entry point.
  /// </summary>
  public virtual bool onAdded(GcGsModel arg0, GcGiDrawable arg1, GcGiDrawable arg2) {
    return pribemexPINVOKE.GcGsModelReactor_onAdded__SWIG_0(swigCPtr, GcGsModel.getCPtr(arg0), GcGiDrawable.getCPtr(arg1), GcGiDrawable.getCPtr(arg2));
  }

  public virtual bool onAdded(GcGsModel arg0, GcGiDrawable arg1, long arg2) {
    return pribemexPINVOKE.GcGsModelReactor_onAdded__SWIG_1(swigCPtr, GcGsModel.getCPtr(arg0), GcGiDrawable.getCPtr(arg1), arg2);
  }

  public virtual bool onErased(GcGsModel arg0, GcGiDrawable arg1, GcGiDrawable arg2) {
    return pribemexPINVOKE.GcGsModelReactor_onErased__SWIG_0(swigCPtr, GcGsModel.getCPtr(arg0), GcGiDrawable.getCPtr(arg1), GcGiDrawable.getCPtr(arg2));
  }

  public virtual bool onErased(GcGsModel arg0, GcGiDrawable arg1, long arg2) {
    return pribemexPINVOKE.GcGsModelReactor_onErased__SWIG_1(swigCPtr, GcGsModel.getCPtr(arg0), GcGiDrawable.getCPtr(arg1), arg2);
  }

  public virtual bool onModified(GcGsModel arg0, GcGiDrawable arg1, GcGiDrawable arg2) {
    return pribemexPINVOKE.GcGsModelReactor_onModified__SWIG_0(swigCPtr, GcGsModel.getCPtr(arg0), GcGiDrawable.getCPtr(arg1), GcGiDrawable.getCPtr(arg2));
  }

  public virtual bool onModified(GcGsModel arg0, GcGiDrawable arg1, long arg2) {
    return pribemexPINVOKE.GcGsModelReactor_onModified__SWIG_1(swigCPtr, GcGsModel.getCPtr(arg0), GcGiDrawable.getCPtr(arg1), arg2);
  }

}
