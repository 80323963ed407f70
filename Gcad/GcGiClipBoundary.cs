/*
 * Wraps a native clip-boundary record held by pointer, with a flag recording whether this wrapper
 * must delete it. Each property getter and setter calls pribemexPINVOKE on that pointer, so reads
 * and writes go to native memory on every access and nothing is cached in managed fields. Getters
 * that return objects build new wrappers with cMemoryOwn false. Dispose, whether called directly
 * or by the finalizer, deletes the native record only while the flag is set, then zeroes the
 * pointer so any later disposal does nothing.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiClipBoundary : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the garbage collector keeps the wrapper
  /// alive while a native call that uses it is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native record. It is cleared before the delete call, so a
  /// second Dispose cannot delete the record again.
  /// </summary>
  protected bool swigCMemOwn;
  
  public IntPtr getGcIntPtr() {
      return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  /// <summary>
  /// Dispose acts on whatever value was set last, so this decides whether the native record is
  /// deleted or left alone.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  public GcGiClipBoundary(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so the setters below pass a null native pointer when
  /// given null.
  /// </summary>
  public static HandleRef getCPtr(GcGiClipBoundary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to the caller. Clearing the flag first means Dispose only zeroes this
  /// wrapper's pointer without deleting, while the returned HandleRef still holds the original
  /// address. Throws if this wrapper never owned the record.
  /// </summary>
  public static HandleRef swigRelease(GcGiClipBoundary obj) {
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

  ~GcGiClipBoundary() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps a finalizer and an explicit Dispose from both acting on the pointer, and the
  /// zero check turns repeat calls into no-ops.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiClipBoundary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public LordeLioVector3d m_vNormal {
    get {
      IntPtr cPtr = pribemexPINVOKE.GcGiClipBoundary_m_vNormal_get(swigCPtr);
      // A zero pointer from native code gives null; otherwise a wrapper that does not own the
      // returned pointer.
      return (cPtr == IntPtr.Zero) ? null : new LordeLioVector3d(cPtr, false);
    } 
    set {
      // Passes getCPtr(value), so assigning null sends a zero pointer to the native setter.
      pribemexPINVOKE.GcGiClipBoundary_m_vNormal_set(swigCPtr, LordeLioVector3d.getCPtr(value));
    } 
  }

  public LordeLioPoint3d m_ptPoint {
    get {
      IntPtr cPtr = pribemexPINVOKE.GcGiClipBoundary_m_ptPoint_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new LordeLioPoint3d(cPtr, false);
    } 
    set {
      pribemexPINVOKE.GcGiClipBoundary_m_ptPoint_set(swigCPtr, LordeLioPoint3d.getCPtr(value));
    } 
  }

  public LordeLioPoint2dArray m_aptPoints {
    get {
      IntPtr cPtr = pribemexPINVOKE.GcGiClipBoundary_m_aptPoints_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new LordeLioPoint2dArray(cPtr, false);
    } 
    set {
      pribemexPINVOKE.GcGiClipBoundary_m_aptPoints_set(swigCPtr, LordeLioPoint2dArray.getCPtr(value));
    } 
  }

  public LordeLioMatrix3d m_xToClipSpace {
    get {
      IntPtr cPtr = pribemexPINVOKE.GcGiClipBoundary_m_xToClipSpace_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new LordeLioMatrix3d(cPtr, false);
    } 
    set {
      pribemexPINVOKE.GcGiClipBoundary_m_xToClipSpace_set(swigCPtr, LordeLioMatrix3d.getCPtr(value));
    } 
  }

  public LordeLioMatrix3d m_xInverseBlockRefXForm {
    get {
      IntPtr cPtr = pribemexPINVOKE.GcGiClipBoundary_m_xInverseBlockRefXForm_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new LordeLioMatrix3d(cPtr, false);
    } 
    set {
      pribemexPINVOKE.GcGiClipBoundary_m_xInverseBlockRefXForm_set(swigCPtr, LordeLioMatrix3d.getCPtr(value));
    } 
  }

  public bool m_bClippingFront {
    set {
      pribemexPINVOKE.GcGiClipBoundary_m_bClippingFront_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.GcGiClipBoundary_m_bClippingFront_get(swigCPtr);
    } 
  }

  public bool m_bClippingBack {
    set {
      pribemexPINVOKE.GcGiClipBoundary_m_bClippingBack_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.GcGiClipBoundary_m_bClippingBack_get(swigCPtr);
    } 
  }

  public double m_dFrontClipZ {
    set {
      pribemexPINVOKE.GcGiClipBoundary_m_dFrontClipZ_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.GcGiClipBoundary_m_dFrontClipZ_get(swigCPtr);
    } 
  }

  public double m_dBackClipZ {
    set {
      pribemexPINVOKE.GcGiClipBoundary_m_dBackClipZ_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.GcGiClipBoundary_m_dBackClipZ_get(swigCPtr);
    } 
  }

  public bool m_bDrawBoundary {
    set {
      pribemexPINVOKE.GcGiClipBoundary_m_bDrawBoundary_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.GcGiClipBoundary_m_bDrawBoundary_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new native record and owns it, so disposing this wrapper deletes it.
  /// </summary>
  public GcGiClipBoundary() : this(pribemexPINVOKE.new_GcGiClipBoundary(), true) {
  }

}
