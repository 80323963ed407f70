/*
 * Wraps a native line-attributes object so managed code can read and set its lineweight, join
 * style, end style, linetype, fill style and related flags through pribemexPINVOKE calls. Every
 * accessor passes the swigCPtr handle to native code. The swigCMemOwn flag decides whether Dispose
 * deletes the native object or only drops the handle. After Dispose or swigRelease the handle is
 * zero, and accessors would pass that zero handle on, so callers must not use the wrapper
 * afterward.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiLineAttributes : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
  /// cannot run and delete the native object in the middle of a call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object itself. It is false for borrowed
  /// pointers, such as the wrapper that clone returns.
  /// </summary>
  protected bool swigCMemOwn;

  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  /// <summary>
  /// This changes whether Dispose calls delete_GcGiLineAttributes. Setting it true on a pointer
  /// another owner still uses would make Dispose free that owner's memory.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  public GcGiLineAttributes(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGiLineAttributes obj) {
    // A null wrapper maps to a zero handle, so the native call receives a null pointer and no
    // NullReferenceException is raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to a new owner. Ownership is cleared before Dispose so the native
  /// object survives while this wrapper's handle is zeroed. It throws if the wrapper never owned
  /// the memory.
  /// </summary>
  public static HandleRef swigRelease(GcGiLineAttributes obj) {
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

  /// <summary>
  /// The finalizer passes false. Dispose(bool) never reads disposing, so the finalizer path deletes
  /// the native object exactly as an explicit Dispose does.
  /// </summary>
  ~GcGiLineAttributes() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle test make repeated calls harmless: the first call clears
  /// ownership and the handle, and later calls find a zero handle and do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiLineAttributes(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual GcDb.LineWeight getLineweight() {
    // The native int is cast straight to the enum with no range check, so a value the enum does
    // not name comes back as an unnamed member.
    return (GcDb.LineWeight)pribemexPINVOKE.GcGiLineAttributes_getLineweight(swigCPtr);
  }

  public virtual void setLineweight(GcDb.LineWeight lweight) {
    pribemexPINVOKE.GcGiLineAttributes_setLineweight(swigCPtr, (int)lweight);
  }

  public virtual GcGiLineJoinStyle getJoinstyle() {
    return (GcGiLineJoinStyle)pribemexPINVOKE.GcGiLineAttributes_getJoinstyle(swigCPtr);
  }

  public virtual void setJoinstyle(GcGiLineJoinStyle joinstyle) {
    pribemexPINVOKE.GcGiLineAttributes_setJoinstyle(swigCPtr, (int)joinstyle);
  }

  public virtual GcGiLineEndStyle getEndstyle() {
    return (GcGiLineEndStyle)pribemexPINVOKE.GcGiLineAttributes_getEndstyle(swigCPtr);
  }

  public virtual void setEndstyle(GcGiLineEndStyle endstyle) {
    pribemexPINVOKE.GcGiLineAttributes_setEndstyle(swigCPtr, (int)endstyle);
  }

  public virtual GcGiLineType getLinetype() {
    return (GcGiLineType)pribemexPINVOKE.GcGiLineAttributes_getLinetype(swigCPtr);
  }

  public virtual void setLinetype(GcGiLineType linetype) {
    pribemexPINVOKE.GcGiLineAttributes_setLinetype(swigCPtr, (int)linetype);
  }

  public virtual GcGiLineFillStyle getFillstyle() {
    return (GcGiLineFillStyle)pribemexPINVOKE.GcGiLineAttributes_getFillstyle(swigCPtr);
  }

  public virtual void setFillstyle(GcGiLineFillStyle fillstyle) {
    pribemexPINVOKE.GcGiLineAttributes_setFillstyle(swigCPtr, (int)fillstyle);
  }

  public virtual bool isLinetypeAdaptive() {
    return pribemexPINVOKE.GcGiLineAttributes_isLinetypeAdaptive(swigCPtr);
  }

  public virtual void setLinetypeAdaptive(bool isAdaptive) {
    pribemexPINVOKE.GcGiLineAttributes_setLinetypeAdaptive(swigCPtr, isAdaptive);
  }

  public virtual bool isLineWeightByLayer() {
    return pribemexPINVOKE.GcGiLineAttributes_isLineWeightByLayer(swigCPtr);
  }

  public virtual void setLineWeightByLayer(bool isLineweightByLayer) {
    pribemexPINVOKE.GcGiLineAttributes_setLineWeightByLayer(swigCPtr, isLineweightByLayer);
  }

  public virtual bool hasCustomLineweight() {
    return pribemexPINVOKE.GcGiLineAttributes_hasCustomLineweight(swigCPtr);
  }

  public virtual void setCustomLineweight(bool isCustomLineweight) {
    pribemexPINVOKE.GcGiLineAttributes_setCustomLineweight(swigCPtr, isCustomLineweight);
  }

  public virtual bool isLineweightDefault() {
    return pribemexPINVOKE.GcGiLineAttributes_isLineweightDefault(swigCPtr);
  }

  public virtual void setLineweightDefault() {
    pribemexPINVOKE.GcGiLineAttributes_setLineweightDefault(swigCPtr);
  }

  public virtual GcGiLineAttributes clone() {
    IntPtr cPtr = pribemexPINVOKE.GcGiLineAttributes_clone(swigCPtr);
    // The clone is wrapped without ownership, so disposing it never deletes the native copy. A
    // zero pointer yields null.
    return (cPtr == IntPtr.Zero) ? null : new GcGiLineAttributes(cPtr, false);
  }

}
