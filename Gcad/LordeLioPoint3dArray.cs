/*
 * Exposes a native point array to managed code, with every member a thin call through
 * pribemexPINVOKE on the pointer in swigCPtr. Mutators such as setAt, insertAt, removeAt, reverse
 * and the length setters return this, so calls can be chained. Element accessors return non-owning
 * LordeLioPoint3d wrappers. Points passed in reach native code through LordeLioPoint3d.getCPtr,
 * where null becomes a zero pointer. Indexes and lengths go to native code as given, with no
 * managed range checks.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native growable array of points. Ownership and disposal follow the same rules as
/// LordeLioPoint3d: only an owning wrapper deletes the native array, at most once.
/// </summary>
public class LordeLioPoint3dArray : IDisposable {
  /// <summary>
  /// Keeps this wrapper reachable during each native call that receives the array pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared by Dispose before deleting and by swigRelease before it hands the pointer over.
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
  
  /// <summary>
  /// Wraps an existing native array pointer without copying it.
  /// </summary>
  public LordeLioPoint3dArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LordeLioPoint3dArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose, so only the handle is zeroed and the caller receives the
  /// still-live native pointer. A non-owning array throws instead.
  /// </summary>
  public static HandleRef swigRelease(LordeLioPoint3dArray obj) {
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

  ~LordeLioPoint3dArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Zeroing the handle after deletion makes later Dispose calls, including the finalizer's, do
  /// nothing inside the lock.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioPoint3dArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// initPhysicalLength and initGrowLength are forwarded unchanged. The next two constructors call
  /// separate native overloads that omit one or both.
  /// </summary>
  public LordeLioPoint3dArray(int initPhysicalLength, int initGrowLength) : this(pribemexPINVOKE.new_LordeLioPoint3dArray__SWIG_0(initPhysicalLength, initGrowLength), true) {
  }

  public LordeLioPoint3dArray(int initPhysicalLength) : this(pribemexPINVOKE.new_LordeLioPoint3dArray__SWIG_1(initPhysicalLength), true) {
  }

  public LordeLioPoint3dArray() : this(pribemexPINVOKE.new_LordeLioPoint3dArray__SWIG_2(), true) {
  }

  /// <summary>
  /// Builds an owning copy of arg0. A null arg0 reaches native code as a zero pointer, and any
  /// pending native exception is rethrown.
  /// </summary>
  public LordeLioPoint3dArray(LordeLioPoint3dArray arg0) : this(pribemexPINVOKE.new_LordeLioPoint3dArray__SWIG_3(LordeLioPoint3dArray.getCPtr(arg0)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns this rather than a new wrapper, so the result carries the receiver's handle and
  /// ownership state.
  /// </summary>
  public LordeLioPoint3dArray assign(LordeLioPoint3dArray arg0) {
    pribemexPINVOKE.LordeLioPoint3dArray_assign(swigCPtr, LordeLioPoint3dArray.getCPtr(arg0));
    return this;
  }

  public bool equal(LordeLioPoint3dArray arg0) {
    bool ret = pribemexPINVOKE.LordeLioPoint3dArray_equal(swigCPtr, LordeLioPoint3dArray.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// at, first and last wrap the returned native pointer with ownership false, so disposing the
  /// wrapper leaves the array alone. Writes through its x, y or z setters go to whatever native
  /// point that pointer refers to.
  /// </summary>
  public LordeLioPoint3d at(int index) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioPoint3dArray_at(swigCPtr, index), false);
    return ret;
  }

  public LordeLioPoint3dArray setAt(int index, LordeLioPoint3d value) {
    pribemexPINVOKE.LordeLioPoint3dArray_setAt(swigCPtr, index, LordeLioPoint3d.getCPtr(value));
    return this;
  }

  public LordeLioPoint3dArray setAll(LordeLioPoint3d value) {
    pribemexPINVOKE.LordeLioPoint3dArray_setAll(swigCPtr, LordeLioPoint3d.getCPtr(value));
    return this;
  }

  public LordeLioPoint3d first() {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioPoint3dArray_first(swigCPtr), false);
    return ret;
  }

  public LordeLioPoint3d last() {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioPoint3dArray_last(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Returns the int produced by the native call, and rethrows a pending native exception raised
  /// while handling value.
  /// </summary>
  public int append(LordeLioPoint3d value) {
    int ret = pribemexPINVOKE.LordeLioPoint3dArray_append(swigCPtr, LordeLioPoint3d.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint3dArray insertAt(int index, LordeLioPoint3d value) {
    pribemexPINVOKE.LordeLioPoint3dArray_insertAt(swigCPtr, index, LordeLioPoint3d.getCPtr(value));
    return this;
  }

  public LordeLioPoint3dArray removeAt(int index) {
    pribemexPINVOKE.LordeLioPoint3dArray_removeAt(swigCPtr, index);
    return this;
  }

  /// <summary>
  /// The overloads of remove and contains that take start call separate native entry points from
  /// their one-argument forms, and each returns the native bool.
  /// </summary>
  public bool remove(LordeLioPoint3d value, int start) {
    bool ret = pribemexPINVOKE.LordeLioPoint3dArray_remove__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(value), start);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(LordeLioPoint3d value) {
    bool ret = pribemexPINVOKE.LordeLioPoint3dArray_remove__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint3dArray removeFirst() {
    pribemexPINVOKE.LordeLioPoint3dArray_removeFirst(swigCPtr);
    return this;
  }

  public LordeLioPoint3dArray removeLast() {
    pribemexPINVOKE.LordeLioPoint3dArray_removeLast(swigCPtr);
    return this;
  }

  public LordeLioPoint3dArray removeAll() {
    pribemexPINVOKE.LordeLioPoint3dArray_removeAll(swigCPtr);
    return this;
  }

  public LordeLioPoint3dArray removeSubArray(int startIndex, int endIndex) {
    pribemexPINVOKE.LordeLioPoint3dArray_removeSubArray(swigCPtr, startIndex, endIndex);
    return this;
  }

  public bool contains(LordeLioPoint3d value, int start) {
    bool ret = pribemexPINVOKE.LordeLioPoint3dArray_contains__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(value), start);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool contains(LordeLioPoint3d value) {
    bool ret = pribemexPINVOKE.LordeLioPoint3dArray_contains__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// find and findFrom return the native int unchanged; the value that signals no match is decided
  /// by native code.
  /// </summary>
  public int find(LordeLioPoint3d value) {
    int ret = pribemexPINVOKE.LordeLioPoint3dArray_find(swigCPtr, LordeLioPoint3d.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int findFrom(LordeLioPoint3d value, int start) {
    int ret = pribemexPINVOKE.LordeLioPoint3dArray_findFrom(swigCPtr, LordeLioPoint3d.getCPtr(value), start);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// length, logicalLength and physicalLength are separate native queries. The setters for logical,
  /// physical and grow length return this.
  /// </summary>
  public int length() {
    int ret = pribemexPINVOKE.LordeLioPoint3dArray_length(swigCPtr);
    return ret;
  }

  public bool isEmpty() {
    bool ret = pribemexPINVOKE.LordeLioPoint3dArray_isEmpty(swigCPtr);
    return ret;
  }

  public int logicalLength() {
    int ret = pribemexPINVOKE.LordeLioPoint3dArray_logicalLength(swigCPtr);
    return ret;
  }

  public LordeLioPoint3dArray setLogicalLength(int arg0) {
    pribemexPINVOKE.LordeLioPoint3dArray_setLogicalLength(swigCPtr, arg0);
    return this;
  }

  public int physicalLength() {
    int ret = pribemexPINVOKE.LordeLioPoint3dArray_physicalLength(swigCPtr);
    return ret;
  }

  public LordeLioPoint3dArray setPhysicalLength(int arg0) {
    pribemexPINVOKE.LordeLioPoint3dArray_setPhysicalLength(swigCPtr, arg0);
    return this;
  }

  public int growLength() {
    int ret = pribemexPINVOKE.LordeLioPoint3dArray_growLength(swigCPtr);
    return ret;
  }

  public LordeLioPoint3dArray setGrowLength(int arg0) {
    pribemexPINVOKE.LordeLioPoint3dArray_setGrowLength(swigCPtr, arg0);
    return this;
  }

  public LordeLioPoint3dArray reverse() {
    pribemexPINVOKE.LordeLioPoint3dArray_reverse(swigCPtr);
    return this;
  }

  public LordeLioPoint3dArray swap(int i1, int i2) {
    pribemexPINVOKE.LordeLioPoint3dArray_swap(swigCPtr, i1, i2);
    return this;
  }

  /// <summary>
  /// asArrayPtr, begin and end return null when native code yields a zero pointer, and otherwise a
  /// non-owning wrapper around that pointer.
  /// </summary>
  public LordeLioPoint3d asArrayPtr() {
    IntPtr cPtr = pribemexPINVOKE.LordeLioPoint3dArray_asArrayPtr(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new LordeLioPoint3d(cPtr, false);
  }

  public LordeLioPoint3d begin() {
    IntPtr cPtr = pribemexPINVOKE.LordeLioPoint3dArray_begin(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new LordeLioPoint3d(cPtr, false);
  }

  public LordeLioPoint3d end() {
    IntPtr cPtr = pribemexPINVOKE.LordeLioPoint3dArray_end(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new LordeLioPoint3d(cPtr, false);
  }

  /// <summary>
  /// Read from native code once, when the class's static fields are initialized, and fixed after
  /// that.
  /// </summary>
  public readonly static int eUsesMemCopy = pribemexPINVOKE.LordeLioPoint3dArray_eUsesMemCopy_get();

}
