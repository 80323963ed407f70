/*
 * Wraps a native heap-operator object with the usual owning pointer and Dispose logic, and exposes
 * static delete and delete_array calls that pass a raw pointer straight to native entry points.
 */
using System;
using System.Runtime.InteropServices;

public class GcHeapOperators : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  public void setIsCMemOwn(bool isCMemOwn) {
    this.swigCMemOwn = isCMemOwn;
  }

  public GcHeapOperators(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcHeapOperators obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcHeapOperators obj) {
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

  ~GcHeapOperators() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcHeapOperators(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Static and needs no instance; the IntPtr is passed unchanged to the native call.
  /// </summary>
  public static void delete(IntPtr p) {
    pribemexPINVOKE.GcHeapOperators_delete__SWIG_0(p);
  }

  public static void delete_array(IntPtr p) {
    pribemexPINVOKE.GcHeapOperators_delete_array__SWIG_0(p);
  }

  /// <summary>
  /// The extra string and int are forwarded with the pointer to a separate native overload, which
  /// decides what they mean.
  /// </summary>
  public static void delete(IntPtr p, string arg1, int arg2) {
    pribemexPINVOKE.GcHeapOperators_delete__SWIG_1(p, arg1, arg2);
  }

  public static void delete_array(IntPtr p, string arg1, int arg2) {
    pribemexPINVOKE.GcHeapOperators_delete_array__SWIG_1(p, arg1, arg2);
  }

  /// <summary>
  /// Allocates a new native object and takes ownership, so Dispose deletes it.
  /// </summary>
  public GcHeapOperators() : this(pribemexPINVOKE.new_GcHeapOperators(), true) {
  }

}
