/*
 * Wraps a native iterator object as a subclass of GcRxObject. The constructor gives the base class
 * the upcast pointer and the ownership flag and keeps its own swigCPtr for the iterator calls, so
 * two handles refer to one native object. When owned, Dispose(bool) deletes through this class's
 * handle and clears the inherited flag, and the base class then only zeroes its own handle. The
 * other members forward their arguments unchanged, and wrap non-zero results as non-owning
 * objects, except for objectId.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbObjectIterator : GcRxObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the result of GcDbObjectIterator_SWIGUpcast(cPtr), while swigCPtr keeps the
  /// original pointer for the calls made in this class.
  /// </summary>
  public GcDbObjectIterator(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbObjectIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbObjectIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears the inherited flag before Dispose, so neither this class nor the base deletes the
  /// iterator, and the returned HandleRef still holds the pointer. It throws when the wrapper is
  /// not owned.
  /// </summary>
  public static HandleRef swigRelease(GcDbObjectIterator obj) {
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
          // Clearing the flag here is what stops base.Dispose from deleting the same object a
          // second time through the upcast handle.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbObjectIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called even when this handle is already zero, and still inside the lock, so the base
      // handle is always zeroed as well.
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbObjectIterator_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbObjectIterator_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcDbObjectIterator cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbObjectIterator_cast(GcRxObject.getCPtr(inPtr));
    // Returns null when the native cast returns zero. Otherwise it returns a non-owning wrapper
    // over the pointer that came back.
    return (cPtr == IntPtr.Zero) ? null : new GcDbObjectIterator(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbObjectIterator_rxInit();
  }

  public bool done() {
    return pribemexPINVOKE.GcDbObjectIterator_done(swigCPtr);
  }

  /// <summary>
  /// The shorter overloads leave the omitted flags to the native side.
  /// </summary>
  public void step(bool backwards, bool skipDeleted) {
    pribemexPINVOKE.GcDbObjectIterator_step__SWIG_0(swigCPtr, backwards, skipDeleted);
  }

  public void step(bool backwards) {
    pribemexPINVOKE.GcDbObjectIterator_step__SWIG_1(swigCPtr, backwards);
  }

  public void step() {
    pribemexPINVOKE.GcDbObjectIterator_step__SWIG_2(swigCPtr);
  }

  public void setPosition(GcDbEntity pEnt) {
    pribemexPINVOKE.GcDbObjectIterator_setPosition__SWIG_0(swigCPtr, GcDbEntity.getCPtr(pEnt));
  }

  /// <summary>
  /// This overload checks for a pending native exception after the call, and the GcDbEntity
  /// overload does not.
  /// </summary>
  public void setPosition(GcDbObjectId pObj) {
    pribemexPINVOKE.GcDbObjectIterator_setPosition__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(pObj));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void start(bool atEnd) {
    pribemexPINVOKE.GcDbObjectIterator_start__SWIG_0(swigCPtr, atEnd);
  }

  public void start() {
    pribemexPINVOKE.GcDbObjectIterator_start__SWIG_1(swigCPtr);
  }

  public GcDbEntity entity() {
    IntPtr cPtr = pribemexPINVOKE.GcDbObjectIterator_entity(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcDbEntity(cPtr, false);
  }

  public GcDbObjectId objectId() {
    // Built with ownership true, unlike every other wrapper this class returns, so the returned
    // GcDbObjectId is treated as owning the value it wraps.
    return new GcDbObjectId(pribemexPINVOKE.GcDbObjectIterator_objectId(swigCPtr), true);
  }
}
