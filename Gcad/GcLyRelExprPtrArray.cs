/*
 * Managed wrapper around a native growable array of GcLyRelExpr pointers; every operation forwards
 * swigCPtr to a pribemexPINVOKE entry point. The wrapper owns the native array only while
 * swigCMemOwn is true: the allocating constructors set it, the (IntPtr, bool) constructor takes it
 * from the caller, and setIsCMemOwn or swigRelease can change it later. Elements come back as
 * GcLyRelExpr wrappers created with ownership false, and the mutators return this so calls can be
 * chained. Dispose, or the finalizer if Dispose is never called, deletes the native array when it
 * is owned.
 */
using System;
using System.Runtime.InteropServices;

public class GcLyRelExprPtrArray : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native array; it is cleared as soon as that deletion
  /// starts, so the deletion can happen at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Raw native address, zero after Dispose; it carries no ownership.
  /// </summary>
  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  /// <summary>
  /// Setting true on a wrapper built around a borrowed pointer makes Dispose or the finalizer
  /// delete that native array.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  public GcLyRelExprPtrArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcLyRelExprPtrArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcLyRelExprPtrArray obj) {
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
  /// Runs only if Dispose was not called; Dispose(false) still frees an owned native array.
  /// </summary>
  ~GcLyRelExprPtrArray() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize after the release stops the finalizer from running again for an object that
  /// is already cleaned up.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked so that the finalizer and an explicit Dispose cannot race. A zero handle means the
  /// array is already disposed, and an array that is not owned just has its handle cleared.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcLyRelExprPtrArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocating constructors, so the new native array is owned. initPhysicalLength and
  /// initGrowLength are passed through as they are, with no range check on this side.
  /// </summary>
  public GcLyRelExprPtrArray(int initPhysicalLength, int initGrowLength) : this(pribemexPINVOKE.new_GcLyRelExprPtrArray__SWIG_0(initPhysicalLength, initGrowLength), true) {
  }

  public GcLyRelExprPtrArray(int initPhysicalLength) : this(pribemexPINVOKE.new_GcLyRelExprPtrArray__SWIG_1(initPhysicalLength), true) {
  }

  public GcLyRelExprPtrArray() : this(pribemexPINVOKE.new_GcLyRelExprPtrArray__SWIG_2(), true) {
  }

  /// <summary>
  /// Copy constructor: a null arg0 becomes a zero handle through getCPtr, and any native exception
  /// raised during the copy is rethrown after construction.
  /// </summary>
  public GcLyRelExprPtrArray(GcLyRelExprPtrArray arg0) : this(pribemexPINVOKE.new_GcLyRelExprPtrArray__SWIG_3(GcLyRelExprPtrArray.getCPtr(arg0)), true) {
if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
}

  /// <summary>
  /// Returns this after the native assign; unlike equal and the copy constructor, it does not check
  /// for a pending native exception.
  /// </summary>
  public GcLyRelExprPtrArray assign(GcLyRelExprPtrArray arg0) {
    pribemexPINVOKE.GcLyRelExprPtrArray_assign(swigCPtr, GcLyRelExprPtrArray.getCPtr(arg0));
    return this;
  }

  public bool equal(GcLyRelExprPtrArray arg0) {
    bool ret = pribemexPINVOKE.GcLyRelExprPtrArray_equal(swigCPtr, GcLyRelExprPtrArray.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// at, first and last wrap the native element pointer with false as the ownership flag; a zero
  /// pointer gives null.
  /// </summary>
  public GcLyRelExpr at(int index) {
    IntPtr cPtr = pribemexPINVOKE.GcLyRelExprPtrArray_at(swigCPtr, index);
    return (cPtr == IntPtr.Zero) ? null : new GcLyRelExpr(cPtr, false);
  }

  public GcLyRelExprPtrArray setAt(int index, GcLyRelExpr value) {
    pribemexPINVOKE.GcLyRelExprPtrArray_setAt(swigCPtr, index, GcLyRelExpr.getCPtr(value));
    return this;
  }

  public GcLyRelExprPtrArray setAll(GcLyRelExpr value) {
    pribemexPINVOKE.GcLyRelExprPtrArray_setAll(swigCPtr, GcLyRelExpr.getCPtr(value));
    return this;
  }

  public GcLyRelExpr first() {
    IntPtr cPtr = pribemexPINVOKE.GcLyRelExprPtrArray_first(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcLyRelExpr(cPtr, false);
  }

  public GcLyRelExpr last() {
    IntPtr cPtr = pribemexPINVOKE.GcLyRelExprPtrArray_last(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcLyRelExpr(cPtr, false);
  }

  /// <summary>
  /// Returns the native int result directly, unlike the mutators, which return this.
  /// </summary>
  public int append(GcLyRelExpr value) {
    return pribemexPINVOKE.GcLyRelExprPtrArray_append(swigCPtr, GcLyRelExpr.getCPtr(value));
  }

  public GcLyRelExprPtrArray insertAt(int index, GcLyRelExpr value) {
    pribemexPINVOKE.GcLyRelExprPtrArray_insertAt(swigCPtr, index, GcLyRelExpr.getCPtr(value));
    return this;
  }

  public GcLyRelExprPtrArray removeAt(int index) {
    pribemexPINVOKE.GcLyRelExprPtrArray_removeAt(swigCPtr, index);
    return this;
  }

  /// <summary>
  /// The remove and contains overloads without start call their own native entry points rather than
  /// the start variant with a default value.
  /// </summary>
  public bool remove(GcLyRelExpr value, int start) {
    return pribemexPINVOKE.GcLyRelExprPtrArray_remove__SWIG_0(swigCPtr, GcLyRelExpr.getCPtr(value), start);
  }

  public bool remove(GcLyRelExpr value) {
    return pribemexPINVOKE.GcLyRelExprPtrArray_remove__SWIG_1(swigCPtr, GcLyRelExpr.getCPtr(value));
  }

  public GcLyRelExprPtrArray removeFirst() {
    pribemexPINVOKE.GcLyRelExprPtrArray_removeFirst(swigCPtr);
    return this;
  }

  public GcLyRelExprPtrArray removeLast() {
    pribemexPINVOKE.GcLyRelExprPtrArray_removeLast(swigCPtr);
    return this;
  }

  public GcLyRelExprPtrArray removeAll() {
    pribemexPINVOKE.GcLyRelExprPtrArray_removeAll(swigCPtr);
    return this;
  }

  public GcLyRelExprPtrArray removeSubArray(int startIndex, int endIndex) {
    pribemexPINVOKE.GcLyRelExprPtrArray_removeSubArray(swigCPtr, startIndex, endIndex);
    return this;
  }

  public bool contains(GcLyRelExpr value, int start) {
    return pribemexPINVOKE.GcLyRelExprPtrArray_contains__SWIG_0(swigCPtr, GcLyRelExpr.getCPtr(value), start);
  }

  public bool contains(GcLyRelExpr value) {
    return pribemexPINVOKE.GcLyRelExprPtrArray_contains__SWIG_1(swigCPtr, GcLyRelExpr.getCPtr(value));
  }

  /// <summary>
  /// find and findFrom return the native int unchanged, so the not-found value is whatever the
  /// native array uses.
  /// </summary>
  public int find(GcLyRelExpr value) {
    return pribemexPINVOKE.GcLyRelExprPtrArray_find(swigCPtr, GcLyRelExpr.getCPtr(value));
  }

  public int findFrom(GcLyRelExpr value, int start) {
    return pribemexPINVOKE.GcLyRelExprPtrArray_findFrom(swigCPtr, GcLyRelExpr.getCPtr(value), start);
  }

  /// <summary>
  /// length, logicalLength and physicalLength are three separate native queries; this wrapper does
  /// not relate them to each other.
  /// </summary>
  public int length() {
    return pribemexPINVOKE.GcLyRelExprPtrArray_length(swigCPtr);
  }

  public bool isEmpty() {
    return pribemexPINVOKE.GcLyRelExprPtrArray_isEmpty(swigCPtr);
  }

  public int logicalLength() {
    return pribemexPINVOKE.GcLyRelExprPtrArray_logicalLength(swigCPtr);
  }

  public GcLyRelExprPtrArray setLogicalLength(int arg0) {
    pribemexPINVOKE.GcLyRelExprPtrArray_setLogicalLength(swigCPtr, arg0);
    return this;
  }

  public int physicalLength() {
    return pribemexPINVOKE.GcLyRelExprPtrArray_physicalLength(swigCPtr);
  }

  public GcLyRelExprPtrArray setPhysicalLength(int arg0) {
    pribemexPINVOKE.GcLyRelExprPtrArray_setPhysicalLength(swigCPtr, arg0);
    return this;
  }

  public int growLength() {
    return pribemexPINVOKE.GcLyRelExprPtrArray_growLength(swigCPtr);
  }

  public GcLyRelExprPtrArray setGrowLength(int arg0) {
    pribemexPINVOKE.GcLyRelExprPtrArray_setGrowLength(swigCPtr, arg0);
    return this;
  }

  public GcLyRelExprPtrArray reverse() {
    pribemexPINVOKE.GcLyRelExprPtrArray_reverse(swigCPtr);
    return this;
  }

  public GcLyRelExprPtrArray swap(int i1, int i2) {
    pribemexPINVOKE.GcLyRelExprPtrArray_swap(swigCPtr, i1, i2);
    return this;
  }

  /// <summary>
  /// asArrayPtr, begin and end return bare native addresses with no wrapper; nothing here ties
  /// their lifetime to this object.
  /// </summary>
  public IntPtr asArrayPtr() {
    return pribemexPINVOKE.GcLyRelExprPtrArray_asArrayPtr(swigCPtr);
  }

  public IntPtr begin() {
    return pribemexPINVOKE.GcLyRelExprPtrArray_begin(swigCPtr);
  }

  public IntPtr end() {
    return pribemexPINVOKE.GcLyRelExprPtrArray_end(swigCPtr);
  }

  /// <summary>
  /// Read once from native code when the class is initialised, and shared by all instances.
  /// </summary>
  public readonly static int eUsesMemCopy = pribemexPINVOKE.GcLyRelExprPtrArray_eUsesMemCopy_get();
}
