/*
 * Wraps a native array object that is reached only through a handle, and manages when that native
 * object is deleted. Each instance holds a HandleRef and an ownership flag. The parameterless and
 * sized constructors create a native object through pribemexPINVOKE and take ownership of it. The
 * (IntPtr, bool) constructor adopts an existing pointer with whatever ownership the caller states.
 * Every other method passes the handle to the matching pribemexPINVOKE entry, and most mutators
 * return this so that calls can be chained. Dispose and the finalizer delete the native object
 * only while the flag is set, and then zero the handle.
 */
using System;

public class GcDbVoidPtrArray : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until a native call that receives it returns, so the
  /// finalizer cannot delete the object in the middle of that call.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. When false, Dispose only drops the handle and
  /// the native object stays alive.
  /// </summary>
  protected bool swigCMemOwn;

  public global::System.IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  /// <summary>
  /// Setting false before disposal leaves the native object for other code to delete. Setting true
  /// on a borrowed pointer makes this wrapper delete it.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) {
    this.swigCMemOwn = isCMemOwn;
  }

  /// <summary>
  /// Stores the pointer as given. Passing IntPtr.Zero gives a wrapper on which Dispose does
  /// nothing.
  /// </summary>
  public GcDbVoidPtrArray(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native entries receive a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(GcDbVoidPtrArray obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to the caller and makes this wrapper inert. The flag is cleared
  /// before Dispose, so Dispose only zeroes the handle. The returned HandleRef still carries the
  /// old pointer. Throws if this wrapper never owned the memory.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(GcDbVoidPtrArray obj) {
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
  /// The finalizer path runs only if Dispose was never called, because Dispose suppresses
  /// finalization.
  /// </summary>
  ~GcDbVoidPtrArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes an explicit Dispose against a concurrent one. The flag is cleared before
  /// the delete call, so a second call cannot delete the object twice. The handle is zeroed whether
  /// or not the object was owned, so any repeat call falls through the first check.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbVoidPtrArray(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// This and the next two constructors create a new native array and pass true, so this wrapper
  /// owns it and deletes it on Dispose.
  /// </summary>
  public GcDbVoidPtrArray(int initPhysicalLength, int initGrowLength) : this(pribemexPINVOKE.new_GcDbVoidPtrArray__SWIG_0(initPhysicalLength, initGrowLength), true) {
  }

  public GcDbVoidPtrArray(int initPhysicalLength) : this(pribemexPINVOKE.new_GcDbVoidPtrArray__SWIG_1(initPhysicalLength), true) {
  }

  public GcDbVoidPtrArray() : this(pribemexPINVOKE.new_GcDbVoidPtrArray__SWIG_2(), true) {
  }

  /// <summary>
  /// Copies from arg0's native object; a null arg0 reaches native code as a zero handle. An
  /// exception recorded on the native side is rethrown here as a managed one.
  /// </summary>
  public GcDbVoidPtrArray(GcDbVoidPtrArray arg0) : this(pribemexPINVOKE.new_GcDbVoidPtrArray__SWIG_3(GcDbVoidPtrArray.getCPtr(arg0)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbVoidPtrArray assign(GcDbVoidPtrArray arg0) {
    pribemexPINVOKE.GcDbVoidPtrArray_assign(swigCPtr, GcDbVoidPtrArray.getCPtr(arg0));
    return this;
  }

  public bool equal(GcDbVoidPtrArray arg0) {
    bool ret = pribemexPINVOKE.GcDbVoidPtrArray_equal(swigCPtr, GcDbVoidPtrArray.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the stored element as a raw IntPtr. The index goes to native code unchanged, with no
  /// managed range check.
  /// </summary>
  public global::System.IntPtr at(int index) {
    global::System.IntPtr ret = pribemexPINVOKE.GcDbVoidPtrArray_at(swigCPtr, index);
    return ret;
  }

  /// <summary>
  /// Returns this, so calls chain, e.g. arr.setAt(0, p).setAt(1, q).
  /// </summary>
  public GcDbVoidPtrArray setAt(int index, global::System.IntPtr value) {
    pribemexPINVOKE.GcDbVoidPtrArray_setAt(swigCPtr, index, value);
    return this;
  }

  public GcDbVoidPtrArray setAll(global::System.IntPtr value) {
    pribemexPINVOKE.GcDbVoidPtrArray_setAll(swigCPtr, value);
    return this;
  }

  public global::System.IntPtr first() {
    global::System.IntPtr ret = pribemexPINVOKE.GcDbVoidPtrArray_first(swigCPtr);
    return ret;
  }

  public global::System.IntPtr last() {
    global::System.IntPtr ret = pribemexPINVOKE.GcDbVoidPtrArray_last(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The int result comes straight from native code.
  /// </summary>
  public int append(global::System.IntPtr value) {
    int ret = pribemexPINVOKE.GcDbVoidPtrArray_append(swigCPtr, value);
    return ret;
  }

  public GcDbVoidPtrArray insertAt(int index, global::System.IntPtr value) {
    pribemexPINVOKE.GcDbVoidPtrArray_insertAt(swigCPtr, index, value);
    return this;
  }

  public GcDbVoidPtrArray removeAt(int index) {
    pribemexPINVOKE.GcDbVoidPtrArray_removeAt(swigCPtr, index);
    return this;
  }

  /// <summary>
  /// The overload with start forwards to a separate native entry from the one without it. The same
  /// split applies to contains.
  /// </summary>
  public bool remove(global::System.IntPtr value, int start) {
    bool ret = pribemexPINVOKE.GcDbVoidPtrArray_remove__SWIG_0(swigCPtr, value, start);
    return ret;
  }

  public bool remove(global::System.IntPtr value) {
    bool ret = pribemexPINVOKE.GcDbVoidPtrArray_remove__SWIG_1(swigCPtr, value);
    return ret;
  }

  public GcDbVoidPtrArray removeFirst() {
    pribemexPINVOKE.GcDbVoidPtrArray_removeFirst(swigCPtr);
    return this;
  }

  public GcDbVoidPtrArray removeLast() {
    pribemexPINVOKE.GcDbVoidPtrArray_removeLast(swigCPtr);
    return this;
  }

  public GcDbVoidPtrArray removeAll() {
    pribemexPINVOKE.GcDbVoidPtrArray_removeAll(swigCPtr);
    return this;
  }

  public GcDbVoidPtrArray removeSubArray(int startIndex, int endIndex) {
    pribemexPINVOKE.GcDbVoidPtrArray_removeSubArray(swigCPtr, startIndex, endIndex);
    return this;
  }

  public bool contains(global::System.IntPtr value, int start) {
    bool ret = pribemexPINVOKE.GcDbVoidPtrArray_contains__SWIG_0(swigCPtr, value, start);
    return ret;
  }

  public bool contains(global::System.IntPtr value) {
    bool ret = pribemexPINVOKE.GcDbVoidPtrArray_contains__SWIG_1(swigCPtr, value);
    return ret;
  }

  /// <summary>
  /// find and findFrom return the native int result unchanged.
  /// </summary>
  public int find(global::System.IntPtr value) {
    int ret = pribemexPINVOKE.GcDbVoidPtrArray_find(swigCPtr, value);
    return ret;
  }

  public int findFrom(global::System.IntPtr value, int start) {
    int ret = pribemexPINVOKE.GcDbVoidPtrArray_findFrom(swigCPtr, value, start);
    return ret;
  }

  public int length() {
    int ret = pribemexPINVOKE.GcDbVoidPtrArray_length(swigCPtr);
    return ret;
  }

  public bool isEmpty() {
    bool ret = pribemexPINVOKE.GcDbVoidPtrArray_isEmpty(swigCPtr);
    return ret;
  }

  /// <summary>
  /// logicalLength, physicalLength and growLength each read their own native value. Their setters
  /// pass the argument through unchanged and return this.
  /// </summary>
  public int logicalLength() {
    int ret = pribemexPINVOKE.GcDbVoidPtrArray_logicalLength(swigCPtr);
    return ret;
  }

  public GcDbVoidPtrArray setLogicalLength(int arg0) {
    pribemexPINVOKE.GcDbVoidPtrArray_setLogicalLength(swigCPtr, arg0);
    return this;
  }

  public int physicalLength() {
    int ret = pribemexPINVOKE.GcDbVoidPtrArray_physicalLength(swigCPtr);
    return ret;
  }

  public GcDbVoidPtrArray setPhysicalLength(int arg0) {
    pribemexPINVOKE.GcDbVoidPtrArray_setPhysicalLength(swigCPtr, arg0);
    return this;
  }

  public int growLength() {
    int ret = pribemexPINVOKE.GcDbVoidPtrArray_growLength(swigCPtr);
    return ret;
  }

  public GcDbVoidPtrArray setGrowLength(int arg0) {
    pribemexPINVOKE.GcDbVoidPtrArray_setGrowLength(swigCPtr, arg0);
    return this;
  }

  public GcDbVoidPtrArray reverse() {
    pribemexPINVOKE.GcDbVoidPtrArray_reverse(swigCPtr);
    return this;
  }

  public GcDbVoidPtrArray swap(int i1, int i2) {
    pribemexPINVOKE.GcDbVoidPtrArray_swap(swigCPtr, i1, i2);
    return this;
  }

  /// <summary>
  /// asArrayPtr, begin and end return raw native addresses that this wrapper does not track after
  /// it is disposed.
  /// </summary>
  public global::System.IntPtr asArrayPtr() {
    global::System.IntPtr ret = pribemexPINVOKE.GcDbVoidPtrArray_asArrayPtr(swigCPtr);
    return ret;
  }

  public global::System.IntPtr begin() {
    global::System.IntPtr ret = pribemexPINVOKE.GcDbVoidPtrArray_begin(swigCPtr);
    return ret;
  }

  public global::System.IntPtr end() {
    global::System.IntPtr ret = pribemexPINVOKE.GcDbVoidPtrArray_end(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Read once from native code when the type is initialized.
  /// </summary>
  public static readonly int eUsesMemCopy = pribemexPINVOKE.GcDbVoidPtrArray_eUsesMemCopy_get();
}
