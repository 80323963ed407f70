/// <summary>
/// Wraps a native growable int array and exposes its element access, search, removal and capacity
/// controls through pribemexPINVOKE. Ownership works as in the entity wrappers: a flag decides
/// whether Dispose or the finalizer deletes the native array, and swigRelease gives the raw handle
/// away. Every public constructor creates an owning wrapper. The mutating members return this, so
/// calls can be chained on the same wrapper, while queries return native results unchanged. Index
/// and length arguments are passed through without any managed-side range checks.
/// </summary>
public class LordeLioIntArray : global::System.IDisposable {
  /// <summary>
  /// Only the native side holds the elements; this handle is the wrapper's sole link to them.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True for arrays made by the public constructors; false only when a borrowed pointer is wrapped
  /// or ownership is released.
  /// </summary>
  protected bool swigCMemOwn;

  public global::System.IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  public void setIsCMemOwn(bool isCMemOwn) {
    this.swigCMemOwn = isCMemOwn;
  }

  public LordeLioIntArray(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(LordeLioIntArray obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// After a release the wrapper holds a zero handle, so further calls on it pass a null pointer to
  /// native code.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(LordeLioIntArray obj) {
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

  ~LordeLioIntArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioIntArray(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Both lengths go straight to native code, and the new array is owned by this wrapper.
  /// </summary>
  public LordeLioIntArray(int initPhysicalLength, int initGrowLength) : this(pribemexPINVOKE.new_LordeLioIntArray__SWIG_0(initPhysicalLength, initGrowLength), true) {
  }

  public LordeLioIntArray(int initPhysicalLength) : this(pribemexPINVOKE.new_LordeLioIntArray__SWIG_1(initPhysicalLength), true) {
  }

  public LordeLioIntArray() : this(pribemexPINVOKE.new_LordeLioIntArray__SWIG_2(), true) {
  }

  /// <summary>
  /// Copy constructor; the native copy is owned, and a native error recorded while copying is
  /// rethrown after construction.
  /// </summary>
  public LordeLioIntArray(LordeLioIntArray arg0) : this(pribemexPINVOKE.new_LordeLioIntArray__SWIG_3(LordeLioIntArray.getCPtr(arg0)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioIntArray assign(LordeLioIntArray arg0) {
    // Unlike the entity assign, the native return value is ignored and this wrapper is returned,
    // so the result is the same object as the target.
    pribemexPINVOKE.LordeLioIntArray_assign(swigCPtr, LordeLioIntArray.getCPtr(arg0));
    return this;
  }

  public bool equal(LordeLioIntArray arg0) {
    bool ret = pribemexPINVOKE.LordeLioIntArray_equal(swigCPtr, LordeLioIntArray.getCPtr(arg0));
    // Equality is the only query here that checks the pending-exception slot, so a native error
    // during comparison surfaces as a managed exception.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int at(int index) {
    // The index is forwarded as is. Whatever the native side does with an out-of-range index is
    // not guarded here.
    int ret = pribemexPINVOKE.LordeLioIntArray_at(swigCPtr, index);
    return ret;
  }

  public LordeLioIntArray setAt(int index, int value) {
    // Returns this after the native write, which allows chaining such as setAt(0, 5).setAt(1, 7).
    pribemexPINVOKE.LordeLioIntArray_setAt(swigCPtr, index, value);
    return this;
  }

  public LordeLioIntArray setAll(int value) {
    pribemexPINVOKE.LordeLioIntArray_setAll(swigCPtr, value);
    return this;
  }

  public int first() {
    int ret = pribemexPINVOKE.LordeLioIntArray_first(swigCPtr);
    return ret;
  }

  public int last() {
    int ret = pribemexPINVOKE.LordeLioIntArray_last(swigCPtr);
    return ret;
  }

  public int append(int value) {
    // Returns the int produced by the native append, not this wrapper.
    int ret = pribemexPINVOKE.LordeLioIntArray_append(swigCPtr, value);
    return ret;
  }

  public LordeLioIntArray insertAt(int index, int value) {
    pribemexPINVOKE.LordeLioIntArray_insertAt(swigCPtr, index, value);
    return this;
  }

  public LordeLioIntArray removeAt(int index) {
    pribemexPINVOKE.LordeLioIntArray_removeAt(swigCPtr, index);
    return this;
  }

  public bool remove(int value, int start) {
    // The start offset is forwarded. The bool reports the native result of the removal attempt.
    bool ret = pribemexPINVOKE.LordeLioIntArray_remove__SWIG_0(swigCPtr, value, start);
    return ret;
  }

  public bool remove(int value) {
    bool ret = pribemexPINVOKE.LordeLioIntArray_remove__SWIG_1(swigCPtr, value);
    return ret;
  }

  public LordeLioIntArray removeFirst() {
    pribemexPINVOKE.LordeLioIntArray_removeFirst(swigCPtr);
    return this;
  }

  public LordeLioIntArray removeLast() {
    pribemexPINVOKE.LordeLioIntArray_removeLast(swigCPtr);
    return this;
  }

  public LordeLioIntArray removeAll() {
    pribemexPINVOKE.LordeLioIntArray_removeAll(swigCPtr);
    return this;
  }

  public LordeLioIntArray removeSubArray(int startIndex, int endIndex) {
    pribemexPINVOKE.LordeLioIntArray_removeSubArray(swigCPtr, startIndex, endIndex);
    return this;
  }

  public bool contains(int value, int start) {
    bool ret = pribemexPINVOKE.LordeLioIntArray_contains__SWIG_0(swigCPtr, value, start);
    return ret;
  }

  public bool contains(int value) {
    bool ret = pribemexPINVOKE.LordeLioIntArray_contains__SWIG_1(swigCPtr, value);
    return ret;
  }

  public int find(int value) {
    // The int from the native search is returned untouched, including whatever value it uses for
    // not found.
    int ret = pribemexPINVOKE.LordeLioIntArray_find(swigCPtr, value);
    return ret;
  }

  public int findFrom(int value, int start) {
    int ret = pribemexPINVOKE.LordeLioIntArray_findFrom(swigCPtr, value, start);
    return ret;
  }

  public int length() {
    int ret = pribemexPINVOKE.LordeLioIntArray_length(swigCPtr);
    return ret;
  }

  public bool isEmpty() {
    bool ret = pribemexPINVOKE.LordeLioIntArray_isEmpty(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The logical, physical and grow lengths are separate native values read by three distinct entry
  /// points.
  /// </summary>
  public int logicalLength() {
    int ret = pribemexPINVOKE.LordeLioIntArray_logicalLength(swigCPtr);
    return ret;
  }

  public LordeLioIntArray setLogicalLength(int arg0) {
    pribemexPINVOKE.LordeLioIntArray_setLogicalLength(swigCPtr, arg0);
    return this;
  }

  public int physicalLength() {
    int ret = pribemexPINVOKE.LordeLioIntArray_physicalLength(swigCPtr);
    return ret;
  }

  public LordeLioIntArray setPhysicalLength(int arg0) {
    pribemexPINVOKE.LordeLioIntArray_setPhysicalLength(swigCPtr, arg0);
    return this;
  }

  public int growLength() {
    int ret = pribemexPINVOKE.LordeLioIntArray_growLength(swigCPtr);
    return ret;
  }

  public LordeLioIntArray setGrowLength(int arg0) {
    pribemexPINVOKE.LordeLioIntArray_setGrowLength(swigCPtr, arg0);
    return this;
  }

  public LordeLioIntArray reverse() {
    pribemexPINVOKE.LordeLioIntArray_reverse(swigCPtr);
    return this;
  }

  public LordeLioIntArray swap(int i1, int i2) {
    pribemexPINVOKE.LordeLioIntArray_swap(swigCPtr, i1, i2);
    return this;
  }

  public global::System.IntPtr asArrayPtr() {
    // The returned IntPtr does not keep this wrapper alive. Keep the wrapper reachable, for
    // example with GC.KeepAlive, for as long as the pointer is used, or finalization may delete
    // the array underneath it.
    global::System.IntPtr ret = pribemexPINVOKE.LordeLioIntArray_asArrayPtr(swigCPtr);
    return ret;
  }

  public global::System.IntPtr begin() {
    global::System.IntPtr ret = pribemexPINVOKE.LordeLioIntArray_begin(swigCPtr);
    return ret;
  }

  public global::System.IntPtr end() {
    global::System.IntPtr ret = pribemexPINVOKE.LordeLioIntArray_end(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Read once from native code during static initialization of the class, and constant afterwards.
  /// </summary>
  public readonly static int eUsesMemCopy = pribemexPINVOKE.LordeLioIntArray_eUsesMemCopy_get();

}
