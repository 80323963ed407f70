/*
 * Wraps a native array of bytes for PreviewIcon, held through swigCPtr. Every operation forwards
 * that handle to a pribemexPINVOKE entry point, and the managed side stores nothing but the handle
 * and the ownership flag. Ownership decides whether Dispose or the finalizer call
 * delete_PreviewIcon. The constructors that take only sizes, or no arguments, always own what they
 * create.
 */
using System;
using System.Runtime.InteropServices;

public class PreviewIcon : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IntPtr getGcIntPtr() { return swigCPtr.Handle; }

  public bool getIsCMemOwn() { return swigCMemOwn; }

  /// <summary>
  /// Setting this to false on an owned instance makes Dispose and the finalizer only zero the
  /// handle and leave the native object in place. Setting it to true makes them delete an object
  /// this wrapper did not create.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) { swigCMemOwn = isCMemOwn; }

  public PreviewIcon(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PreviewIcon obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when the wrapper does not own its object, because ownership it lacks cannot be handed
  /// over. Otherwise it returns the handle it captured before Dispose reset it.
  /// </summary>
  public static HandleRef swigRelease(PreviewIcon obj) {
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

  ~PreviewIcon() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Both the finalizer path and the explicit path run the same body, since the disposing flag is
    // never read. The zero-handle check turns a second Dispose into a no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_PreviewIcon(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The two sizes go straight to new_PreviewIcon__SWIG_0. This overload and the next two differ
  /// only in which native constructor they pick.
  /// </summary>
  public PreviewIcon(int initPhysicalLength, int initGrowLength) : this(pribemexPINVOKE.new_PreviewIcon__SWIG_0(initPhysicalLength, initGrowLength), true) {
  }

  public PreviewIcon(int initPhysicalLength) : this(pribemexPINVOKE.new_PreviewIcon__SWIG_1(initPhysicalLength), true) {
  }

  public PreviewIcon() : this(pribemexPINVOKE.new_PreviewIcon__SWIG_2(), true) {
  }

  /// <summary>
  /// A null arg0 passes a zero handle through getCPtr. The native side reports errors by leaving a
  /// pending exception, which is rethrown only after the base constructor has already wrapped the
  /// returned pointer.
  /// </summary>
  public PreviewIcon(PreviewIcon arg0) : this(pribemexPINVOKE.new_PreviewIcon__SWIG_3(PreviewIcon.getCPtr(arg0)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns this rather than a new wrapper, so chained calls keep acting on the same native
  /// object.
  /// </summary>
  public PreviewIcon assign(PreviewIcon arg0) {
    pribemexPINVOKE.PreviewIcon_assign(swigCPtr, PreviewIcon.getCPtr(arg0));
    return this;
  }

  /// <summary>
  /// Like the copy constructor, this checks for a pending native exception before returning. Most
  /// other methods in this class return the native result without that check.
  /// </summary>
  public bool equal(PreviewIcon arg0) {
    bool ret = pribemexPINVOKE.PreviewIcon_equal(swigCPtr, PreviewIcon.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte at(int index) {
    byte ret = pribemexPINVOKE.PreviewIcon_at(swigCPtr, index);
    return ret;
  }

  /// <summary>
  /// The index and byte are passed through unchecked. Whatever happens with out-of-range indexes is
  /// decided on the native side.
  /// </summary>
  public PreviewIcon setAt(int index, byte value) {
    pribemexPINVOKE.PreviewIcon_setAt(swigCPtr, index, value);
    return this;
  }

  public PreviewIcon setAll(byte value) {
    pribemexPINVOKE.PreviewIcon_setAll(swigCPtr, value);
    return this;
  }

  public byte first() {
    byte ret = pribemexPINVOKE.PreviewIcon_first(swigCPtr);
    return ret;
  }

  public byte last() {
    byte ret = pribemexPINVOKE.PreviewIcon_last(swigCPtr);
    return ret;
  }

  public int append(byte value) {
    int ret = pribemexPINVOKE.PreviewIcon_append(swigCPtr, value);
    return ret;
  }

  public PreviewIcon insertAt(int index, byte value) {
    pribemexPINVOKE.PreviewIcon_insertAt(swigCPtr, index, value);
    return this;
  }

  public PreviewIcon removeAt(int index) {
    pribemexPINVOKE.PreviewIcon_removeAt(swigCPtr, index);
    return this;
  }

  /// <summary>
  /// The two-argument form sends start to PreviewIcon_remove__SWIG_0, and the one-argument form
  /// calls __SWIG_1 with no start. contains picks its overloads the same way.
  /// </summary>
  public bool remove(byte value, int start) {
    bool ret = pribemexPINVOKE.PreviewIcon_remove__SWIG_0(swigCPtr, value, start);
    return ret;
  }

  public bool remove(byte value) {
    bool ret = pribemexPINVOKE.PreviewIcon_remove__SWIG_1(swigCPtr, value);
    return ret;
  }

  public PreviewIcon removeFirst() {
    pribemexPINVOKE.PreviewIcon_removeFirst(swigCPtr);
    return this;
  }

  public PreviewIcon removeLast() {
    pribemexPINVOKE.PreviewIcon_removeLast(swigCPtr);
    return this;
  }

  public PreviewIcon removeAll() {
    pribemexPINVOKE.PreviewIcon_removeAll(swigCPtr);
    return this;
  }

  public PreviewIcon removeSubArray(int startIndex, int endIndex) {
    pribemexPINVOKE.PreviewIcon_removeSubArray(swigCPtr, startIndex, endIndex);
    return this;
  }

  public bool contains(byte value, int start) {
    bool ret = pribemexPINVOKE.PreviewIcon_contains__SWIG_0(swigCPtr, value, start);
    return ret;
  }

  public bool contains(byte value) {
    bool ret = pribemexPINVOKE.PreviewIcon_contains__SWIG_1(swigCPtr, value);
    return ret;
  }

  public int find(byte value) {
    int ret = pribemexPINVOKE.PreviewIcon_find(swigCPtr, value);
    return ret;
  }

  public int findFrom(byte value, int start) {
    int ret = pribemexPINVOKE.PreviewIcon_findFrom(swigCPtr, value, start);
    return ret;
  }

  public int length() {
    int ret = pribemexPINVOKE.PreviewIcon_length(swigCPtr);
    return ret;
  }

  public bool isEmpty() {
    bool ret = pribemexPINVOKE.PreviewIcon_isEmpty(swigCPtr);
    return ret;
  }

  public int logicalLength() {
    int ret = pribemexPINVOKE.PreviewIcon_logicalLength(swigCPtr);
    return ret;
  }

  public PreviewIcon setLogicalLength(int arg0) {
    pribemexPINVOKE.PreviewIcon_setLogicalLength(swigCPtr, arg0);
    return this;
  }

  public int physicalLength() {
    int ret = pribemexPINVOKE.PreviewIcon_physicalLength(swigCPtr);
    return ret;
  }

  public PreviewIcon setPhysicalLength(int arg0) {
    pribemexPINVOKE.PreviewIcon_setPhysicalLength(swigCPtr, arg0);
    return this;
  }

  public int growLength() {
    int ret = pribemexPINVOKE.PreviewIcon_growLength(swigCPtr);
    return ret;
  }

  public PreviewIcon setGrowLength(int arg0) {
    pribemexPINVOKE.PreviewIcon_setGrowLength(swigCPtr, arg0);
    return this;
  }

  public PreviewIcon reverse() {
    pribemexPINVOKE.PreviewIcon_reverse(swigCPtr);
    return this;
  }

  public PreviewIcon swap(int i1, int i2) {
    pribemexPINVOKE.PreviewIcon_swap(swigCPtr, i1, i2);
    return this;
  }

  /// <summary>
  /// Returned as a bare IntPtr, with nothing here tying its lifetime to this wrapper. It is only as
  /// good as the native object behind swigCPtr, and the same holds for begin and end.
  /// </summary>
  public IntPtr asArrayPtr() {
    IntPtr ret = pribemexPINVOKE.PreviewIcon_asArrayPtr(swigCPtr);
    return ret;
  }

  public IntPtr begin() {
    IntPtr ret = pribemexPINVOKE.PreviewIcon_begin(swigCPtr);
    return ret;
  }

  public IntPtr end() {
    IntPtr ret = pribemexPINVOKE.PreviewIcon_end(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Read from native code once, when this type is initialized, and reused afterwards.
  /// </summary>
  public static readonly int eUsesMemCopy = pribemexPINVOKE.PreviewIcon_eUsesMemCopy_get();
}
