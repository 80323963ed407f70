/// <summary>
/// Wraps a native growable array of unique string pointers. Element access, insertion, removal,
/// searching and capacity control are thin forwards to pribemexPINVOKE, and most mutators return
/// this so calls can be chained. Elements handed out by at, first and last are wrapped without
/// ownership, so disposing them leaves the array's contents untouched. Values given to setAt,
/// setAll, append and insertAt are passed as bare native pointers. Every constructor makes the
/// wrapper own its native array, which Dispose or the finalizer deletes.
/// </summary>
public class GcUniqueStringPtrArray : System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public nint getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  /// <summary>
  /// Whatever this is set to decides whether Dispose calls delete_GcUniqueStringPtrArray.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  public GcUniqueStringPtrArray(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(GcUniqueStringPtrArray obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless the array is owned. It clears ownership before Dispose so the native array
  /// survives, and returns its handle for the new owner.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(GcUniqueStringPtrArray obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero);
    }
  }

  ~GcUniqueStringPtrArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing the flag before the delete and zeroing the handle afterwards means repeated or
  /// finalizer calls never delete twice; the lock serializes them.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcUniqueStringPtrArray(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Read once from native code during type initialization and fixed afterwards.
  /// </summary>
  public static readonly int eUsesMemCopy = pribemexPINVOKE.GcUniqueStringPtrArray_eUsesMemCopy_get();

  /// <summary>
  /// Each constructor passes true, so the new wrapper owns its native array.
  /// </summary>
  public GcUniqueStringPtrArray(int initPhysicalLength, int initGrowLength) : this(pribemexPINVOKE.new_GcUniqueStringPtrArray__SWIG_0(initPhysicalLength, initGrowLength), true) {
  }

  public GcUniqueStringPtrArray(int initPhysicalLength) : this(pribemexPINVOKE.new_GcUniqueStringPtrArray__SWIG_1(initPhysicalLength), true) {
  }

  public GcUniqueStringPtrArray() : this(pribemexPINVOKE.new_GcUniqueStringPtrArray__SWIG_2(), true) {
  }

  /// <summary>
  /// Copies from arg0's native array. A managed exception recorded during the native copy is
  /// rethrown here, after the wrapper is already built.
  /// </summary>
  public GcUniqueStringPtrArray(GcUniqueStringPtrArray arg0) : this(pribemexPINVOKE.new_GcUniqueStringPtrArray__SWIG_3(GcUniqueStringPtrArray.getCPtr(arg0)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns this for chaining, not a new array. arg0 is passed by native pointer, and a null arg0
  /// becomes a zero pointer.
  /// </summary>
  public GcUniqueStringPtrArray assign(GcUniqueStringPtrArray arg0) {
    pribemexPINVOKE.GcUniqueStringPtrArray_assign(swigCPtr, GcUniqueStringPtrArray.getCPtr(arg0));
    return this;
  }

  /// <summary>
  /// Unlike assign, this checks for and rethrows a pending native exception before returning.
  /// </summary>
  public bool equal(GcUniqueStringPtrArray arg0) {
    bool ret = pribemexPINVOKE.GcUniqueStringPtrArray_equal(swigCPtr, GcUniqueStringPtrArray.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The element wrapper does not own the string, so disposing it leaves the array's entry in
  /// place; a zero pointer yields null.
  /// </summary>
  public GcUniqueString at(int index) {
    nint cPtr = pribemexPINVOKE.GcUniqueStringPtrArray_at(swigCPtr, index);
    return (cPtr == System.IntPtr.Zero) ? null : new GcUniqueString(cPtr, false);
  }

  /// <summary>
  /// Only the native pointer of value is passed, so the managed wrapper is not kept by the array,
  /// and a null value passes a zero pointer.
  /// </summary>
  public GcUniqueStringPtrArray setAt(int index, GcUniqueString value) {
    pribemexPINVOKE.GcUniqueStringPtrArray_setAt(swigCPtr, index, GcUniqueString.getCPtr(value));
    return this;
  }

  public GcUniqueStringPtrArray setAll(GcUniqueString value) {
    pribemexPINVOKE.GcUniqueStringPtrArray_setAll(swigCPtr, GcUniqueString.getCPtr(value));
    return this;
  }

  public GcUniqueString first() {
    nint cPtr = pribemexPINVOKE.GcUniqueStringPtrArray_first(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new GcUniqueString(cPtr, false);
  }

  public GcUniqueString last() {
    nint cPtr = pribemexPINVOKE.GcUniqueStringPtrArray_last(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new GcUniqueString(cPtr, false);
  }

  /// <summary>
  /// Returns the native int result instead of this, so it cannot be chained like the other
  /// mutators.
  /// </summary>
  public int append(GcUniqueString value) {
    return pribemexPINVOKE.GcUniqueStringPtrArray_append(swigCPtr, GcUniqueString.getCPtr(value));
  }

  public GcUniqueStringPtrArray insertAt(int index, GcUniqueString value) {
    pribemexPINVOKE.GcUniqueStringPtrArray_insertAt(swigCPtr, index, GcUniqueString.getCPtr(value));
    return this;
  }

  public GcUniqueStringPtrArray removeAt(int index) {
    pribemexPINVOKE.GcUniqueStringPtrArray_removeAt(swigCPtr, index);
    return this;
  }

  /// <summary>
  /// Both remove overloads return the native bool; this one also passes a start index.
  /// </summary>
  public bool remove(GcUniqueString value, int start) {
    return pribemexPINVOKE.GcUniqueStringPtrArray_remove__SWIG_0(swigCPtr, GcUniqueString.getCPtr(value), start);
  }

  public bool remove(GcUniqueString value) {
    return pribemexPINVOKE.GcUniqueStringPtrArray_remove__SWIG_1(swigCPtr, GcUniqueString.getCPtr(value));
  }

  public GcUniqueStringPtrArray removeFirst() {
    pribemexPINVOKE.GcUniqueStringPtrArray_removeFirst(swigCPtr);
    return this;
  }

  public GcUniqueStringPtrArray removeLast() {
    pribemexPINVOKE.GcUniqueStringPtrArray_removeLast(swigCPtr);
    return this;
  }

  public GcUniqueStringPtrArray removeAll() {
    pribemexPINVOKE.GcUniqueStringPtrArray_removeAll(swigCPtr);
    return this;
  }

  /// <summary>
  /// Both indices go to the native call with no check on the managed side.
  /// </summary>
  public GcUniqueStringPtrArray removeSubArray(int startIndex, int endIndex) {
    pribemexPINVOKE.GcUniqueStringPtrArray_removeSubArray(swigCPtr, startIndex, endIndex);
    return this;
  }

  /// <summary>
  /// Like remove, the overload with start passes that index through, and the other omits it.
  /// </summary>
  public bool contains(GcUniqueString value, int start) {
    return pribemexPINVOKE.GcUniqueStringPtrArray_contains__SWIG_0(swigCPtr, GcUniqueString.getCPtr(value), start);
  }

  public bool contains(GcUniqueString value) {
    return pribemexPINVOKE.GcUniqueStringPtrArray_contains__SWIG_1(swigCPtr, GcUniqueString.getCPtr(value));
  }

  public int find(GcUniqueString value) {
    return pribemexPINVOKE.GcUniqueStringPtrArray_find(swigCPtr, GcUniqueString.getCPtr(value));
  }

  public int findFrom(GcUniqueString value, int start) {
    return pribemexPINVOKE.GcUniqueStringPtrArray_findFrom(swigCPtr, GcUniqueString.getCPtr(value), start);
  }

  public int length() {
    return pribemexPINVOKE.GcUniqueStringPtrArray_length(swigCPtr);
  }

  public bool isEmpty() {
    return pribemexPINVOKE.GcUniqueStringPtrArray_isEmpty(swigCPtr);
  }

  public int logicalLength() {
    return pribemexPINVOKE.GcUniqueStringPtrArray_logicalLength(swigCPtr);
  }

  /// <summary>
  /// This and the other length setters below forward their value unchecked and return this for
  /// chaining.
  /// </summary>
  public GcUniqueStringPtrArray setLogicalLength(int arg0) {
    pribemexPINVOKE.GcUniqueStringPtrArray_setLogicalLength(swigCPtr, arg0);
    return this;
  }

  public int physicalLength() {
    return pribemexPINVOKE.GcUniqueStringPtrArray_physicalLength(swigCPtr);
  }

  public GcUniqueStringPtrArray setPhysicalLength(int arg0) {
    pribemexPINVOKE.GcUniqueStringPtrArray_setPhysicalLength(swigCPtr, arg0);
    return this;
  }

  public int growLength() {
    return pribemexPINVOKE.GcUniqueStringPtrArray_growLength(swigCPtr);
  }

  public GcUniqueStringPtrArray setGrowLength(int arg0) {
    pribemexPINVOKE.GcUniqueStringPtrArray_setGrowLength(swigCPtr, arg0);
    return this;
  }

  public GcUniqueStringPtrArray reverse() {
    pribemexPINVOKE.GcUniqueStringPtrArray_reverse(swigCPtr);
    return this;
  }

  /// <summary>
  /// i1 and i2 are passed through unchecked; the result is this.
  /// </summary>
  public GcUniqueStringPtrArray swap(int i1, int i2) {
    pribemexPINVOKE.GcUniqueStringPtrArray_swap(swigCPtr, i1, i2);
    return this;
  }

  /// <summary>
  /// asArrayPtr, begin and end return raw addresses with no wrapper. Nothing on the managed side
  /// keeps the array alive beyond the call itself, so these addresses depend on the wrapper staying
  /// undisposed.
  /// </summary>
  public nint asArrayPtr() {
    nint cPtr = pribemexPINVOKE.GcUniqueStringPtrArray_asArrayPtr(swigCPtr);
    return cPtr;
  }

  public nint begin() {
    nint cPtr = pribemexPINVOKE.GcUniqueStringPtrArray_begin(swigCPtr);
    return cPtr;
  }

  public nint end() {
    nint cPtr = pribemexPINVOKE.GcUniqueStringPtrArray_end(swigCPtr);
    return cPtr;
  }

}
