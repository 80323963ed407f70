
/// <summary>
/// Wraps a native array of edge-info elements in a disposable managed handle and passes every
/// operation to a pribemexPINVOKE entry point along with the stored pointer. A new wrapper either
/// allocates a native array, which it then owns, or adopts an existing pointer with an explicit
/// ownership flag. That flag decides whether Dispose or the finalizer deletes the native array, and
/// swigRelease hands that duty back to native code. Element accessors return GcDbEvalEdgeInfo
/// wrappers built with ownership false, and most mutators return this so calls can be chained.
/// </summary>
public class GcDbEvalEdgeInfoArray : global::System.IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable while a native
  /// call that uses it is running. Disposal sets it back to a zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native array; protected so derived wrappers can read
  /// and change it.
  /// </summary>
  protected bool swigCMemOwn;

  public global::System.IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  /// <summary>
  /// Changing the flag by hand moves delete responsibility: false on an owned array leaves the
  /// native memory to be freed elsewhere, and true on a borrowed pointer makes Dispose delete
  /// memory this wrapper did not allocate.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  /// <summary>
  /// Adopts an existing native pointer without copying it; cMemoryOwn says whether disposal deletes
  /// it.
  /// </summary>
  public GcDbEvalEdgeInfoArray(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(GcDbEvalEdgeInfoArray obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer and no
    // NullReferenceException is raised here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out of the wrapper. For an owning wrapper around pointer P it returns P and
  /// clears the flag, so the Dispose that follows only zeroes the stored handle and does not
  /// delete; afterwards getGcIntPtr returns zero. Null input yields a zero handle, and a non-owning
  /// wrapper throws ApplicationException.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(GcDbEvalEdgeInfoArray obj) {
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

  ~GcDbEvalEdgeInfoArray() {
    // Runs only if Dispose was never called, and frees the native array if the wrapper still owns
    // it.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit disposal the finalizer has nothing left to do, so it is suppressed.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes Dispose with the finalizer or another thread, so two calls cannot both
    // pass the ownership check and delete.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before deleting and the handle is zeroed afterwards, so a repeated
          // Dispose finds a zero handle and does nothing.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbEvalEdgeInfoArray(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Passes the initial physical length and grow length to the native allocator; the resulting
  /// wrapper owns the array.
  /// </summary>
  public GcDbEvalEdgeInfoArray(int initPhysicalLength, int initGrowLength) : this(pribemexPINVOKE.new_GcDbEvalEdgeInfoArray__SWIG_0(initPhysicalLength, initGrowLength), true) {
  }

  public GcDbEvalEdgeInfoArray(int initPhysicalLength) : this(pribemexPINVOKE.new_GcDbEvalEdgeInfoArray__SWIG_1(initPhysicalLength), true) {
  }

  public GcDbEvalEdgeInfoArray() : this(pribemexPINVOKE.new_GcDbEvalEdgeInfoArray__SWIG_2(), true) {
  }

  /// <summary>
  /// Builds an owning wrapper from the native copy of arg0, then rethrows any native error raised
  /// during the copy as a managed exception.
  /// </summary>
  public GcDbEvalEdgeInfoArray(GcDbEvalEdgeInfoArray arg0) : this(pribemexPINVOKE.new_GcDbEvalEdgeInfoArray__SWIG_3(GcDbEvalEdgeInfoArray.getCPtr(arg0)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbEvalEdgeInfoArray assign(GcDbEvalEdgeInfoArray arg0) {
    // Returns this same wrapper, not a new one, so the call can be chained.
    pribemexPINVOKE.GcDbEvalEdgeInfoArray_assign(swigCPtr, GcDbEvalEdgeInfoArray.getCPtr(arg0));
    return this;
  }

  public bool equal(GcDbEvalEdgeInfoArray arg0) {
    // Unlike most members here, it checks for a pending native exception after the call and
    // rethrows it before returning.
    bool ret = pribemexPINVOKE.GcDbEvalEdgeInfoArray_equal(swigCPtr, GcDbEvalEdgeInfoArray.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbEvalEdgeInfo at(int index) {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbEvalEdgeInfoArray_at(swigCPtr, index);
    // A zero pointer becomes null; otherwise the element is wrapped with false as its ownership
    // flag, so the element still belongs to the array.
    GcDbEvalEdgeInfo ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcDbEvalEdgeInfo(cPtr, false);
    return ret;
  }

  public GcDbEvalEdgeInfoArray setAt(int index, GcDbEvalEdgeInfo value) {
    pribemexPINVOKE.GcDbEvalEdgeInfoArray_setAt(swigCPtr, index, GcDbEvalEdgeInfo.getCPtr(value));
    return this;
  }

  public GcDbEvalEdgeInfoArray setAll(GcDbEvalEdgeInfo value) {
    pribemexPINVOKE.GcDbEvalEdgeInfoArray_setAll(swigCPtr, GcDbEvalEdgeInfo.getCPtr(value));
    return this;
  }

  public GcDbEvalEdgeInfo first() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbEvalEdgeInfoArray_first(swigCPtr);
    GcDbEvalEdgeInfo ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcDbEvalEdgeInfo(cPtr, false);
    return ret;
  }

  public GcDbEvalEdgeInfo last() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbEvalEdgeInfoArray_last(swigCPtr);
    GcDbEvalEdgeInfo ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcDbEvalEdgeInfo(cPtr, false);
    return ret;
  }

  public int append(GcDbEvalEdgeInfo value) {
    // Returns the native int result directly; a null value is sent as a zero pointer.
    int ret = pribemexPINVOKE.GcDbEvalEdgeInfoArray_append(swigCPtr, GcDbEvalEdgeInfo.getCPtr(value));
    return ret;
  }

  public GcDbEvalEdgeInfoArray insertAt(int index, GcDbEvalEdgeInfo value) {
    pribemexPINVOKE.GcDbEvalEdgeInfoArray_insertAt(swigCPtr, index, GcDbEvalEdgeInfo.getCPtr(value));
    return this;
  }

  public GcDbEvalEdgeInfoArray removeAt(int index) {
    pribemexPINVOKE.GcDbEvalEdgeInfoArray_removeAt(swigCPtr, index);
    return this;
  }

  /// <summary>
  /// start is forwarded unchanged, and the overload below without it calls a separate native entry
  /// point.
  /// </summary>
  public bool remove(GcDbEvalEdgeInfo value, int start) {
    bool ret = pribemexPINVOKE.GcDbEvalEdgeInfoArray_remove__SWIG_0(swigCPtr, GcDbEvalEdgeInfo.getCPtr(value), start);
    return ret;
  }

  public bool remove(GcDbEvalEdgeInfo value) {
    bool ret = pribemexPINVOKE.GcDbEvalEdgeInfoArray_remove__SWIG_1(swigCPtr, GcDbEvalEdgeInfo.getCPtr(value));
    return ret;
  }

  public GcDbEvalEdgeInfoArray removeFirst() {
    pribemexPINVOKE.GcDbEvalEdgeInfoArray_removeFirst(swigCPtr);
    return this;
  }

  public GcDbEvalEdgeInfoArray removeLast() {
    pribemexPINVOKE.GcDbEvalEdgeInfoArray_removeLast(swigCPtr);
    return this;
  }

  public GcDbEvalEdgeInfoArray removeAll() {
    pribemexPINVOKE.GcDbEvalEdgeInfoArray_removeAll(swigCPtr);
    return this;
  }

  /// <summary>
  /// Both indices go to native code unchecked; the managed side does no range validation.
  /// </summary>
  public GcDbEvalEdgeInfoArray removeSubArray(int startIndex, int endIndex) {
    pribemexPINVOKE.GcDbEvalEdgeInfoArray_removeSubArray(swigCPtr, startIndex, endIndex);
    return this;
  }

  public bool contains(GcDbEvalEdgeInfo value, int start) {
    bool ret = pribemexPINVOKE.GcDbEvalEdgeInfoArray_contains__SWIG_0(swigCPtr, GcDbEvalEdgeInfo.getCPtr(value), start);
    return ret;
  }

  public bool contains(GcDbEvalEdgeInfo value) {
    bool ret = pribemexPINVOKE.GcDbEvalEdgeInfoArray_contains__SWIG_1(swigCPtr, GcDbEvalEdgeInfo.getCPtr(value));
    return ret;
  }

  public int find(GcDbEvalEdgeInfo value) {
    int ret = pribemexPINVOKE.GcDbEvalEdgeInfoArray_find(swigCPtr, GcDbEvalEdgeInfo.getCPtr(value));
    return ret;
  }

  public int findFrom(GcDbEvalEdgeInfo value, int start) {
    int ret = pribemexPINVOKE.GcDbEvalEdgeInfoArray_findFrom(swigCPtr, GcDbEvalEdgeInfo.getCPtr(value), start);
    return ret;
  }

  public int length() {
    int ret = pribemexPINVOKE.GcDbEvalEdgeInfoArray_length(swigCPtr);
    return ret;
  }

  public bool isEmpty() {
    bool ret = pribemexPINVOKE.GcDbEvalEdgeInfoArray_isEmpty(swigCPtr);
    return ret;
  }

  public int logicalLength() {
    int ret = pribemexPINVOKE.GcDbEvalEdgeInfoArray_logicalLength(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Accepts any int; validation, if any, happens in native code.
  /// </summary>
  public GcDbEvalEdgeInfoArray setLogicalLength(int arg0) {
    pribemexPINVOKE.GcDbEvalEdgeInfoArray_setLogicalLength(swigCPtr, arg0);
    return this;
  }

  public int physicalLength() {
    int ret = pribemexPINVOKE.GcDbEvalEdgeInfoArray_physicalLength(swigCPtr);
    return ret;
  }

  public GcDbEvalEdgeInfoArray setPhysicalLength(int arg0) {
    pribemexPINVOKE.GcDbEvalEdgeInfoArray_setPhysicalLength(swigCPtr, arg0);
    return this;
  }

  public int growLength() {
    int ret = pribemexPINVOKE.GcDbEvalEdgeInfoArray_growLength(swigCPtr);
    return ret;
  }

  public GcDbEvalEdgeInfoArray setGrowLength(int arg0) {
    pribemexPINVOKE.GcDbEvalEdgeInfoArray_setGrowLength(swigCPtr, arg0);
    return this;
  }

  public GcDbEvalEdgeInfoArray reverse() {
    pribemexPINVOKE.GcDbEvalEdgeInfoArray_reverse(swigCPtr);
    return this;
  }

  public GcDbEvalEdgeInfoArray swap(int i1, int i2) {
    pribemexPINVOKE.GcDbEvalEdgeInfoArray_swap(swigCPtr, i1, i2);
    return this;
  }

  /// <summary>
  /// Returns the raw native address without wrapping it; this class does not track that address or
  /// its lifetime.
  /// </summary>
  public global::System.IntPtr asArrayPtr() {
    return pribemexPINVOKE.GcDbEvalEdgeInfoArray_asArrayPtr(swigCPtr);
  }

  /// <summary>
  /// begin and end also return bare addresses that nothing here releases or checks.
  /// </summary>
  public global::System.IntPtr begin() {
    return pribemexPINVOKE.GcDbEvalEdgeInfoArray_begin(swigCPtr);
  }

  public global::System.IntPtr end() {
    return pribemexPINVOKE.GcDbEvalEdgeInfoArray_end(swigCPtr);
  }

  /// <summary>
  /// Read from native code once, when the type is initialized, and never refreshed.
  /// </summary>
  public static readonly int eUsesMemCopy = pribemexPINVOKE.GcDbEvalEdgeInfoArray_eUsesMemCopy_get();

}

