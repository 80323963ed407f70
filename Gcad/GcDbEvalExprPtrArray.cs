
/// <summary>
/// Wraps a native array of GcDbEvalExpr pointers in a disposable managed handle, and each member
/// passes the stored pointer to a pribemexPINVOKE entry point. Constructors either allocate a new
/// native array and take ownership, or adopt a pointer with an explicit ownership flag. Dispose,
/// the finalizer and swigRelease all share that flag to decide who deletes the native array.
/// Elements are read back as GcDbEvalExpr wrappers built with ownership false, and most mutators
/// return this for chaining.
/// </summary>
public class GcDbEvalExprPtrArray : global::System.IDisposable {
  /// <summary>
  /// Holds the native array pointer; HandleRef stops the garbage collector from finalizing this
  /// wrapper during a native call that uses it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native array; derived wrappers can reach it because it is
  /// protected.
  /// </summary>
  protected bool swigCMemOwn;

  public global::System.IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  /// <summary>
  /// Setting this by hand changes who frees the array: false leaves it alive after disposal, and
  /// true makes this wrapper delete it.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  /// <summary>
  /// Takes the pointer as given; cMemoryOwn states whether this wrapper will delete it.
  /// </summary>
  public GcDbEvalExprPtrArray(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null input gives a zero handle, so passing a missing array sends a null pointer to native
  /// code.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(GcDbEvalExprPtrArray obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For an owning wrapper it returns the stored handle, drops ownership and disposes, leaving the
  /// wrapper with a zero handle and the native array intact. A non-owning wrapper throws
  /// ApplicationException, and null returns a zero handle.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(GcDbEvalExprPtrArray obj) {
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

  ~GcDbEvalExprPtrArray() {
    // Runs when the wrapper is collected without being disposed, and deletes the array only if it
    // is still owned.
    Dispose(false);
  }

  public void Dispose() {
    // Suppressing finalization avoids a second, redundant pass once the array has been released.
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps a concurrent Dispose and the finalizer from deleting the same array twice.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete and the handle is zeroed after it, so later
          // calls skip the whole block.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbEvalExprPtrArray(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The wrapper owns the array allocated with this initial physical length and grow length.
  /// </summary>
  public GcDbEvalExprPtrArray(int initPhysicalLength, int initGrowLength) : this(pribemexPINVOKE.new_GcDbEvalExprPtrArray__SWIG_0(initPhysicalLength, initGrowLength), true) {
  }

  public GcDbEvalExprPtrArray(int initPhysicalLength) : this(pribemexPINVOKE.new_GcDbEvalExprPtrArray__SWIG_1(initPhysicalLength), true) {
  }

  public GcDbEvalExprPtrArray() : this(pribemexPINVOKE.new_GcDbEvalExprPtrArray__SWIG_2(), true) {
  }

  /// <summary>
  /// After the native copy of arg0 is allocated and wrapped, any native error from the copy is
  /// rethrown here.
  /// </summary>
  public GcDbEvalExprPtrArray(GcDbEvalExprPtrArray arg0) : this(pribemexPINVOKE.new_GcDbEvalExprPtrArray__SWIG_3(GcDbEvalExprPtrArray.getCPtr(arg0)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns this wrapper itself rather than a new array.
  /// </summary>
  public GcDbEvalExprPtrArray assign(GcDbEvalExprPtrArray arg0) {
    pribemexPINVOKE.GcDbEvalExprPtrArray_assign(swigCPtr, GcDbEvalExprPtrArray.getCPtr(arg0));
    return this;
  }

  /// <summary>
  /// Rethrows a pending native exception before the comparison result is returned.
  /// </summary>
  public bool equal(GcDbEvalExprPtrArray arg0) {
    bool ret = pribemexPINVOKE.GcDbEvalExprPtrArray_equal(swigCPtr, GcDbEvalExprPtrArray.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbEvalExpr at(int index) {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbEvalExprPtrArray_at(swigCPtr, index);
    // A zero element pointer becomes null; otherwise the GcDbEvalExpr wrapper is built with
    // ownership false, so disposing it does not delete the expression.
    GcDbEvalExpr ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcDbEvalExpr(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Only the expression's native pointer is stored; the ownership flag of the managed wrapper
  /// passed in is left unchanged.
  /// </summary>
  public GcDbEvalExprPtrArray setAt(int index, GcDbEvalExpr value) {
    pribemexPINVOKE.GcDbEvalExprPtrArray_setAt(swigCPtr, index, GcDbEvalExpr.getCPtr(value));
    return this;
  }

  public GcDbEvalExprPtrArray setAll(GcDbEvalExpr value) {
    pribemexPINVOKE.GcDbEvalExprPtrArray_setAll(swigCPtr, GcDbEvalExpr.getCPtr(value));
    return this;
  }

  public GcDbEvalExpr first() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbEvalExprPtrArray_first(swigCPtr);
    GcDbEvalExpr ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcDbEvalExpr(cPtr, false);
    return ret;
  }

  public GcDbEvalExpr last() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbEvalExprPtrArray_last(swigCPtr);
    GcDbEvalExpr ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcDbEvalExpr(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The int comes straight from native code; a null expression is passed as a zero pointer.
  /// </summary>
  public int append(GcDbEvalExpr value) {
    int ret = pribemexPINVOKE.GcDbEvalExprPtrArray_append(swigCPtr, GcDbEvalExpr.getCPtr(value));
    return ret;
  }

  public GcDbEvalExprPtrArray insertAt(int index, GcDbEvalExpr value) {
    pribemexPINVOKE.GcDbEvalExprPtrArray_insertAt(swigCPtr, index, GcDbEvalExpr.getCPtr(value));
    return this;
  }

  /// <summary>
  /// The index is not checked on the managed side.
  /// </summary>
  public GcDbEvalExprPtrArray removeAt(int index) {
    pribemexPINVOKE.GcDbEvalExprPtrArray_removeAt(swigCPtr, index);
    return this;
  }

  /// <summary>
  /// start goes to native code unchanged; the one-argument overload uses a different native entry
  /// point.
  /// </summary>
  public bool remove(GcDbEvalExpr value, int start) {
    bool ret = pribemexPINVOKE.GcDbEvalExprPtrArray_remove__SWIG_0(swigCPtr, GcDbEvalExpr.getCPtr(value), start);
    return ret;
  }

  public bool remove(GcDbEvalExpr value) {
    bool ret = pribemexPINVOKE.GcDbEvalExprPtrArray_remove__SWIG_1(swigCPtr, GcDbEvalExpr.getCPtr(value));
    return ret;
  }

  public GcDbEvalExprPtrArray removeFirst() {
    pribemexPINVOKE.GcDbEvalExprPtrArray_removeFirst(swigCPtr);
    return this;
  }

  public GcDbEvalExprPtrArray removeLast() {
    pribemexPINVOKE.GcDbEvalExprPtrArray_removeLast(swigCPtr);
    return this;
  }

  public GcDbEvalExprPtrArray removeAll() {
    pribemexPINVOKE.GcDbEvalExprPtrArray_removeAll(swigCPtr);
    return this;
  }

  /// <summary>
  /// startIndex and endIndex are forwarded without any managed range check.
  /// </summary>
  public GcDbEvalExprPtrArray removeSubArray(int startIndex, int endIndex) {
    pribemexPINVOKE.GcDbEvalExprPtrArray_removeSubArray(swigCPtr, startIndex, endIndex);
    return this;
  }

  public bool contains(GcDbEvalExpr value, int start) {
    bool ret = pribemexPINVOKE.GcDbEvalExprPtrArray_contains__SWIG_0(swigCPtr, GcDbEvalExpr.getCPtr(value), start);
    return ret;
  }

  public bool contains(GcDbEvalExpr value) {
    bool ret = pribemexPINVOKE.GcDbEvalExprPtrArray_contains__SWIG_1(swigCPtr, GcDbEvalExpr.getCPtr(value));
    return ret;
  }

  public int find(GcDbEvalExpr value) {
    int ret = pribemexPINVOKE.GcDbEvalExprPtrArray_find(swigCPtr, GcDbEvalExpr.getCPtr(value));
    return ret;
  }

  public int findFrom(GcDbEvalExpr value, int start) {
    int ret = pribemexPINVOKE.GcDbEvalExprPtrArray_findFrom(swigCPtr, GcDbEvalExpr.getCPtr(value), start);
    return ret;
  }

  public int length() {
    int ret = pribemexPINVOKE.GcDbEvalExprPtrArray_length(swigCPtr);
    return ret;
  }

  public bool isEmpty() {
    bool ret = pribemexPINVOKE.GcDbEvalExprPtrArray_isEmpty(swigCPtr);
    return ret;
  }

  public int logicalLength() {
    int ret = pribemexPINVOKE.GcDbEvalExprPtrArray_logicalLength(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Any int is accepted here; limits, if any, are enforced by native code.
  /// </summary>
  public GcDbEvalExprPtrArray setLogicalLength(int arg0) {
    pribemexPINVOKE.GcDbEvalExprPtrArray_setLogicalLength(swigCPtr, arg0);
    return this;
  }

  public int physicalLength() {
    int ret = pribemexPINVOKE.GcDbEvalExprPtrArray_physicalLength(swigCPtr);
    return ret;
  }

  public GcDbEvalExprPtrArray setPhysicalLength(int arg0) {
    pribemexPINVOKE.GcDbEvalExprPtrArray_setPhysicalLength(swigCPtr, arg0);
    return this;
  }

  public int growLength() {
    int ret = pribemexPINVOKE.GcDbEvalExprPtrArray_growLength(swigCPtr);
    return ret;
  }

  public GcDbEvalExprPtrArray setGrowLength(int arg0) {
    pribemexPINVOKE.GcDbEvalExprPtrArray_setGrowLength(swigCPtr, arg0);
    return this;
  }

  public GcDbEvalExprPtrArray reverse() {
    pribemexPINVOKE.GcDbEvalExprPtrArray_reverse(swigCPtr);
    return this;
  }

  public GcDbEvalExprPtrArray swap(int i1, int i2) {
    pribemexPINVOKE.GcDbEvalExprPtrArray_swap(swigCPtr, i1, i2);
    return this;
  }

  /// <summary>
  /// The address is returned unwrapped, and this class neither tracks nor frees it.
  /// </summary>
  public global::System.IntPtr asArrayPtr() {
    return pribemexPINVOKE.GcDbEvalExprPtrArray_asArrayPtr(swigCPtr);
  }

  /// <summary>
  /// begin and end give bare native addresses that no managed code here checks.
  /// </summary>
  public global::System.IntPtr begin() {
    return pribemexPINVOKE.GcDbEvalExprPtrArray_begin(swigCPtr);
  }

  public global::System.IntPtr end() {
    return pribemexPINVOKE.GcDbEvalExprPtrArray_end(swigCPtr);
  }

  /// <summary>
  /// Captured from native code once, at type initialization, and never updated.
  /// </summary>
  public static readonly int eUsesMemCopy = pribemexPINVOKE.GcDbEvalExprPtrArray_eUsesMemCopy_get();

}

