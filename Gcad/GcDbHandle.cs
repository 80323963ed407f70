/// <summary>
/// Wraps a native handle object reached through a pointer and forwards every operation to static
/// calls on pribemexPINVOKE: construction from parts, a string or a ulong, assignment, comparison,
/// arithmetic, low and high word access, and text output. The pointer sits in a HandleRef beside an
/// ownership flag, and disposal deletes the native object only while that flag is set. Methods that
/// return a new wrapper pass ownership true or false per call, so some results free their native
/// object on dispose and others, such as assign and prefix plus_plus, leave it alone. Calls taking
/// another handle rethrow any exception the native layer left pending.
/// </summary>
public class GcDbHandle : global::System.IDisposable {
  /// <summary>
  /// A HandleRef keeps this wrapper reachable while a native call is still using the pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; when false, the pointer is only borrowed.
  /// </summary>
  protected bool swigCMemOwn;

  public global::System.IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }
  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }
  /// <summary>
  /// Setting true on a borrowed pointer makes this wrapper delete it on dispose. Setting false on
  /// an owned one means nothing will delete it.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  public GcDbHandle(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero pointer, so passing null as an argument sends a null pointer to
  /// the native side.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(GcDbHandle obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears the flag before calling Dispose, so the native object survives and only this wrapper's
  /// pointer is zeroed. The returned HandleRef still carries the original pointer for the new
  /// owner.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(GcDbHandle obj) {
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~GcDbHandle() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes disposal on one instance. The flag is cleared before the delete and the
    // pointer is zeroed after it, so a second call sees zero and does nothing.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbHandle(swigCPtr);
        }
        // Zeroed even when not owned, so later calls pass a null pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each public constructor creates a fresh native object and owns it.
  /// </summary>
  public GcDbHandle() : this(pribemexPINVOKE.new_GcDbHandle__SWIG_0(), true) {
  }

  public GcDbHandle(int lo, int hi) : this(pribemexPINVOKE.new_GcDbHandle__SWIG_1(lo, hi), true) {
  }

  public GcDbHandle(string arg0) : this(pribemexPINVOKE.new_GcDbHandle__SWIG_2(arg0), true) {
  }

  public GcDbHandle(ulong arg0) : this(pribemexPINVOKE.new_GcDbHandle__SWIG_3(arg0), true) {
  }

  /// <summary>
  /// The result wraps whatever pointer the native assignment returns, without ownership, so
  /// disposing it deletes nothing.
  /// </summary>
  public GcDbHandle assign(GcDbHandle arg0) {
    GcDbHandle ret = new GcDbHandle(pribemexPINVOKE.GcDbHandle_assign__SWIG_0(swigCPtr, GcDbHandle.getCPtr(arg0)), false);
    // Errors raised natively are stored as pending and surface here only after the call returns.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbHandle assign(string arg0) {
    GcDbHandle ret = new GcDbHandle(pribemexPINVOKE.GcDbHandle_assign__SWIG_1(swigCPtr, arg0), false);
    return ret;
  }

  /// <summary>
  /// Whether the native call returns or throws, finally converts the filled buffer to a string and
  /// then frees the buffer with delBuffer, so pBuf3 is always assigned.
  /// </summary>
  public bool getIntoAsciiBuffer(out string pBuf3, uint nBufLen) {
    global::System.IntPtr pBuf3_buf = global::System.IntPtr.Zero;
    try {
      return pribemexPINVOKE.GcDbHandle_getIntoAsciiBuffer(swigCPtr, out pBuf3_buf, nBufLen);
    } finally {
      pBuf3 = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(pBuf3_buf);GcCxxAdapter.delBuffer(pBuf3_buf);pBuf3_buf=System.IntPtr.Zero;
    }
  }

  public bool equal(GcDbHandle arg0) {
    bool ret = pribemexPINVOKE.GcDbHandle_equal(swigCPtr, GcDbHandle.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool notEqual(GcDbHandle arg0) {
    bool ret = pribemexPINVOKE.GcDbHandle_notEqual(swigCPtr, GcDbHandle.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isNull() {
    bool ret = pribemexPINVOKE.GcDbHandle_isNull(swigCPtr);
    return ret;
  }

  public void setNull() {
    pribemexPINVOKE.GcDbHandle_setNull(swigCPtr);
  }

  public uint low() {
    uint ret = pribemexPINVOKE.GcDbHandle_low(swigCPtr);
    return ret;
  }

  public uint high() {
    uint ret = pribemexPINVOKE.GcDbHandle_high(swigCPtr);
    return ret;
  }

  public void setLow(uint low) {
    pribemexPINVOKE.GcDbHandle_setLow(swigCPtr, low);
  }

  public void setHigh(uint high) {
    pribemexPINVOKE.GcDbHandle_setHigh(swigCPtr, high);
  }

  public bool isOne() {
    bool ret = pribemexPINVOKE.GcDbHandle_isOne(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The prefix form returns a non-owning wrapper, while the int overload below returns an owning
  /// one.
  /// </summary>
  public GcDbHandle plus_plus() {
    GcDbHandle ret = new GcDbHandle(pribemexPINVOKE.GcDbHandle_plus_plus__SWIG_0(swigCPtr), false);
    return ret;
  }

  public GcDbHandle plus_plus(int arg0) {
    GcDbHandle ret = new GcDbHandle(pribemexPINVOKE.GcDbHandle_plus_plus__SWIG_1(swigCPtr, arg0), true);
    return ret;
  }

  public void increment() {
    pribemexPINVOKE.GcDbHandle_increment(swigCPtr);
  }

  public void decrement() {
    pribemexPINVOKE.GcDbHandle_decrement(swigCPtr);
  }

  /// <summary>
  /// The sum is a new native object owned by the returned wrapper. The same holds for
  /// slowOperatorPlus and minus.
  /// </summary>
  public GcDbHandle plus(GcDbHandle arg0) {
    GcDbHandle ret = new GcDbHandle(pribemexPINVOKE.GcDbHandle_plus(swigCPtr, GcDbHandle.getCPtr(arg0)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbHandle slowOperatorPlus(GcDbHandle arg0) {
    GcDbHandle ret = new GcDbHandle(pribemexPINVOKE.GcDbHandle_slowOperatorPlus(swigCPtr, GcDbHandle.getCPtr(arg0)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbHandle minus(GcDbHandle arg0) {
    GcDbHandle ret = new GcDbHandle(pribemexPINVOKE.GcDbHandle_minus(swigCPtr, GcDbHandle.getCPtr(arg0)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool greater(GcDbHandle arg0) {
    bool ret = pribemexPINVOKE.GcDbHandle_greater(swigCPtr, GcDbHandle.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool greater_or_equal(GcDbHandle arg0) {
    bool ret = pribemexPINVOKE.GcDbHandle_greater_or_equal(swigCPtr, GcDbHandle.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool less(GcDbHandle arg0) {
    bool ret = pribemexPINVOKE.GcDbHandle_less(swigCPtr, GcDbHandle.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool less_or_equal(GcDbHandle arg0) {
    bool ret = pribemexPINVOKE.GcDbHandle_less_or_equal(swigCPtr, GcDbHandle.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int compare(GcDbHandle arg0) {
    int ret = pribemexPINVOKE.GcDbHandle_compare(swigCPtr, GcDbHandle.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbHandle assign(ulong arg0) {
    GcDbHandle ret = new GcDbHandle(pribemexPINVOKE.GcDbHandle_assign__SWIG_2(swigCPtr, arg0), false);
    return ret;
  }

  public void print() {
    pribemexPINVOKE.GcDbHandle_print(swigCPtr);
  }

  public bool restZeros(int i) {
    bool ret = pribemexPINVOKE.GcDbHandle_restZeros(swigCPtr, i);
    return ret;
  }

  /// <summary>
  /// Read once from the native layer when the type is first initialized.
  /// </summary>
  public static readonly int kStrSiz = pribemexPINVOKE.GcDbHandle_kStrSiz_get();
  public static readonly int kMaxValueBytes = pribemexPINVOKE.GcDbHandle_kMaxValueBytes_get();
}
