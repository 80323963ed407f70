/*
 * Wraps a native array of unsigned 32-bit values behind a handle and forwards each operation to
 * the matching pribemexPINVOKE entry point, with swigCPtr as the first argument. The sized and
 * parameterless constructors create the native object through pribemexPINVOKE and mark it owned;
 * the IntPtr constructor lets the caller decide ownership. Dispose, the finalizer and swigRelease
 * all end in Dispose(bool), which deletes the native object only while swigCMemOwn is true and
 * then zeroes the handle. Most mutating methods return this, so calls can be chained.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbUInt32Array : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the duration of each native call, so the finalizer
  /// cannot delete the native object while a call is still using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose(bool) deletes the native object; when false, disposal only drops the handle
  /// and leaves the native memory alone.
  /// </summary>
  protected bool swigCMemOwn;

  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  /// <summary>
  /// Setting true on a pointer this wrapper did not allocate makes disposal delete memory that
  /// something else may still use.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) {
    this.swigCMemOwn = isCMemOwn;
  }

  /// <summary>
  /// Stores the pointer as given; pass cMemoryOwn false when the native object's lifetime is
  /// managed elsewhere.
  /// </summary>
  public GcDbUInt32Array(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbUInt32Array obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than the
    // wrapper throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbUInt32Array obj) {
    if (obj != null) {
      // Ownership cannot be handed over if this wrapper never held it.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership before Dispose makes Dispose zero the handle without deleting, so the
      // returned handle still points at a live native object now owned by the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~GcDbUInt32Array() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // A second disposal would be harmless because the handle is already zero, but suppressing
    // finalization skips the finalizer queue.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes disposal so two threads cannot both see a nonzero owned handle and delete it
    // twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a repeated Dispose cannot reach delete
          // again even if the handle is not yet zeroed.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbUInt32Array(swigCPtr);
        }
        // Zeroing the handle, owned or not, turns every later Dispose into a no-op.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public GcDbUInt32Array(int initPhysicalLength, int initGrowLength) : this(pribemexPINVOKE.new_GcDbUInt32Array__SWIG_0(initPhysicalLength, initGrowLength), true) {
  }

  public GcDbUInt32Array(int initPhysicalLength) : this(pribemexPINVOKE.new_GcDbUInt32Array__SWIG_1(initPhysicalLength), true) {
  }

  public GcDbUInt32Array() : this(pribemexPINVOKE.new_GcDbUInt32Array__SWIG_2(), true) {
  }

  public GcDbUInt32Array(GcDbUInt32Array arg0) : this(pribemexPINVOKE.new_GcDbUInt32Array__SWIG_3(GcDbUInt32Array.getCPtr(arg0)), true) {
    // An exception recorded during the native copy is rethrown here after the wrapper already owns
    // the new pointer.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbUInt32Array assign(GcDbUInt32Array arg0) {
    pribemexPINVOKE.GcDbUInt32Array_assign(swigCPtr, GcDbUInt32Array.getCPtr(arg0));
    return this;
}

  public bool equal(GcDbUInt32Array arg0) {
    bool ret = pribemexPINVOKE.GcDbUInt32Array_equal(swigCPtr, GcDbUInt32Array.getCPtr(arg0));
    // Unlike assign, equal rethrows any exception the native comparison recorded.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

  public uint at(int index) {
    uint ret = pribemexPINVOKE.GcDbUInt32Array_at(swigCPtr, index);
    return ret;
}

  public GcDbUInt32Array setAt(int index, uint value) {
    pribemexPINVOKE.GcDbUInt32Array_setAt(swigCPtr, index, value);
    return this;
}

  public GcDbUInt32Array setAll(uint value) {
    pribemexPINVOKE.GcDbUInt32Array_setAll(swigCPtr, value);
    return this;
}

  public uint first() {
    uint ret = pribemexPINVOKE.GcDbUInt32Array_first(swigCPtr);
    return ret;
}

  public uint last() {
    uint ret = pribemexPINVOKE.GcDbUInt32Array_last(swigCPtr);
    return ret;
}

  public int append(uint value) {
    int ret = pribemexPINVOKE.GcDbUInt32Array_append(swigCPtr, value);
    return ret;
}

  public GcDbUInt32Array insertAt(int index, uint value) {
    pribemexPINVOKE.GcDbUInt32Array_insertAt(swigCPtr, index, value);
    return this;
}

  public GcDbUInt32Array removeAt(int index) {
    pribemexPINVOKE.GcDbUInt32Array_removeAt(swigCPtr, index);
    return this;
}

  public bool remove(uint value, int start) {
    bool ret = pribemexPINVOKE.GcDbUInt32Array_remove__SWIG_0(swigCPtr, value, start);
    return ret;
}

  public bool remove(uint value) {
    bool ret = pribemexPINVOKE.GcDbUInt32Array_remove__SWIG_1(swigCPtr, value);
    return ret;
}

  public GcDbUInt32Array removeFirst() {
    pribemexPINVOKE.GcDbUInt32Array_removeFirst(swigCPtr);
    return this;
}

  public GcDbUInt32Array removeLast() {
    pribemexPINVOKE.GcDbUInt32Array_removeLast(swigCPtr);
    return this;
}

  public GcDbUInt32Array removeAll() {
    pribemexPINVOKE.GcDbUInt32Array_removeAll(swigCPtr);
    return this;
}

  public GcDbUInt32Array removeSubArray(int startIndex, int endIndex) {
    pribemexPINVOKE.GcDbUInt32Array_removeSubArray(swigCPtr, startIndex, endIndex);
    return this;
}

  public bool contains(uint value, int start) {
    bool ret = pribemexPINVOKE.GcDbUInt32Array_contains__SWIG_0(swigCPtr, value, start);
    return ret;
}

  public bool contains(uint value) {
    bool ret = pribemexPINVOKE.GcDbUInt32Array_contains__SWIG_1(swigCPtr, value);
    return ret;
}

  public int find(uint value) {
    int ret = pribemexPINVOKE.GcDbUInt32Array_find(swigCPtr, value);
    return ret;
}

  public int findFrom(uint value, int start) {
    int ret = pribemexPINVOKE.GcDbUInt32Array_findFrom(swigCPtr, value, start);
    return ret;
}

  public int length() {
    int ret = pribemexPINVOKE.GcDbUInt32Array_length(swigCPtr);
    return ret;
}

  public bool isEmpty() {
    bool ret = pribemexPINVOKE.GcDbUInt32Array_isEmpty(swigCPtr);
    return ret;
}

  public int logicalLength() {
    int ret = pribemexPINVOKE.GcDbUInt32Array_logicalLength(swigCPtr);
    return ret;
}

  public GcDbUInt32Array setLogicalLength(int arg0) {
    pribemexPINVOKE.GcDbUInt32Array_setLogicalLength(swigCPtr, arg0);
    return this;
}

  public int physicalLength() {
    int ret = pribemexPINVOKE.GcDbUInt32Array_physicalLength(swigCPtr);
    return ret;
}

  public GcDbUInt32Array setPhysicalLength(int arg0) {
    pribemexPINVOKE.GcDbUInt32Array_setPhysicalLength(swigCPtr, arg0);
    return this;
}

  public int growLength() {
    int ret = pribemexPINVOKE.GcDbUInt32Array_growLength(swigCPtr);
    return ret;
}

  public GcDbUInt32Array setGrowLength(int arg0) {
    pribemexPINVOKE.GcDbUInt32Array_setGrowLength(swigCPtr, arg0);
    return this;
}

  public GcDbUInt32Array reverse() {
    pribemexPINVOKE.GcDbUInt32Array_reverse(swigCPtr);
    return this;
}

  public GcDbUInt32Array swap(int i1, int i2) {
    pribemexPINVOKE.GcDbUInt32Array_swap(swigCPtr, i1, i2);
    return this;
}

  /// <summary>
  /// The returned pointer is not tracked by this wrapper; disposing the array does not update or
  /// invalidate a copy held by the caller.
  /// </summary>
  public IntPtr asArrayPtr() {
    IntPtr ret = pribemexPINVOKE.GcDbUInt32Array_asArrayPtr(swigCPtr);
    return ret;
}

  public IntPtr begin() {
    IntPtr ret = pribemexPINVOKE.GcDbUInt32Array_begin(swigCPtr);
    return ret;
}

  public IntPtr end() {
    IntPtr ret = pribemexPINVOKE.GcDbUInt32Array_end(swigCPtr);
    return ret;
}

  /// <summary>
  /// Read once from the native side when the type is first initialized and never refreshed.
  /// </summary>
  public readonly static int eUsesMemCopy = pribemexPINVOKE.GcDbUInt32Array_eUsesMemCopy_get();
}
