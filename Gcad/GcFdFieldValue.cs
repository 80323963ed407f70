/// <summary>
/// Wraps a native field value, a subtype of GcValue, that can be built from text, whole numbers,
/// doubles, 2d or 3d points or coordinates, an object id, a resbuf, a raw buffer, a data type or
/// another field value. Every constructor calls its own native factory and marks the result as
/// owned, so Dispose deletes it. Ownership transfer and casting follow the same handle pattern as
/// the neighbouring wrappers.
/// </summary>
public class GcFdFieldValue : GcValue {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public GcFdFieldValue(System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcFdFieldValue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(GcFdFieldValue obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static System.Runtime.InteropServices.HandleRef swigRelease(GcFdFieldValue obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Frees only this level's native object when owned, then runs base.Dispose under the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcFdFieldValue(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    System.IntPtr cPtr = pribemexPINVOKE.GcFdFieldValue_isA(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    System.IntPtr cPtr = pribemexPINVOKE.GcFdFieldValue_desc();
    return (cPtr == System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Returns null on a zero native pointer; otherwise it returns a non-owning wrapper.
  /// </summary>
  public static new GcFdFieldValue cast(GcRxObject inPtr) {
    System.IntPtr cPtr = pribemexPINVOKE.GcFdFieldValue_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == System.IntPtr.Zero) ? null : new GcFdFieldValue(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcFdFieldValue_rxInit();
  }

  public GcFdFieldValue() : this(pribemexPINVOKE.new_GcFdFieldValue__SWIG_0(), true) {
  }

  public GcFdFieldValue(GcValue.DataType nDataType) : this(pribemexPINVOKE.new_GcFdFieldValue__SWIG_1((int)nDataType), true) {
  }

  /// <summary>
  /// Copies another field value on the native side, and a null argument sends a zero handle. Like
  /// every constructor here that takes a wrapper, it checks for an exception the native call left
  /// pending and throws it, after the base constructors have already run.
  /// </summary>
  public GcFdFieldValue(GcFdFieldValue value) : this(pribemexPINVOKE.new_GcFdFieldValue__SWIG_2(GcFdFieldValue.getCPtr(value)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcFdFieldValue(string pszValue) : this(pribemexPINVOKE.new_GcFdFieldValue__SWIG_3(pszValue), true) {
  }

  public GcFdFieldValue(int lValue) : this(pribemexPINVOKE.new_GcFdFieldValue__SWIG_4(lValue), true) {
  }

  public GcFdFieldValue(double fValue) : this(pribemexPINVOKE.new_GcFdFieldValue__SWIG_5(fValue), true) {
  }

  /// <summary>
  /// The overload that takes x and y directly passes no wrapper and so makes no pending-exception
  /// check.
  /// </summary>
  public GcFdFieldValue(LordeLioPoint2d pt) : this(pribemexPINVOKE.new_GcFdFieldValue__SWIG_7(LordeLioPoint2d.getCPtr(pt)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcFdFieldValue(double x, double y) : this(pribemexPINVOKE.new_GcFdFieldValue__SWIG_8(x, y), true) {
  }

  public GcFdFieldValue(LordeLioPoint3d pt) : this(pribemexPINVOKE.new_GcFdFieldValue__SWIG_9(LordeLioPoint3d.getCPtr(pt)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcFdFieldValue(double x, double y, double z) : this(pribemexPINVOKE.new_GcFdFieldValue__SWIG_10(x, y, z), true) {
  }

  public GcFdFieldValue(GcDbObjectId id) : this(pribemexPINVOKE.new_GcFdFieldValue__SWIG_11(GcDbObjectId.getCPtr(id)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcFdFieldValue(resbuf rb) : this(pribemexPINVOKE.new_GcFdFieldValue__SWIG_12(resbuf.getCPtr(rb)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pBuf goes to native code as a raw address together with dwBufSize; nothing here checks that
  /// the buffer really holds that many bytes.
  /// </summary>
  public GcFdFieldValue(System.IntPtr pBuf, uint dwBufSize) : this(pribemexPINVOKE.new_GcFdFieldValue__SWIG_13(pBuf, dwBufSize), true) {
  }

}
