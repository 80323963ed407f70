using System;
using System.Runtime.InteropServices;

/// <summary>
/// Array of 2D points
/// Library:GMCOS2d.
/// </summary>
public class LordeLioPoint2dArray : IDisposable {
  /// <summary>
  /// Native array this wrapper points to. HandleRef keeps the wrapper reachable during each
  /// P/Invoke call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose and the finalizer delete the native array together with its elements.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Returns the internal object pointer
  /// </summary>
  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }
  /// <summary>
  /// Returns the mem own info
  /// </summary>
  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }
  /// <summary>
  /// Transfers ownership of the memory pointed to by this object from C# to unmanaged code.
  /// If cMemoryOwn is true, this will allow the garbage collector to reclaim the memory when is becomes unreferenced.
  /// If cMemoryOwn is false, then it is up to the unmanaged code to reclaim the memory.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }
  /// <summary>
  /// The assign constructor
  /// </summary>
  public LordeLioPoint2dArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // The wrapper is the HandleRef target, so it stays alive while its handle is being passed to
    // native code.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The internal object
  /// </summary>
  public static HandleRef getCPtr(LordeLioPoint2dArray obj) {
    // A null array becomes a zero handle, which is passed to native code unchanged.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership of the memory pointed to by the returned HandleRef from C# to unmanaged code.
  /// If swigCMemOwn is true, this will allow the garbage collector to reclaim the memory when it becomes unreferenced.
  /// If swigCMemOwn is false, then it is up to the unmanaged code to reclaim the memory.
  /// </summary>
  public static HandleRef swigRelease(LordeLioPoint2dArray obj) {
    if (obj != null) {
      // A borrowed array cannot be released, because its owner would free it as well.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so the handle is zeroed but the native array is not
      // deleted.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Finalize the object
  /// </summary>
  ~LordeLioPoint2dArray() {
    Dispose(false);
  }

  /// <summary>
  /// Destroy the object
  /// </summary>
  public void Dispose() {
    Dispose(true);
    // After Dispose the handle is zero, so the finalizer would have nothing left to do.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Destroy the object
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // The lock makes concurrent Dispose calls on one wrapper take turns, so the delete happens at
    // most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so that a repeat call cannot free the array
          // twice.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioPoint2dArray(swigCPtr);
        }
        // Later calls on this wrapper pass a null handle to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Constructs an empty array of points with the specified initial physical length and grow length.
  /// </summary>
  public LordeLioPoint2dArray(int initPhysicalLength, int initGrowLength) : this(pribemexPINVOKE.new_LordeLioPoint2dArray__SWIG_0(initPhysicalLength, initGrowLength), true) {
  }

  /// <summary>
  /// overload without default...
  /// </summary>
  public LordeLioPoint2dArray(int initPhysicalLength) : this(pribemexPINVOKE.new_LordeLioPoint2dArray__SWIG_1(initPhysicalLength), true) {
  }

  /// <summary>
  /// overload without default...
  /// </summary>
  public LordeLioPoint2dArray() : this(pribemexPINVOKE.new_LordeLioPoint2dArray__SWIG_2(), true) {
  }

  /// <summary>
  /// Copy constructor
  /// </summary>
  public LordeLioPoint2dArray(LordeLioPoint2dArray arg0) : this(pribemexPINVOKE.new_LordeLioPoint2dArray__SWIG_3(LordeLioPoint2dArray.getCPtr(arg0)), true) {
    // Native errors raised while copying are queued during the call and rethrown here.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Assignment operator
  /// </summary>
  public LordeLioPoint2dArray assign(LordeLioPoint2dArray arg0) {
    // The contents are copied into this native array, and this same wrapper is returned for
    // chaining.
    pribemexPINVOKE.LordeLioPoint2dArray_assign(swigCPtr, LordeLioPoint2dArray.getCPtr(arg0));
    return this;
  }

  /// <summary>
  /// Equality operator
  /// </summary>
  public bool equal(LordeLioPoint2dArray arg0) {
    bool ret = pribemexPINVOKE.LordeLioPoint2dArray_equal(swigCPtr, LordeLioPoint2dArray.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the element at the index given
  /// </summary>
  public LordeLioPoint2d at(int index) {
    // The element wrapper does not own its memory and holds no reference to the array. The array
    // must stay alive and undisposed for as long as the point is used.
    return new LordeLioPoint2d(pribemexPINVOKE.LordeLioPoint2dArray_at(swigCPtr, index), false);
  }

  /// <summary>
  /// Sets the element at the given index to the given value
  /// </summary>
  public LordeLioPoint2dArray setAt(int index, LordeLioPoint2d value) {
    // This returns this wrapper and does not check for pending exceptions.
    pribemexPINVOKE.LordeLioPoint2dArray_setAt(swigCPtr, index, LordeLioPoint2d.getCPtr(value));
    return this;
  }

  /// <summary>
  /// Sets every element in the array to the value given
  /// </summary>
  public LordeLioPoint2dArray setAll(LordeLioPoint2d value) {
    pribemexPINVOKE.LordeLioPoint2dArray_setAll(swigCPtr, LordeLioPoint2d.getCPtr(value));
    return this;
  }

  /// <summary>
  /// Returns the first item in the array
  /// </summary>
  public LordeLioPoint2d first() {
    return new LordeLioPoint2d(pribemexPINVOKE.LordeLioPoint2dArray_first(swigCPtr), false);
  }

  /// <summary>
  /// Returns the last item in the array
  /// </summary>
  /// <returns>
  /// last value in gmResArray
  /// </returns>
  public LordeLioPoint2d last() {
    return new LordeLioPoint2d(pribemexPINVOKE.LordeLioPoint2dArray_last(swigCPtr), false);
  }

  /// <summary>
  /// Adds the given element to the end of the array
  /// </summary>
  /// <returns>
  /// Index to the appended value (logical length - 1)
  /// </returns>
  public int append(LordeLioPoint2d value) {
    // The return value is the new logical length minus 1. For example, appending to a 3-element
    // array returns 3.
    int ret = pribemexPINVOKE.LordeLioPoint2dArray_append(swigCPtr, LordeLioPoint2d.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Inserts the given value before the element at the given position in the array.
  /// </summary>
  public LordeLioPoint2dArray insertAt(int index, LordeLioPoint2d value) {
    pribemexPINVOKE.LordeLioPoint2dArray_insertAt(swigCPtr, index, LordeLioPoint2d.getCPtr(value));
    return this;
  }

  /// <summary>
  /// Removes the element at the given index and compresses the array.
  /// </summary>
  /// <returns>
  /// Reference to self
  /// </returns>
  public LordeLioPoint2dArray removeAt(int index) {
    pribemexPINVOKE.LordeLioPoint2dArray_removeAt(swigCPtr, index);
    return this;
  }

  /// <summary>
  /// Removes the first occurrence of the value in the array starting from
  /// the item at the start index.
  /// </summary>
  public bool remove(LordeLioPoint2d value, int start) {
    // This returns whether a matching element was found and removed.
    bool ret = pribemexPINVOKE.LordeLioPoint2dArray_remove__SWIG_0(swigCPtr, LordeLioPoint2d.getCPtr(value), start);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// overload without default...
  /// </summary>
  public bool remove(LordeLioPoint2d value) {
    bool ret = pribemexPINVOKE.LordeLioPoint2dArray_remove__SWIG_1(swigCPtr, LordeLioPoint2d.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes the first element of the array and compresses it.
  /// </summary>
  public LordeLioPoint2dArray removeFirst() {
    pribemexPINVOKE.LordeLioPoint2dArray_removeFirst(swigCPtr);
    return this;
  }

  /// <summary>
  /// Removes the last element of the array and compresses it.
  /// </summary>
  public LordeLioPoint2dArray removeLast() {
    pribemexPINVOKE.LordeLioPoint2dArray_removeLast(swigCPtr);
    return this;
  }

  /// <summary>
  /// Removes all elements in the array
  /// </summary>
  public LordeLioPoint2dArray removeAll() {
    pribemexPINVOKE.LordeLioPoint2dArray_removeAll(swigCPtr);
    return this;
  }

  /// <summary>
  /// Removes a subarray bounded by the indices Start and End (including the end indices)
  /// </summary>
  public LordeLioPoint2dArray removeSubArray(int startIndex, int endIndex) {
    // Both ends are removed. For example, removing 2 to 4 from a 7-element array leaves 4
    // elements.
    pribemexPINVOKE.LordeLioPoint2dArray_removeSubArray(swigCPtr, startIndex, endIndex);
    return this;
  }

  /// <summary>
  /// Returns true if the given element is found in the array, searching
  /// from the item at the start index.
  /// </summary>
  public bool contains(LordeLioPoint2d value, int start) {
    bool ret = pribemexPINVOKE.LordeLioPoint2dArray_contains__SWIG_0(swigCPtr, LordeLioPoint2d.getCPtr(value), start);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// overload without default...
  /// </summary>
  public bool contains(LordeLioPoint2d value) {
    bool ret = pribemexPINVOKE.LordeLioPoint2dArray_contains__SWIG_1(swigCPtr, LordeLioPoint2d.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the index of the first occurrence of the value in the array.
  /// </summary>
  public int find(LordeLioPoint2d value) {
    // This searches from the first element. Use findFrom to start at a later index.
    int ret = pribemexPINVOKE.LordeLioPoint2dArray_find(swigCPtr, LordeLioPoint2d.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the index of the first occurrence of the value in the array.
  /// Returns MINUS_ONE if not found
  /// </summary>
  public int findFrom(LordeLioPoint2d value, int start) {
    int ret = pribemexPINVOKE.LordeLioPoint2dArray_findFrom(swigCPtr, LordeLioPoint2d.getCPtr(value), start);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the logical length of the array
  /// </summary>
  public int length() {
    return pribemexPINVOKE.LordeLioPoint2dArray_length(swigCPtr);
  }

  /// <summary>
  /// Returns true if the array has no elements
  /// </summary>
  public bool isEmpty() {
    return pribemexPINVOKE.LordeLioPoint2dArray_isEmpty(swigCPtr);
  }

  /// <summary>
  /// Get/Set the logical length of the array
  /// </summary>
  public int logicalLength() {
    return pribemexPINVOKE.LordeLioPoint2dArray_logicalLength(swigCPtr);
  }

  /// <summary>
  /// overload without set...
  /// </summary>
  public LordeLioPoint2dArray setLogicalLength(int arg0) {
    // This changes the element count, not the capacity.
    pribemexPINVOKE.LordeLioPoint2dArray_setLogicalLength(swigCPtr, arg0);
    return this;
  }

  /// <summary>
  /// Get/Set the physical length of the array
  /// </summary>
  public int physicalLength() {
    return pribemexPINVOKE.LordeLioPoint2dArray_physicalLength(swigCPtr);
  }

  /// <summary>
  /// overload without set...
  /// </summary>
  public LordeLioPoint2dArray setPhysicalLength(int arg0) {
    // Physical length is the capacity, which is at least the logical length once elements are
    // added.
    pribemexPINVOKE.LordeLioPoint2dArray_setPhysicalLength(swigCPtr, arg0);
    return this;
  }

  /// <summary>
  /// Get/Set the grow length of the array
  /// </summary>
  public int growLength() {
    return pribemexPINVOKE.LordeLioPoint2dArray_growLength(swigCPtr);
  }

  /// <summary>
  /// overload without set...
  /// </summary>
  public LordeLioPoint2dArray setGrowLength(int arg0) {
    // Grow length controls how much extra capacity is added when appends exceed physical length.
    pribemexPINVOKE.LordeLioPoint2dArray_setGrowLength(swigCPtr, arg0);
    return this;
  }

  /// <summary>
  /// Reverses the order of the elements in the array
  /// </summary>
  public LordeLioPoint2dArray reverse() {
    pribemexPINVOKE.LordeLioPoint2dArray_reverse(swigCPtr);
    return this;
  }

  /// <summary>
  /// Swaps the elmements at the given index
  /// </summary>
  public LordeLioPoint2dArray swap(int i1, int i2) {
    pribemexPINVOKE.LordeLioPoint2dArray_swap(swigCPtr, i1, i2);
    return this;
  }

  /// <summary>
  /// Gets a reference to the actual internal C array of the template instance
  /// </summary>
  /// <returns>
  /// reference
  /// </returns>
  public LordeLioPoint2d asArrayPtr() {
    IntPtr cPtr = pribemexPINVOKE.LordeLioPoint2dArray_asArrayPtr(swigCPtr);
    // The result does not own its memory and points into the array's storage. A zero pointer
    // becomes null.
    return (cPtr == IntPtr.Zero) ? null : new LordeLioPoint2d(cPtr, false);
  }

  /// <summary>
  /// Gets the begin point of the template instance
  /// </summary>
  /// <returns>
  /// reference
  /// </returns>
  public LordeLioPoint2d begin() {
    IntPtr cPtr = pribemexPINVOKE.LordeLioPoint2dArray_begin(swigCPtr);
    // A zero pointer becomes null. A non-null result aliases array storage and is not owned.
    return (cPtr == IntPtr.Zero) ? null : new LordeLioPoint2d(cPtr, false);
  }

  /// <summary>
  /// Gets the end point of the template instance
  /// </summary>
  /// <returns>
  /// reference
  /// </returns>
  public LordeLioPoint2d end() {
    IntPtr cPtr = pribemexPINVOKE.LordeLioPoint2dArray_end(swigCPtr);
    // A zero pointer becomes null. A non-null result is not owned.
    return (cPtr == IntPtr.Zero) ? null : new LordeLioPoint2d(cPtr, false);
  }

  /// <summary>
  /// This value is read from native code during type initialization. If the native call fails, the
  /// failure surfaces as a TypeInitializationException.
  /// </summary>
  public static readonly int eUsesMemCopy = pribemexPINVOKE.LordeLioPoint2dArray_eUsesMemCopy_get();
}
