/*
 * Wraps a native hatch pattern definition whose angle, base point, offset and dash list are read
 * back through native getters. It is a root wrapper that holds the native pointer and the
 * ownership flag itself. Its constructors create an owned native object that is empty, copied from
 * another definition, or built from explicit values. assign and dashList hand back wrappers that
 * do not own what they point at.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiHatchPatternDefinition : IDisposable {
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

  public GcGiHatchPatternDefinition(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGiHatchPatternDefinition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless this wrapper owns the native object. Otherwise it disposes the wrapper with
  /// ownership already cleared, so nothing is deleted, and returns the original handle to the
  /// caller. A null argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(GcGiHatchPatternDefinition obj) {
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

~GcGiHatchPatternDefinition() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zeroed handle turn a second Dispose, from the finalizer or from Dispose(),
    // into a no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiHatchPatternDefinition(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public GcGiHatchPatternDefinition() : this(pribemexPINVOKE.new_GcGiHatchPatternDefinition__SWIG_0(), true) {
  }

  public GcGiHatchPatternDefinition(GcGiHatchPatternDefinition def) : this(pribemexPINVOKE.new_GcGiHatchPatternDefinition__SWIG_1(GcGiHatchPatternDefinition.getCPtr(def)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// dashList is passed by handle, so a null array reaches the native constructor as a zero
  /// pointer.
  /// </summary>
  public GcGiHatchPatternDefinition(double angle, double baseX, double baseY, double offsetX, double offsetY, LordeLioDoubleArray dashList) : this(pribemexPINVOKE.new_GcGiHatchPatternDefinition__SWIG_2(angle, baseX, baseY, offsetX, offsetY, LordeLioDoubleArray.getCPtr(dashList)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public double angle() {
    return pribemexPINVOKE.GcGiHatchPatternDefinition_angle(swigCPtr);
  }

  public double baseX() {
    return pribemexPINVOKE.GcGiHatchPatternDefinition_baseX(swigCPtr);
  }

  public double baseY() {
    return pribemexPINVOKE.GcGiHatchPatternDefinition_baseY(swigCPtr);
  }

  public double offsetX() {
    return pribemexPINVOKE.GcGiHatchPatternDefinition_offsetX(swigCPtr);
  }

  public double offsetY() {
    return pribemexPINVOKE.GcGiHatchPatternDefinition_offsetY(swigCPtr);
  }

  public LordeLioDoubleArray dashList() {
    // Wrapped with ownership false, so this wrapper does not claim the native array.
    return new LordeLioDoubleArray(pribemexPINVOKE.GcGiHatchPatternDefinition_dashList(swigCPtr), false);
  }

  public GcGiHatchPatternDefinition assign(GcGiHatchPatternDefinition def) {
    // Wraps the pointer returned by the native assignment with ownership false, so disposing the
    // result deletes nothing through it.
    GcGiHatchPatternDefinition ret = new GcGiHatchPatternDefinition(pribemexPINVOKE.GcGiHatchPatternDefinition_assign(swigCPtr, GcGiHatchPatternDefinition.getCPtr(def)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
