/*
 * Wraps a native library-version object built from four byte-sized components, using the same
 * owning and borrowing pointer scheme as the other wrappers. Factory constructors own the native
 * object, while setters and the static release constants return non-owning wrappers. Getters,
 * setters and the six comparison methods forward the held handle to pribemexPINVOKE entry points.
 * Only the copy constructor checks for a pending native exception.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioLibVersion : IDisposable {
  private HandleRef swigCPtr;

  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  /// <summary>
  /// Reports whether Dispose or the finalizer will delete the native object.
  /// </summary>
  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  protected bool swigCMemOwn;

  public LordeLioLibVersion(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LordeLioLibVersion obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives ownership to the caller as in the other wrappers. It throws when this wrapper does not
  /// own the memory, and turns a null argument into a zero handle.
  /// </summary>
  public static HandleRef swigRelease(LordeLioLibVersion obj) {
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

  ~LordeLioLibVersion() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock plus the zero-handle check make a second Dispose, or the finalizer after Dispose, do
  /// nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioLibVersion(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public LordeLioLibVersion() : this(pribemexPINVOKE.new_LordeLioLibVersion__SWIG_0(), true) {
  }

  /// <summary>
  /// A null argument is passed as a null pointer, and any native exception raised by the copy is
  /// rethrown here.
  /// </summary>
  public LordeLioLibVersion(LordeLioLibVersion arg0) : this(pribemexPINVOKE.new_LordeLioLibVersion__SWIG_1(LordeLioLibVersion.getCPtr(arg0)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each component is a byte. new LordeLioLibVersion(1, 2, 3, 4) compiles because those constant
  /// ints fit 0..255, a constant 256 is rejected at compile time, and a non-constant int needs an
  /// explicit cast.
  /// </summary>
  public LordeLioLibVersion(byte major, byte minor, byte corrective, byte internal_version) : this(pribemexPINVOKE.new_LordeLioLibVersion__SWIG_2(major, minor, corrective, internal_version), true) {
  }

  public byte majorVersion() {
    byte ret = pribemexPINVOKE.LordeLioLibVersion_majorVersion(swigCPtr);
    return ret;
  }

  public byte minorVersion() {
    byte ret = pribemexPINVOKE.LordeLioLibVersion_minorVersion(swigCPtr);
    return ret;
  }

  public byte correctiveVersion() {
    byte ret = pribemexPINVOKE.LordeLioLibVersion_correctiveVersion(swigCPtr);
    return ret;
  }

  public byte schemaVersion() {
    byte ret = pribemexPINVOKE.LordeLioLibVersion_schemaVersion(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper, so disposing the result frees nothing. The byte argument is
  /// forwarded unchanged.
  /// </summary>
  public LordeLioLibVersion setMajorVersion(byte val) {
    LordeLioLibVersion ret = new LordeLioLibVersion(pribemexPINVOKE.LordeLioLibVersion_setMajorVersion(swigCPtr, val), false);
    return ret;
  }

  public LordeLioLibVersion setMinorVersion(byte val) {
    LordeLioLibVersion ret = new LordeLioLibVersion(pribemexPINVOKE.LordeLioLibVersion_setMinorVersion(swigCPtr, val), false);
    return ret;
  }

  public LordeLioLibVersion setCorrectiveVersion(byte val) {
    LordeLioLibVersion ret = new LordeLioLibVersion(pribemexPINVOKE.LordeLioLibVersion_setCorrectiveVersion(swigCPtr, val), false);
    return ret;
  }

  public LordeLioLibVersion setSchemaVersion(byte val) {
    LordeLioLibVersion ret = new LordeLioLibVersion(pribemexPINVOKE.LordeLioLibVersion_setSchemaVersion(swigCPtr, val), false);
    return ret;
  }

  /// <summary>
  /// Comparisons are evaluated natively. A null argument is passed as a null pointer with no
  /// pending-exception check afterwards.
  /// </summary>
  public bool equal(LordeLioLibVersion arg0) {
    bool ret = pribemexPINVOKE.LordeLioLibVersion_equal(swigCPtr, LordeLioLibVersion.getCPtr(arg0));
    return ret;
  }

  public bool notEqual(LordeLioLibVersion arg0) {
    bool ret = pribemexPINVOKE.LordeLioLibVersion_notEqual(swigCPtr, LordeLioLibVersion.getCPtr(arg0));
    return ret;
  }

  public bool less(LordeLioLibVersion arg0) {
    bool ret = pribemexPINVOKE.LordeLioLibVersion_less(swigCPtr, LordeLioLibVersion.getCPtr(arg0));
    return ret;
  }

  public bool less_or_equal(LordeLioLibVersion arg0) {
    bool ret = pribemexPINVOKE.LordeLioLibVersion_less_or_equal(swigCPtr, LordeLioLibVersion.getCPtr(arg0));
    return ret;
  }

  public bool greater(LordeLioLibVersion arg0) {
    bool ret = pribemexPINVOKE.LordeLioLibVersion_greater(swigCPtr, LordeLioLibVersion.getCPtr(arg0));
    return ret;
  }

  public bool greater_or_equal(LordeLioLibVersion arg0) {
    bool ret = pribemexPINVOKE.LordeLioLibVersion_greater_or_equal(swigCPtr, LordeLioLibVersion.getCPtr(arg0));
    return ret;
  }

  /// <summary>
  /// Every read builds a new non-owning wrapper around the native constant, so two reads are
  /// different C# objects and == between them compares references; use equal instead. A zero
  /// pointer from the native side yields null.
  /// </summary>
  public static LordeLioLibVersion kRelease0_95 {
    get {
      IntPtr cPtr = pribemexPINVOKE.LordeLioLibVersion_kRelease0_95_get();
      LordeLioLibVersion ret = (cPtr == IntPtr.Zero) ? null : new LordeLioLibVersion(cPtr, false);
      return ret;
    } 
  }

  public static LordeLioLibVersion kReleaseSed {
    get {
      IntPtr cPtr = pribemexPINVOKE.LordeLioLibVersion_kReleaseSed_get();
      LordeLioLibVersion ret = (cPtr == IntPtr.Zero) ? null : new LordeLioLibVersion(cPtr, false);
      return ret;
    } 
  }

  public static LordeLioLibVersion kReleaseTah {
    get {
      IntPtr cPtr = pribemexPINVOKE.LordeLioLibVersion_kReleaseTah_get();
      LordeLioLibVersion ret = (cPtr == IntPtr.Zero) ? null : new LordeLioLibVersion(cPtr, false);
      return ret;
    } 
  }

}
