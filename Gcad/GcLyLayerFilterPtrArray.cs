/*
 * Wraps a native growable array of layer filter pointers and forwards each operation, with the
 * array handle, to a pribemexPINVOKE entry point. The parameterless, sized and copy constructors
 * create a new native array that this wrapper owns. The (IntPtr, bool) constructor adopts an
 * existing pointer with whatever ownership the caller states. Elements read back are wrapped
 * without ownership, and most mutators return this so calls can be chained, as in new
 * GcLyLayerFilterPtrArray().setAll(f).reverse(). Dispose deletes the native array only while the
 * flag is set, then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

public class GcLyLayerFilterPtrArray : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// Protected so derived wrappers can read and clear it; Dispose deletes the native array only
    /// while it is true.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    ///  Returns a pointer of GcDb object.
    /// </summary>
    public IntPtr getGcIntPtr() 
    { 
      return swigCPtr.Handle; 
    }

    /// <summary>
    ///  Returns whether the internal pointers are copied internally
    ///  for new GcDb object which the user doesn't own.
    /// </summary>
    public bool getIsCMemOwn() 
    { 
      return swigCMemOwn; 
    }

    /// <summary>
    ///  Sets whether the internal pointers are copied internally
    ///  for new GcDb object which the user doesn't own.
    /// </summary>
    public void setIsCMemOwn(bool isCMemOwn) 
    { 
      // This decides whether Dispose frees the native array. Setting true on a borrowed pointer
      // makes this wrapper delete memory it was given, and setting false on an owned one leaves
      // freeing to other code.
      this.swigCMemOwn = isCMemOwn; 
    }

    public GcLyLayerFilterPtrArray(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(GcLyLayerFilterPtrArray obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public static HandleRef swigRelease(GcLyLayerFilterPtrArray obj) {
      if (obj != null) {
        if (!obj.swigCMemOwn)
          throw new ApplicationException("Cannot release ownership as memory is not owned");
        HandleRef ptr = obj.swigCPtr;
        obj.swigCMemOwn = false;
        // Because the flag is already cleared, Dispose only zeroes the handle, so the returned
        // HandleRef still refers to a live array.
        obj.Dispose();
        return ptr;
      } else {
        return new HandleRef(null, IntPtr.Zero);
      }
    }

    ~GcLyLayerFilterPtrArray() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        // A zero handle means the array was already disposed or released, so repeated calls and
        // the later finalizer skip the delete.
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            pribemexPINVOKE.delete_GcLyLayerFilterPtrArray(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Both sizes go straight to the native constructor with no managed range check, and the
    /// wrapper owns the result.
    /// </summary>
    public GcLyLayerFilterPtrArray(int initPhysicalLength, int initGrowLength) : this(pribemexPINVOKE.new_GcLyLayerFilterPtrArray__SWIG_0(initPhysicalLength, initGrowLength), true) {
    }

    public GcLyLayerFilterPtrArray(int initPhysicalLength) : this(pribemexPINVOKE.new_GcLyLayerFilterPtrArray__SWIG_1(initPhysicalLength), true) {
    }

    public GcLyLayerFilterPtrArray() : this(pribemexPINVOKE.new_GcLyLayerFilterPtrArray__SWIG_2(), true) {
    }

    public GcLyLayerFilterPtrArray(GcLyLayerFilterPtrArray arg0) : this(pribemexPINVOKE.new_GcLyLayerFilterPtrArray__SWIG_3(GcLyLayerFilterPtrArray.getCPtr(arg0)), true) {
      // The native copy records an exception rather than throwing across the boundary; it is
      // rethrown here, so a failed copy reaches the caller as a managed exception.
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    }

    public GcLyLayerFilterPtrArray assign(GcLyLayerFilterPtrArray arg0) {
      // Returns this rather than a new wrapper, so assignment can be chained like the other
      // mutators.
      pribemexPINVOKE.GcLyLayerFilterPtrArray_assign(swigCPtr, GcLyLayerFilterPtrArray.getCPtr(arg0));
      return this;
    }

    public bool equal(GcLyLayerFilterPtrArray arg0) {
      bool ret = pribemexPINVOKE.GcLyLayerFilterPtrArray_equal(swigCPtr, GcLyLayerFilterPtrArray.getCPtr(arg0));
      // This is checked after the call so an exception raised natively during the comparison
      // reaches the caller before ret is used.
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public GcLyLayerFilter at(int index) {
      IntPtr cPtr = pribemexPINVOKE.GcLyLayerFilterPtrArray_at(swigCPtr, index);
      // Created with ownership false, so disposing the returned filter never deletes the element
      // the array still holds; a zero pointer gives null.
      return (cPtr == IntPtr.Zero) ? null : new GcLyLayerFilter(cPtr, false);
    }

    public GcLyLayerFilterPtrArray setAt(int index, GcLyLayerFilter value) {
      // A null value is passed as a zero handle instead of being rejected here, and no index check
      // happens on the managed side.
      pribemexPINVOKE.GcLyLayerFilterPtrArray_setAt(swigCPtr, index, GcLyLayerFilter.getCPtr(value));
      return this;
    }

    public GcLyLayerFilterPtrArray setAll(GcLyLayerFilter value) {
      pribemexPINVOKE.GcLyLayerFilterPtrArray_setAll(swigCPtr, GcLyLayerFilter.getCPtr(value));
      return this;
    }

    public GcLyLayerFilter first() {
      IntPtr cPtr = pribemexPINVOKE.GcLyLayerFilterPtrArray_first(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new GcLyLayerFilter(cPtr, false);
    }

    public GcLyLayerFilter last() {
      IntPtr cPtr = pribemexPINVOKE.GcLyLayerFilterPtrArray_last(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new GcLyLayerFilter(cPtr, false);
    }

    public int append(GcLyLayerFilter value) {
      // Only the filter's handle is passed, not its ownership. The filter wrapper keeps its own
      // flag and can still delete the native object when it is disposed.
      int ret = pribemexPINVOKE.GcLyLayerFilterPtrArray_append(swigCPtr, GcLyLayerFilter.getCPtr(value));
      return ret;
    }

    public GcLyLayerFilterPtrArray insertAt(int index, GcLyLayerFilter value) {
      pribemexPINVOKE.GcLyLayerFilterPtrArray_insertAt(swigCPtr, index, GcLyLayerFilter.getCPtr(value));
      return this;
    }

    public GcLyLayerFilterPtrArray removeAt(int index) {
      pribemexPINVOKE.GcLyLayerFilterPtrArray_removeAt(swigCPtr, index);
      return this;
    }

    public bool remove(GcLyLayerFilter value, int start) {
      bool ret = pribemexPINVOKE.GcLyLayerFilterPtrArray_remove__SWIG_0(swigCPtr, GcLyLayerFilter.getCPtr(value), start);
      return ret;
    }

    public bool remove(GcLyLayerFilter value) {
      bool ret = pribemexPINVOKE.GcLyLayerFilterPtrArray_remove__SWIG_1(swigCPtr, GcLyLayerFilter.getCPtr(value));
      return ret;
    }

    public GcLyLayerFilterPtrArray removeFirst() {
      pribemexPINVOKE.GcLyLayerFilterPtrArray_removeFirst(swigCPtr);
      return this;
    }

    public GcLyLayerFilterPtrArray removeLast() {
      pribemexPINVOKE.GcLyLayerFilterPtrArray_removeLast(swigCPtr);
      return this;
    }

    public GcLyLayerFilterPtrArray removeAll() {
      pribemexPINVOKE.GcLyLayerFilterPtrArray_removeAll(swigCPtr);
      return this;
    }

    public GcLyLayerFilterPtrArray removeSubArray(int startIndex, int endIndex) {
      // Both bounds go to the native call without managed validation.
      pribemexPINVOKE.GcLyLayerFilterPtrArray_removeSubArray(swigCPtr, startIndex, endIndex);
      return this;
    }

    public bool contains(GcLyLayerFilter value, int start) {
      bool ret = pribemexPINVOKE.GcLyLayerFilterPtrArray_contains__SWIG_0(swigCPtr, GcLyLayerFilter.getCPtr(value), start);
      return ret;
    }

    public bool contains(GcLyLayerFilter value) {
      bool ret = pribemexPINVOKE.GcLyLayerFilterPtrArray_contains__SWIG_1(swigCPtr, GcLyLayerFilter.getCPtr(value));
      return ret;
    }

    public int find(GcLyLayerFilter value) {
      int ret = pribemexPINVOKE.GcLyLayerFilterPtrArray_find(swigCPtr, GcLyLayerFilter.getCPtr(value));
      return ret;
    }

    public int findFrom(GcLyLayerFilter value, int start) {
      int ret = pribemexPINVOKE.GcLyLayerFilterPtrArray_findFrom(swigCPtr, GcLyLayerFilter.getCPtr(value), start);
      return ret;
    }

    public int length() {
      int ret = pribemexPINVOKE.GcLyLayerFilterPtrArray_length(swigCPtr);
      return ret;
    }

    public bool isEmpty() {
      bool ret = pribemexPINVOKE.GcLyLayerFilterPtrArray_isEmpty(swigCPtr);
      return ret;
    }

    public int logicalLength() {
      int ret = pribemexPINVOKE.GcLyLayerFilterPtrArray_logicalLength(swigCPtr);
      return ret;
    }

    public GcLyLayerFilterPtrArray setLogicalLength(int arg0) {
      pribemexPINVOKE.GcLyLayerFilterPtrArray_setLogicalLength(swigCPtr, arg0);
      return this;
    }

    public int physicalLength() {
      int ret = pribemexPINVOKE.GcLyLayerFilterPtrArray_physicalLength(swigCPtr);
      return ret;
    }

    public GcLyLayerFilterPtrArray setPhysicalLength(int arg0) {
      pribemexPINVOKE.GcLyLayerFilterPtrArray_setPhysicalLength(swigCPtr, arg0);
      return this;
    }

    public int growLength() {
      int ret = pribemexPINVOKE.GcLyLayerFilterPtrArray_growLength(swigCPtr);
      return ret;
    }

    public GcLyLayerFilterPtrArray setGrowLength(int arg0) {
      pribemexPINVOKE.GcLyLayerFilterPtrArray_setGrowLength(swigCPtr, arg0);
      return this;
    }

    public GcLyLayerFilterPtrArray reverse() {
      pribemexPINVOKE.GcLyLayerFilterPtrArray_reverse(swigCPtr);
      return this;
    }

    public GcLyLayerFilterPtrArray swap(int i1, int i2) {
      pribemexPINVOKE.GcLyLayerFilterPtrArray_swap(swigCPtr, i1, i2);
      return this;
    }

    public IntPtr asArrayPtr() {
      // No wrapper is created, so this object's ownership flag and Dispose do not cover the
      // returned address.
      IntPtr ret = pribemexPINVOKE.GcLyLayerFilterPtrArray_asArrayPtr(swigCPtr);
      return ret;
    }

    public IntPtr begin() {
      IntPtr ret = pribemexPINVOKE.GcLyLayerFilterPtrArray_begin(swigCPtr);
      return ret;
    }

    public IntPtr end() {
      IntPtr ret = pribemexPINVOKE.GcLyLayerFilterPtrArray_end(swigCPtr);
      return ret;
    }

  /// <summary>
  /// Read once from the native side when the type is initialized, and held unchanged after that.
  /// </summary>
  public readonly static int eUsesMemCopy = pribemexPINVOKE.GcLyLayerFilterPtrArray_eUsesMemCopy_get();
}
