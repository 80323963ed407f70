/*
 * Wraps a native vertex entity and adds only creation, runtime type lookup and casting; other
 * behaviour comes from GcDbEntity. The wrapper keeps its own pointer beside the upcast one passed
 * to the base. Dispose deletes the native object only while this wrapper owns it, then disposes
 * the base.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbVertex : GcDbEntity {
  private HandleRef swigCPtr;

  public GcDbVertex(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbVertex_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbVertex obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller and throws if this wrapper never owned the vertex.
  /// </summary>
  public static HandleRef swigRelease(GcDbVertex obj) {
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
          pribemexPINVOKE.delete_GcDbVertex(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native vertex that this wrapper owns and deletes on Dispose.
  /// </summary>
  public GcDbVertex() : this(pribemexPINVOKE.new_GcDbVertex(), true) {
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbVertex_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbVertex_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static new GcDbVertex cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbVertex_cast(GcRxObject.getCPtr(inPtr));
    // Null when inPtr is not a vertex; the result does not own the object, so disposing it leaves
    // the vertex alone.
    return (cPtr == IntPtr.Zero) ? null : new GcDbVertex(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbVertex_rxInit();
  }

}
