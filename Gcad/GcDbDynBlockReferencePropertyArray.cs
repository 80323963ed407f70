/// <summary>
/// Wraps a GcDbDynBlockReferenceProperty array that lives behind a HandleRef, and forwards every
/// operation to a pribemexPINVOKE entry point along with that handle. The swigCMemOwn flag decides
/// whether Dispose or the finalizer deletes the array: the parameterless, sized and copy
/// constructors set it to true, while the IntPtr constructor takes it from the caller. Element
/// accessors wrap the returned pointers with an ownership flag of false. Mutating methods return
/// this so calls can be chained, for example arr.append(p) followed by arr.reverse().removeFirst().
/// </summary>
public class GcDbDynBlockReferencePropertyArray : global::System.IDisposable {
  /// <summary>
  /// Passing a HandleRef instead of a bare IntPtr keeps this wrapper reachable for the length of
  /// each native call. Dispose resets it to a zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Set to true when this wrapper must delete the array itself. Dispose clears it before calling
  /// delete, so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public global::System.IntPtr getGcIntPtr()
  {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn()
  {
    return swigCMemOwn;
  }

  /// <summary>
  /// Changes whether Dispose or the finalizer will call delete. Setting it to false leaves the
  /// array to be freed elsewhere.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn)
  {
    swigCMemOwn = isCMemOwn;
  }

  public GcDbDynBlockReferencePropertyArray(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(GcDbDynBlockReferencePropertyArray obj) {
    // A null wrapper becomes a zero handle, so the native call receives a null pointer rather than
    // throwing in C#.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. Clearing swigCMemOwn before Dispose means Dispose only zeroes
  /// the handle and skips delete, and the saved handle is returned to the new owner. A wrapper that
  /// was built with cMemoryOwn false throws instead.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(GcDbDynBlockReferencePropertyArray obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// The finalizer passes false, but Dispose(bool) does not use that argument, so both paths free
  /// the array in the same way.
  /// </summary>
  ~GcDbDynBlockReferencePropertyArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The array has already been freed, so the finalizer is not needed.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops Dispose and the finalizer from deleting the same pointer concurrently.
    lock(this) {
      // A second Dispose finds a zero handle and does nothing.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbDynBlockReferencePropertyArray(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Like the next two constructors, this one takes ownership of the newly created array, so
  /// disposing the wrapper deletes it.
  /// </summary>
  public GcDbDynBlockReferencePropertyArray(int initPhysicalLength, int initGrowLength) : this(pribemexPINVOKE.new_GcDbDynBlockReferencePropertyArray__SWIG_0(initPhysicalLength, initGrowLength), true) {
  }

  public GcDbDynBlockReferencePropertyArray(int initPhysicalLength) : this(pribemexPINVOKE.new_GcDbDynBlockReferencePropertyArray__SWIG_1(initPhysicalLength), true) {
  }

  public GcDbDynBlockReferencePropertyArray() : this(pribemexPINVOKE.new_GcDbDynBlockReferencePropertyArray__SWIG_2(), true) {
  }

  /// <summary>
  /// Copies arg0 into a new array that this wrapper owns. A null arg0 is sent as a zero pointer.
  /// </summary>
  public GcDbDynBlockReferencePropertyArray(GcDbDynBlockReferencePropertyArray arg0) : this(pribemexPINVOKE.new_GcDbDynBlockReferencePropertyArray__SWIG_3(GcDbDynBlockReferencePropertyArray.getCPtr(arg0)), true) {
    // Errors raised during the native call are stored as pending, and are rethrown here as a
    // managed exception.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbDynBlockReferencePropertyArray assign(GcDbDynBlockReferencePropertyArray arg0) {
    // Replaces this array's contents with those of arg0. It returns this, not a new wrapper.
    pribemexPINVOKE.GcDbDynBlockReferencePropertyArray_assign(swigCPtr, GcDbDynBlockReferencePropertyArray.getCPtr(arg0));
    return this;
  }

  public GcDbDynBlockReferenceProperty at(int index) {
    // The returned wrapper is built with an ownership flag of false, so this array's Dispose path
    // is not what frees the element.
    return new GcDbDynBlockReferenceProperty(pribemexPINVOKE.GcDbDynBlockReferencePropertyArray_at(swigCPtr, index), false);
  }

  public GcDbDynBlockReferencePropertyArray setAt(int index, GcDbDynBlockReferenceProperty value) {
    pribemexPINVOKE.GcDbDynBlockReferencePropertyArray_setAt(swigCPtr, index, GcDbDynBlockReferenceProperty.getCPtr(value));
    return this;
  }

  public GcDbDynBlockReferencePropertyArray setAll(GcDbDynBlockReferenceProperty value) {
    pribemexPINVOKE.GcDbDynBlockReferencePropertyArray_setAll(swigCPtr, GcDbDynBlockReferenceProperty.getCPtr(value));
    return this;
  }

  public GcDbDynBlockReferenceProperty first() {
    return new GcDbDynBlockReferenceProperty(pribemexPINVOKE.GcDbDynBlockReferencePropertyArray_first(swigCPtr), false);
  }

  public GcDbDynBlockReferenceProperty last() {
    return new GcDbDynBlockReferenceProperty(pribemexPINVOKE.GcDbDynBlockReferencePropertyArray_last(swigCPtr), false);
  }

  public int append(GcDbDynBlockReferenceProperty value) {
    // The int result is read before the pending-exception check. A pending exception is thrown in
    // place of returning it.
    int ret = pribemexPINVOKE.GcDbDynBlockReferencePropertyArray_append(swigCPtr, GcDbDynBlockReferenceProperty.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbDynBlockReferencePropertyArray insertAt(int index, GcDbDynBlockReferenceProperty value) {
    pribemexPINVOKE.GcDbDynBlockReferencePropertyArray_insertAt(swigCPtr, index, GcDbDynBlockReferenceProperty.getCPtr(value));
    return this;
  }

  public GcDbDynBlockReferencePropertyArray removeAt(int index) {
    pribemexPINVOKE.GcDbDynBlockReferencePropertyArray_removeAt(swigCPtr, index);
    return this;
  }

  public GcDbDynBlockReferencePropertyArray removeFirst() {
    pribemexPINVOKE.GcDbDynBlockReferencePropertyArray_removeFirst(swigCPtr);
    return this;
  }

  public GcDbDynBlockReferencePropertyArray removeLast() {
    pribemexPINVOKE.GcDbDynBlockReferencePropertyArray_removeLast(swigCPtr);
    return this;
  }

  public GcDbDynBlockReferencePropertyArray removeAll() {
    pribemexPINVOKE.GcDbDynBlockReferencePropertyArray_removeAll(swigCPtr);
    return this;
  }

  /// <summary>
  /// Both indexes are passed through without any check in C#.
  /// </summary>
  public GcDbDynBlockReferencePropertyArray removeSubArray(int startIndex, int endIndex) {
    pribemexPINVOKE.GcDbDynBlockReferencePropertyArray_removeSubArray(swigCPtr, startIndex, endIndex);
    return this;
  }

  public int length() {
    return pribemexPINVOKE.GcDbDynBlockReferencePropertyArray_length(swigCPtr);
  }

  public bool isEmpty() {
    return pribemexPINVOKE.GcDbDynBlockReferencePropertyArray_isEmpty(swigCPtr);
  }

  public int logicalLength() {
    return pribemexPINVOKE.GcDbDynBlockReferencePropertyArray_logicalLength(swigCPtr);
  }

  /// <summary>
  /// Resizes through the native side, and the other setters do the same. Only the pointer and the
  /// int cross over, with no range check.
  /// </summary>
  public GcDbDynBlockReferencePropertyArray setLogicalLength(int arg0) {
    pribemexPINVOKE.GcDbDynBlockReferencePropertyArray_setLogicalLength(swigCPtr, arg0);
    return this;
  }

  public int physicalLength() {
    return pribemexPINVOKE.GcDbDynBlockReferencePropertyArray_physicalLength(swigCPtr);
  }

  public GcDbDynBlockReferencePropertyArray setPhysicalLength(int arg0) {
    pribemexPINVOKE.GcDbDynBlockReferencePropertyArray_setPhysicalLength(swigCPtr, arg0);
    return this;
  }

  public int growLength() {
    return pribemexPINVOKE.GcDbDynBlockReferencePropertyArray_growLength(swigCPtr);
  }

  public GcDbDynBlockReferencePropertyArray setGrowLength(int arg0) {
    pribemexPINVOKE.GcDbDynBlockReferencePropertyArray_setGrowLength(swigCPtr, arg0);
    return this;
  }

  public GcDbDynBlockReferencePropertyArray reverse() {
    pribemexPINVOKE.GcDbDynBlockReferencePropertyArray_reverse(swigCPtr);
    return this;
  }

  public GcDbDynBlockReferencePropertyArray swap(int i1, int i2) {
    pribemexPINVOKE.GcDbDynBlockReferencePropertyArray_swap(swigCPtr, i1, i2);
    return this;
  }

  public GcDbDynBlockReferenceProperty asArrayPtr() {
    // A zero pointer is returned as null rather than as a wrapper around address zero, and begin
    // and end handle it the same way.
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbDynBlockReferencePropertyArray_asArrayPtr(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcDbDynBlockReferenceProperty(cPtr, false);
  }

  public GcDbDynBlockReferenceProperty begin() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbDynBlockReferencePropertyArray_begin(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcDbDynBlockReferenceProperty(cPtr, false);
  }

  public GcDbDynBlockReferenceProperty end() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbDynBlockReferencePropertyArray_end(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcDbDynBlockReferenceProperty(cPtr, false);
  }

  /// <summary>
  /// Read once from the native side when the type is initialized, and never updated after that.
  /// </summary>
  public static readonly int eUsesMemCopy = pribemexPINVOKE.GcDbDynBlockReferencePropertyArray_eUsesMemCopy_get();
}
