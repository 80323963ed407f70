using System;
using System.Runtime.InteropServices;

public class GcDbEvalContextIterator : GcRxObject {
  private HandleRef swigCPtr;

  public GcDbEvalContextIterator(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbEvalContextIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbEvalContextIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. It throws when this wrapper does not own the native object.
  /// Otherwise it clears the flag before Dispose, so Dispose drops the handle without deleting. The
  /// returned pointer is still valid, and the caller must now free it.
  /// </summary>
  public static HandleRef swigRelease(GcDbEvalContextIterator obj) {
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
  /// Runs under a lock on the instance. The flag is cleared before the delete call and the handle
  /// is zeroed after it, so a second Dispose finds a zero handle and cannot delete twice. Base
  /// disposal runs on every call, even when the handle is already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbEvalContextIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GcDbEvalContextIterator() : this(pribemexPINVOKE.new_GcDbEvalContextIterator(), true) {
  }

  /// <summary>
  /// A zero native result becomes null. The descriptor wrapper is created as non-owning, so
  /// disposing it never deletes the native descriptor.
  /// </summary>
  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbEvalContextIterator_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbEvalContextIterator_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Returns null when the native cast yields zero. A non-null result is a non-owning second
  /// wrapper over the same native object, so disposing it leaves inPtr's object alive.
  /// </summary>
  public static GcDbEvalContextIterator cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbEvalContextIterator_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbEvalContextIterator(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbEvalContextIterator_rxInit();
  }

  /// <summary>
  /// Forwards to the native iterator through this wrapper's own pointer, not the upcast one held by
  /// the base.
  /// </summary>
  public virtual void start() {
    pribemexPINVOKE.GcDbEvalContextIterator_start(swigCPtr);
  }

  public virtual bool next() {
    bool ret = pribemexPINVOKE.GcDbEvalContextIterator_next(swigCPtr);
    return ret;
  }

  public virtual bool done() {
    bool ret = pribemexPINVOKE.GcDbEvalContextIterator_done(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The pair is wrapped as owned, so each call yields a fresh wrapper whose disposal deletes the
  /// native pair it received.
  /// </summary>
  public virtual GcDbEvalContextPair contextPair() {
    GcDbEvalContextPair ret = new GcDbEvalContextPair(pribemexPINVOKE.GcDbEvalContextIterator_contextPair(swigCPtr), true);
    return ret;
  }

}

public class GcDbEvalContextPair : GcHeapOperators {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by the upcast call, while swigCPtr keeps the unconverted
  /// pointer that this class's native calls expect.
  /// </summary>
  public GcDbEvalContextPair(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbEvalContextPair_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbEvalContextPair obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbEvalContextPair obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbEvalContextPair(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GcDbEvalContextPair() : this(pribemexPINVOKE.new_GcDbEvalContextPair__SWIG_0(), true) {
  }

  /// <summary>
  /// The key string is marshalled by the native call. pValue passes through as a raw pointer, and
  /// nothing in this wrapper tracks or frees what it points to.
  /// </summary>
  public GcDbEvalContextPair(string szKey, IntPtr pValue) : this(pribemexPINVOKE.new_GcDbEvalContextPair__SWIG_1(szKey, pValue), true) {
  }

  public void setKey(string szKey) {
    pribemexPINVOKE.GcDbEvalContextPair_setKey(swigCPtr, szKey);
  }

  public string key() {
    string ret = pribemexPINVOKE.GcDbEvalContextPair_key(swigCPtr);
    return ret;
  }

  public void setValue(IntPtr pValue) {
    pribemexPINVOKE.GcDbEvalContextPair_setValue(swigCPtr, pValue);
  }

  /// <summary>
  /// Returns the stored raw pointer unchanged, with no ownership attached on this side.
  /// </summary>
  public IntPtr value() {
    IntPtr ret = pribemexPINVOKE.GcDbEvalContextPair_value(swigCPtr);
    return ret;
  }

}

/// <summary>
/// Unlike the two classes above, it has no wrapper base class, so it keeps its own ownership flag,
/// finalizer and Dispose pattern.
/// </summary>
public class GcDbEvalEdgeInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  /// <summary>
  /// Decides what Dispose does: with true it deletes the native object, and with false it only
  /// drops the handle.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  public GcDbEvalEdgeInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbEvalEdgeInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbEvalEdgeInfo obj) {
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
  /// The finalizer passes false, but Dispose(bool) does not read that argument, so an owned native
  /// object is deleted on either path.
  /// </summary>
  ~GcDbEvalEdgeInfo() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize stops the finalizer from running after an explicit Dispose. A repeat would
  /// find a zero handle anyway.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbEvalEdgeInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public GcDbEvalEdgeInfo() : this(pribemexPINVOKE.new_GcDbEvalEdgeInfo__SWIG_0(), true) {
  }

  /// <summary>
  /// The four values pass unchanged to the native constructor, and the resulting object is owned by
  /// this wrapper.
  /// </summary>
  public GcDbEvalEdgeInfo(uint from, uint to, int flags, uint count) : this(pribemexPINVOKE.new_GcDbEvalEdgeInfo__SWIG_1(from, to, flags, count), true) {
  }

}
