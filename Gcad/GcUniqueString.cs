/// <summary>
/// Wraps a native unique string and manages its lifetime itself, with a finalizer as a fallback for
/// Dispose. Intern returns a wrapper that does not own its native string, while the parameterless
/// constructor creates one that does. swigCMemOwn decides whether disposal deletes the string.
/// </summary>
public class GcUniqueString : System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public nint getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  /// <summary>
  /// Setting this flag changes whether Dispose will call delete_GcUniqueString on the native
  /// string.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  public GcUniqueString(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(GcUniqueString obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static System.Runtime.InteropServices.HandleRef swigRelease(GcUniqueString obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// The finalizer passes false, while Dispose() passes true and suppresses finalization, so the
  /// cleanup path runs once either way.
  /// </summary>
  ~GcUniqueString() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcUniqueString(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A zero native result becomes null. The wrapper is non-owning, so disposing it never deletes
  /// the interned string.
  /// </summary>
  public static GcUniqueString Intern(string arg0) {
    nint cPtr = pribemexPINVOKE.GcUniqueString_Intern(arg0);
    return (cPtr == System.IntPtr.Zero) ? null : new GcUniqueString(cPtr, false);
  }

  public GcUniqueString() : this(pribemexPINVOKE.new_GcUniqueString(), true) {
  }

}
