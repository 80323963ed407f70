/*
 * Wraps a native growable array of GcString values and handles its own ownership flag and disposal
 * rather than using a base class. Mutating calls such as setAt, removeAt and reverse forward to
 * pribemexPINVOKE and return this so they can be chained, while queries return counts, indices or
 * flags. Element accessors return GcString wrappers that do not own the elements, so disposing
 * them leaves the array untouched. equal, append, remove, contains, find and findFrom check for a
 * pending native exception after the call and rethrow it.
 */
using System;
using System.Runtime.InteropServices;

public class GcStringArray : IDisposable {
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

  /// <summary>
  /// Ownership is stored first. A false flag means Dispose only forgets the pointer and never
  /// deletes the native array.
  /// </summary>
  public GcStringArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcStringArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A null argument returns a zero handle, and a borrowed array throws. Otherwise the flag is
  /// cleared before Dispose, so the native array survives and its pointer is returned to the new
  /// owner.
  /// </summary>
  public static HandleRef swigRelease(GcStringArray obj) {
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

  ~GcStringArray() {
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
          pribemexPINVOKE.delete_GcStringArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Both lengths go to the native constructor unchecked. The new array is owned by this wrapper
  /// and is deleted on Dispose or finalization.
  /// </summary>
  public GcStringArray(int initPhysicalLength, int initGrowLength) : this(pribemexPINVOKE.new_GcStringArray__SWIG_0(initPhysicalLength, initGrowLength), true) {
  }

  public GcStringArray(int initPhysicalLength) : this(pribemexPINVOKE.new_GcStringArray__SWIG_1(initPhysicalLength), true) {
  }

  public GcStringArray() : this(pribemexPINVOKE.new_GcStringArray__SWIG_2(), true) {
  }

  /// <summary>
  /// The copy runs natively, and any recorded native exception is rethrown before the new wrapper
  /// is handed back.
  /// </summary>
  public GcStringArray(GcStringArray arg0) : this(pribemexPINVOKE.new_GcStringArray__SWIG_3(GcStringArray.getCPtr(arg0)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null arg0 is passed as a zero handle. The method returns this, so assign can start a chain
  /// such as a.assign(b).reverse().
  /// </summary>
  public GcStringArray assign(GcStringArray arg0) {
    pribemexPINVOKE.GcStringArray_assign(swigCPtr, GcStringArray.getCPtr(arg0));
    return this;
  }

  public bool equal(GcStringArray arg0) {
    bool ret = pribemexPINVOKE.GcStringArray_equal(swigCPtr, GcStringArray.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned pointer directly, without the zero-to-null check used by asArrayPtr, begin
  /// and end. The wrapper does not own the element, and first and last below do the same.
  /// </summary>
  public GcString at(int index) {
    GcString ret = new GcString(pribemexPINVOKE.GcStringArray_at(swigCPtr, index), false);
    return ret;
  }

  public GcStringArray setAt(int index, GcString value) {
    pribemexPINVOKE.GcStringArray_setAt(swigCPtr, index, GcString.getCPtr(value));
    return this;
  }

  public GcStringArray setAll(GcString value) {
    pribemexPINVOKE.GcStringArray_setAll(swigCPtr, GcString.getCPtr(value));
    return this;
  }

  public GcString first() {
    GcString ret = new GcString(pribemexPINVOKE.GcStringArray_first(swigCPtr), false);
    return ret;
  }

  public GcString last() {
    GcString ret = new GcString(pribemexPINVOKE.GcStringArray_last(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Returns the native int result, after rethrowing any exception the native side recorded during
  /// the call.
  /// </summary>
  public int append(GcString value) {
    int ret = pribemexPINVOKE.GcStringArray_append(swigCPtr, GcString.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcStringArray insertAt(int index, GcString value) {
    pribemexPINVOKE.GcStringArray_insertAt(swigCPtr, index, GcString.getCPtr(value));
    return this;
  }

  public GcStringArray removeAt(int index) {
    pribemexPINVOKE.GcStringArray_removeAt(swigCPtr, index);
    return this;
  }

  /// <summary>
  /// start is passed on unchanged. The one-argument overload calls its own native entry point
  /// rather than this one with a default start.
  /// </summary>
  public bool remove(GcString value, int start) {
    bool ret = pribemexPINVOKE.GcStringArray_remove__SWIG_0(swigCPtr, GcString.getCPtr(value), start);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(GcString value) {
    bool ret = pribemexPINVOKE.GcStringArray_remove__SWIG_1(swigCPtr, GcString.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcStringArray removeFirst() {
    pribemexPINVOKE.GcStringArray_removeFirst(swigCPtr);
    return this;
  }

  public GcStringArray removeLast() {
    pribemexPINVOKE.GcStringArray_removeLast(swigCPtr);
    return this;
  }

  public GcStringArray removeAll() {
    pribemexPINVOKE.GcStringArray_removeAll(swigCPtr);
    return this;
  }

  public GcStringArray removeSubArray(int startIndex, int endIndex) {
    pribemexPINVOKE.GcStringArray_removeSubArray(swigCPtr, startIndex, endIndex);
    return this;
  }

  /// <summary>
  /// Like remove, the overload without start calls a separate native entry point. Both rethrow a
  /// recorded native exception before returning.
  /// </summary>
  public bool contains(GcString value, int start) {
    bool ret = pribemexPINVOKE.GcStringArray_contains__SWIG_0(swigCPtr, GcString.getCPtr(value), start);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool contains(GcString value) {
    bool ret = pribemexPINVOKE.GcStringArray_contains__SWIG_1(swigCPtr, GcString.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// find and findFrom return the native int result unchanged. Its meaning for a missing value is
  /// decided natively.
  /// </summary>
  public int find(GcString value) {
    int ret = pribemexPINVOKE.GcStringArray_find(swigCPtr, GcString.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int findFrom(GcString value, int start) {
    int ret = pribemexPINVOKE.GcStringArray_findFrom(swigCPtr, GcString.getCPtr(value), start);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int length() {
    int ret = pribemexPINVOKE.GcStringArray_length(swigCPtr);
    return ret;
  }

  public bool isEmpty() {
    bool ret = pribemexPINVOKE.GcStringArray_isEmpty(swigCPtr);
    return ret;
  }

  /// <summary>
  /// logicalLength, physicalLength and growLength are separate native queries, and each has a
  /// setter that returns this for chaining.
  /// </summary>
  public int logicalLength() {
    int ret = pribemexPINVOKE.GcStringArray_logicalLength(swigCPtr);
    return ret;
  }

  public GcStringArray setLogicalLength(int arg0) {
    pribemexPINVOKE.GcStringArray_setLogicalLength(swigCPtr, arg0);
    return this;
  }

  public int physicalLength() {
    int ret = pribemexPINVOKE.GcStringArray_physicalLength(swigCPtr);
    return ret;
  }

  public GcStringArray setPhysicalLength(int arg0) {
    pribemexPINVOKE.GcStringArray_setPhysicalLength(swigCPtr, arg0);
    return this;
  }

  public int growLength() {
    int ret = pribemexPINVOKE.GcStringArray_growLength(swigCPtr);
    return ret;
  }

  public GcStringArray setGrowLength(int arg0) {
    pribemexPINVOKE.GcStringArray_setGrowLength(swigCPtr, arg0);
    return this;
  }

  public GcStringArray reverse() {
    pribemexPINVOKE.GcStringArray_reverse(swigCPtr);
    return this;
  }

  /// <summary>
  /// i1 and i2 go to native code unchecked. The method returns this so further calls can be
  /// chained.
  /// </summary>
  public GcStringArray swap(int i1, int i2) {
    pribemexPINVOKE.GcStringArray_swap(swigCPtr, i1, i2);
    return this;
  }

  /// <summary>
  /// Unlike at, first and last, these three turn a zero pointer into null. Each call returns a new
  /// non-owning wrapper.
  /// </summary>
  public GcString asArrayPtr() {
    IntPtr cPtr = pribemexPINVOKE.GcStringArray_asArrayPtr(swigCPtr);
    GcString ret = (cPtr == IntPtr.Zero) ? null : new GcString(cPtr, false);
    return ret;
  }

  public GcString begin() {
    IntPtr cPtr = pribemexPINVOKE.GcStringArray_begin(swigCPtr);
    GcString ret = (cPtr == IntPtr.Zero) ? null : new GcString(cPtr, false);
    return ret;
  }

  public GcString end() {
    IntPtr cPtr = pribemexPINVOKE.GcStringArray_end(swigCPtr);
    GcString ret = (cPtr == IntPtr.Zero) ? null : new GcString(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Fetched once from native code when GcStringArray is first initialized.
  /// </summary>
  public static readonly int eUsesMemCopy = pribemexPINVOKE.GcStringArray_eUsesMemCopy_get();
}
