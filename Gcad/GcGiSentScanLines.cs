/// <summary>
/// Wraps a native scan-line record behind a handle, and every property reads or writes a native
/// field through a pribemexPINVOKE call on swigCPtr. swigCMemOwn decides whether disposal deletes
/// the native object. The parameterless constructor creates a native object and owns it, while the
/// pointer constructor takes ownership only when cMemoryOwn is true. Dispose, the finalizer and
/// swigRelease share the handle, which is set to zero after the first disposal.
/// </summary>
public class GcGiSentScanLines : System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public System.IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  public GcGiSentScanLines(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(GcGiSentScanLines obj) {
    // A null wrapper maps to a zero handle instead of throwing.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static System.Runtime.InteropServices.HandleRef swigRelease(GcGiSentScanLines obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose so that Dispose only zeroes this wrapper's handle and
      // skips the delete. The returned pointer stays live, and the caller now owns it.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  ~GcGiSentScanLines() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer is not needed, so it is suppressed.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The zero-handle check makes repeated Dispose calls, or a late finalizer, do nothing.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiSentScanLines(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }
  }

  public System.IntPtr mpPixelBuffer { get    { return pribemexPINVOKE.GcGiSentScanLines_mpPixelBuffer_get(swigCPtr); } set    { pribemexPINVOKE.GcGiSentScanLines_mpPixelBuffer_set(swigCPtr, value); } }
  public uint mRowBytes { get    { return pribemexPINVOKE.GcGiSentScanLines_mRowBytes_get(swigCPtr); } set    { pribemexPINVOKE.GcGiSentScanLines_mRowBytes_set(swigCPtr, value); } }
  public System.IntPtr mpImageId { get    { return pribemexPINVOKE.GcGiSentScanLines_mpImageId_get(swigCPtr); } set    { pribemexPINVOKE.GcGiSentScanLines_mpImageId_set(swigCPtr, value); } }
  public short mIsCancelled { get    { return pribemexPINVOKE.GcGiSentScanLines_mIsCancelled_get(swigCPtr); } set    { pribemexPINVOKE.GcGiSentScanLines_mIsCancelled_set(swigCPtr, value); } }
  public short mHasFailed { get    { return pribemexPINVOKE.GcGiSentScanLines_mHasFailed_get(swigCPtr); } set    { pribemexPINVOKE.GcGiSentScanLines_mHasFailed_set(swigCPtr, value); } }
  public uint mBytes { get    { return pribemexPINVOKE.GcGiSentScanLines_mBytes_get(swigCPtr); } set    { pribemexPINVOKE.GcGiSentScanLines_mBytes_set(swigCPtr, value); } }
  /// <summary>
  /// The value is cast through int in both directions, so a number with no matching member passes
  /// through unchecked.
  /// </summary>
  public IsmRequestStatus mRequestStatus { get    { return (IsmRequestStatus)pribemexPINVOKE.GcGiSentScanLines_mRequestStatus_get(swigCPtr); } set    { pribemexPINVOKE.GcGiSentScanLines_mRequestStatus_set(swigCPtr, (int)value); } }
  /// <summary>
  /// Allocates a new native object, and this wrapper owns it.
  /// </summary>
  public GcGiSentScanLines() : this(pribemexPINVOKE.new_GcGiSentScanLines(), true) {
  }

  public enum IsmRequestStatus : int {
    eOk,
    eInvalidInput,
    eInvalidColorDepth,
    eInvalidPixelRequest,
    eInvalidDeliveryMethod,
    eNoValidCompressors,
    eInsufficientMemory
  }

}
