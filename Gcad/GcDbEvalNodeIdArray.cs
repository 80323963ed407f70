/*
 * Wraps a native growable array of uint node ids behind a HandleRef, tracking whether this wrapper
 * owns the native memory. Each constructor builds a native array and passes true, so the wrapper
 * deletes that array when disposed or finalized. Each array operation forwards to a matching
 * pribemexPINVOKE call on the held handle. Mutators return this so calls can be chained. Only the
 * copy constructor and equal check the pending-exception slot after their native call; the other
 * methods return whatever the native call gives.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbEvalNodeIdArray : IDisposable {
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

  public GcDbEvalNodeIdArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native side receives a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  public static HandleRef getCPtr(GcDbEvalNodeIdArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbEvalNodeIdArray obj) {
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
  /// Passes false so a finalizer run still frees owned native memory, using the same zero-handle
  /// guard as an explicit Dispose.
  /// </summary>
  ~GcDbEvalNodeIdArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after the native array has been freed avoids a second, redundant
    // Dispose pass from the finalizer.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks so that an explicit Dispose and the finalizer cannot both delete. Clearing the owned
  /// flag before deleting, and zeroing the handle afterward, makes any later call a no-op. A
  /// wrapper that does not own its memory only drops the handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbEvalNodeIdArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Read once, when the class is initialized, from the native side; this wrapper never uses it.
  /// </summary>
  public static readonly int eUsesMemCopy = pribemexPINVOKE.GcDbEvalNodeIdArray_eUsesMemCopy_get();

  /// <summary>
  /// Each of these constructors creates its native array in the initializer and passes true, so
  /// this wrapper becomes its owner.
  /// </summary>
  public GcDbEvalNodeIdArray(int initPhysicalLength, int initGrowLength) : this(pribemexPINVOKE.new_GcDbEvalNodeIdArray__SWIG_0(initPhysicalLength, initGrowLength), true) {
  }

  public GcDbEvalNodeIdArray(int initPhysicalLength) : this(pribemexPINVOKE.new_GcDbEvalNodeIdArray__SWIG_1(initPhysicalLength), true) {
  }

  public GcDbEvalNodeIdArray() : this(pribemexPINVOKE.new_GcDbEvalNodeIdArray__SWIG_2(), true) {
  }

  /// <summary>
  /// Copies arg0 natively; a null arg0 is passed as a zero handle. An error reported by the native
  /// copy is rethrown here as a managed exception, once the base constructor has already stored the
  /// handle.
  /// </summary>
  public GcDbEvalNodeIdArray(GcDbEvalNodeIdArray arg0) : this(pribemexPINVOKE.new_GcDbEvalNodeIdArray__SWIG_3(GcDbEvalNodeIdArray.getCPtr(arg0)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbEvalNodeIdArray assign(GcDbEvalNodeIdArray arg0) {
    pribemexPINVOKE.GcDbEvalNodeIdArray_assign(swigCPtr, GcDbEvalNodeIdArray.getCPtr(arg0));
    return this;
  }

  /// <summary>
  /// Unlike assign, this checks the pending-exception slot, so a native failure surfaces as an
  /// exception instead of a meaningless bool.
  /// </summary>
  public bool equal(GcDbEvalNodeIdArray arg0) {
    bool ret = pribemexPINVOKE.GcDbEvalNodeIdArray_equal(swigCPtr, GcDbEvalNodeIdArray.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index goes to native code unchanged; no bounds check is made on the managed side.
  /// </summary>
  public uint at(int index) {
    uint ret = pribemexPINVOKE.GcDbEvalNodeIdArray_at(swigCPtr, index);
    return ret;
  }

  /// <summary>
  /// Returns this for chaining, e.g. arr.setAt(0, 5).removeLast() sets index 0 to 5, then drops the
  /// last element.
  /// </summary>
  public GcDbEvalNodeIdArray setAt(int index, uint value) {
    pribemexPINVOKE.GcDbEvalNodeIdArray_setAt(swigCPtr, index, value);
    return this;
  }

  public GcDbEvalNodeIdArray setAll(uint value) {
    pribemexPINVOKE.GcDbEvalNodeIdArray_setAll(swigCPtr, value);
    return this;
  }

  public uint first() {
    uint ret = pribemexPINVOKE.GcDbEvalNodeIdArray_first(swigCPtr);
    return ret;
  }

  public uint last() {
    uint ret = pribemexPINVOKE.GcDbEvalNodeIdArray_last(swigCPtr);
    return ret;
  }

  public int append(uint value) {
    int ret = pribemexPINVOKE.GcDbEvalNodeIdArray_append(swigCPtr, value);
    return ret;
  }

  public GcDbEvalNodeIdArray insertAt(int index, uint value) {
    pribemexPINVOKE.GcDbEvalNodeIdArray_insertAt(swigCPtr, index, value);
    return this;
  }

  public GcDbEvalNodeIdArray removeAt(int index) {
    pribemexPINVOKE.GcDbEvalNodeIdArray_removeAt(swigCPtr, index);
    return this;
  }

  /// <summary>
  /// The start argument is forwarded as given; the one-argument overload calls a separate native
  /// entry point instead of supplying a default here.
  /// </summary>
  public bool remove(uint value, int start) {
    bool ret = pribemexPINVOKE.GcDbEvalNodeIdArray_remove__SWIG_0(swigCPtr, value, start);
    return ret;
  }

  public bool remove(uint value) {
    bool ret = pribemexPINVOKE.GcDbEvalNodeIdArray_remove__SWIG_1(swigCPtr, value);
    return ret;
  }

  public GcDbEvalNodeIdArray removeFirst() {
    pribemexPINVOKE.GcDbEvalNodeIdArray_removeFirst(swigCPtr);
    return this;
  }

  public GcDbEvalNodeIdArray removeLast() {
    pribemexPINVOKE.GcDbEvalNodeIdArray_removeLast(swigCPtr);
    return this;
  }

  public GcDbEvalNodeIdArray removeAll() {
    pribemexPINVOKE.GcDbEvalNodeIdArray_removeAll(swigCPtr);
    return this;
  }

  public GcDbEvalNodeIdArray removeSubArray(int startIndex, int endIndex) {
    pribemexPINVOKE.GcDbEvalNodeIdArray_removeSubArray(swigCPtr, startIndex, endIndex);
    return this;
  }

  public bool contains(uint value, int start) {
    bool ret = pribemexPINVOKE.GcDbEvalNodeIdArray_contains__SWIG_0(swigCPtr, value, start);
    return ret;
  }

  public bool contains(uint value) {
    bool ret = pribemexPINVOKE.GcDbEvalNodeIdArray_contains__SWIG_1(swigCPtr, value);
    return ret;
  }

  /// <summary>
  /// The index is an int taken directly from the native search.
  /// </summary>
  public int find(uint value) {
    int ret = pribemexPINVOKE.GcDbEvalNodeIdArray_find(swigCPtr, value);
    return ret;
  }

  public int findFrom(uint value, int start) {
    int ret = pribemexPINVOKE.GcDbEvalNodeIdArray_findFrom(swigCPtr, value, start);
    return ret;
  }

  public int length() {
    int ret = pribemexPINVOKE.GcDbEvalNodeIdArray_length(swigCPtr);
    return ret;
  }

  public bool isEmpty() {
    bool ret = pribemexPINVOKE.GcDbEvalNodeIdArray_isEmpty(swigCPtr);
    return ret;
  }

  public int logicalLength() {
    int ret = pribemexPINVOKE.GcDbEvalNodeIdArray_logicalLength(swigCPtr);
    return ret;
  }

  public GcDbEvalNodeIdArray setLogicalLength(int arg0) {
    pribemexPINVOKE.GcDbEvalNodeIdArray_setLogicalLength(swigCPtr, arg0);
    return this;
  }

  public int physicalLength() {
    int ret = pribemexPINVOKE.GcDbEvalNodeIdArray_physicalLength(swigCPtr);
    return ret;
  }

  public GcDbEvalNodeIdArray setPhysicalLength(int arg0) {
    pribemexPINVOKE.GcDbEvalNodeIdArray_setPhysicalLength(swigCPtr, arg0);
    return this;
  }

  public int growLength() {
    int ret = pribemexPINVOKE.GcDbEvalNodeIdArray_growLength(swigCPtr);
    return ret;
  }

  public GcDbEvalNodeIdArray setGrowLength(int arg0) {
    pribemexPINVOKE.GcDbEvalNodeIdArray_setGrowLength(swigCPtr, arg0);
    return this;
  }

  public GcDbEvalNodeIdArray reverse() {
    pribemexPINVOKE.GcDbEvalNodeIdArray_reverse(swigCPtr);
    return this;
  }

  public GcDbEvalNodeIdArray swap(int i1, int i2) {
    pribemexPINVOKE.GcDbEvalNodeIdArray_swap(swigCPtr, i1, i2);
    return this;
  }

  /// <summary>
  /// These return raw native addresses as IntPtr. Once Dispose deletes an owned array, they should
  /// not be used.
  /// </summary>
  public IntPtr asArrayPtr() {
    IntPtr ret = pribemexPINVOKE.GcDbEvalNodeIdArray_asArrayPtr(swigCPtr);
    return ret;
  }

  public IntPtr begin() {
    IntPtr ret = pribemexPINVOKE.GcDbEvalNodeIdArray_begin(swigCPtr);
    return ret;
  }

  public IntPtr end() {
    IntPtr ret = pribemexPINVOKE.GcDbEvalNodeIdArray_end(swigCPtr);
    return ret;
  }

}
