/*
 * Wraps a native face entity for managed code, holding a HandleRef to it while the GcDbEntity base
 * holds the upcast pointer. Constructors build new native faces from three or four points and up
 * to four edge-visibility flags, and the wrapper owns what they create. Runtime-class helpers
 * return non-owning wrappers, or null for a zero pointer. Vertex, edge-visibility and plane
 * queries forward to pribemexPINVOKE and return its int status cast to ErrorStatus. Ownership and
 * disposal follow the flag shared with the base: Dispose deletes only an owned, unreleased native
 * object.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbFace : GcDbEntity {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer upcast to GcDbEntity, while this class keeps the original; the
  /// ownership flag is passed through to the base.
  /// </summary>
  public GcDbFace(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbFace_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbFace obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when the wrapper does not own its native object; otherwise hands the native pointer to
  /// the caller and leaves this wrapper disposed with a zero handle.
  /// </summary>
  public static HandleRef swigRelease(GcDbFace obj) {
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
  /// Deletes the native face only when it is owned and not already released, then always runs the
  /// entity-level Dispose under the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbFace(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The public constructors create a new native face and mark the wrapper as its owner.
  /// </summary>
  public GcDbFace() : this(pribemexPINVOKE.new_GcDbFace__SWIG_0(), true) {
  }

  /// <summary>
  /// The four-point overloads drop trailing visibility flags from e3vis down to none, and each
  /// overload is routed to its own native constructor.
  /// </summary>
  public GcDbFace(LordeLioPoint3d pt0, LordeLioPoint3d pt1, LordeLioPoint3d pt2, LordeLioPoint3d pt3, bool e0vis, bool e1vis, bool e2vis, bool e3vis) : this(pribemexPINVOKE.new_GcDbFace__SWIG_1(LordeLioPoint3d.getCPtr(pt0), LordeLioPoint3d.getCPtr(pt1), LordeLioPoint3d.getCPtr(pt2), LordeLioPoint3d.getCPtr(pt3), e0vis, e1vis, e2vis, e3vis), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbFace(LordeLioPoint3d pt0, LordeLioPoint3d pt1, LordeLioPoint3d pt2, LordeLioPoint3d pt3, bool e0vis, bool e1vis, bool e2vis) : this(pribemexPINVOKE.new_GcDbFace__SWIG_2(LordeLioPoint3d.getCPtr(pt0), LordeLioPoint3d.getCPtr(pt1), LordeLioPoint3d.getCPtr(pt2), LordeLioPoint3d.getCPtr(pt3), e0vis, e1vis, e2vis), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbFace(LordeLioPoint3d pt0, LordeLioPoint3d pt1, LordeLioPoint3d pt2, LordeLioPoint3d pt3, bool e0vis, bool e1vis) : this(pribemexPINVOKE.new_GcDbFace__SWIG_3(LordeLioPoint3d.getCPtr(pt0), LordeLioPoint3d.getCPtr(pt1), LordeLioPoint3d.getCPtr(pt2), LordeLioPoint3d.getCPtr(pt3), e0vis, e1vis), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbFace(LordeLioPoint3d pt0, LordeLioPoint3d pt1, LordeLioPoint3d pt2, LordeLioPoint3d pt3, bool e0vis) : this(pribemexPINVOKE.new_GcDbFace__SWIG_4(LordeLioPoint3d.getCPtr(pt0), LordeLioPoint3d.getCPtr(pt1), LordeLioPoint3d.getCPtr(pt2), LordeLioPoint3d.getCPtr(pt3), e0vis), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbFace(LordeLioPoint3d pt0, LordeLioPoint3d pt1, LordeLioPoint3d pt2, LordeLioPoint3d pt3) : this(pribemexPINVOKE.new_GcDbFace__SWIG_5(LordeLioPoint3d.getCPtr(pt0), LordeLioPoint3d.getCPtr(pt1), LordeLioPoint3d.getCPtr(pt2), LordeLioPoint3d.getCPtr(pt3)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three-point overloads accept the same zero to four flags, including e3vis, with no fourth
  /// point.
  /// </summary>
  public GcDbFace(LordeLioPoint3d pt0, LordeLioPoint3d pt1, LordeLioPoint3d pt2, bool e0vis, bool e1vis, bool e2vis, bool e3vis) : this(pribemexPINVOKE.new_GcDbFace__SWIG_6(LordeLioPoint3d.getCPtr(pt0), LordeLioPoint3d.getCPtr(pt1), LordeLioPoint3d.getCPtr(pt2), e0vis, e1vis, e2vis, e3vis), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbFace(LordeLioPoint3d pt0, LordeLioPoint3d pt1, LordeLioPoint3d pt2, bool e0vis, bool e1vis, bool e2vis) : this(pribemexPINVOKE.new_GcDbFace__SWIG_7(LordeLioPoint3d.getCPtr(pt0), LordeLioPoint3d.getCPtr(pt1), LordeLioPoint3d.getCPtr(pt2), e0vis, e1vis, e2vis), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbFace(LordeLioPoint3d pt0, LordeLioPoint3d pt1, LordeLioPoint3d pt2, bool e0vis, bool e1vis) : this(pribemexPINVOKE.new_GcDbFace__SWIG_8(LordeLioPoint3d.getCPtr(pt0), LordeLioPoint3d.getCPtr(pt1), LordeLioPoint3d.getCPtr(pt2), e0vis, e1vis), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbFace(LordeLioPoint3d pt0, LordeLioPoint3d pt1, LordeLioPoint3d pt2, bool e0vis) : this(pribemexPINVOKE.new_GcDbFace__SWIG_9(LordeLioPoint3d.getCPtr(pt0), LordeLioPoint3d.getCPtr(pt1), LordeLioPoint3d.getCPtr(pt2), e0vis), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbFace(LordeLioPoint3d pt0, LordeLioPoint3d pt1, LordeLioPoint3d pt2) : this(pribemexPINVOKE.new_GcDbFace__SWIG_10(LordeLioPoint3d.getCPtr(pt0), LordeLioPoint3d.getCPtr(pt1), LordeLioPoint3d.getCPtr(pt2)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public override GcRxClass isA() {
    IntPtr ret = pribemexPINVOKE.GcDbFace_isA(swigCPtr);
    // The class-descriptor wrapper is created non-owning, and a zero pointer yields null instead
    // of a wrapper.
    return (ret == IntPtr.Zero) ? null : new GcRxClass(ret, false);
  }

  public static new GcRxClass desc() {
    IntPtr ret = pribemexPINVOKE.GcDbFace_desc();
    return (ret == IntPtr.Zero) ? null : new GcRxClass(ret, false);
  }

  /// <summary>
  /// Returns null when the native cast gives a zero pointer; otherwise returns a non-owning
  /// GcDbFace over the same native object, so this wrapper's Dispose skips the delete.
  /// </summary>
  public static new GcDbFace cast(GcRxObject inPtr) {
    IntPtr ret = pribemexPINVOKE.GcDbFace_cast(GcRxObject.getCPtr(inPtr));
    return (ret == IntPtr.Zero) ? null : new GcDbFace(ret, false);
  }

  /// <summary>
  /// new hides the base class's static member of the same name; calling it through the base type
  /// runs the base version instead.
  /// </summary>
  public static new void rxInit() {
    pribemexPINVOKE.GcDbFace_rxInit();
  }

  /// <summary>
  /// arg0 selects the vertex; a pending native exception is thrown before the int status is cast
  /// and returned.
  /// </summary>
  public Gcad.ErrorStatus getVertexAt(ushort arg0, LordeLioPoint3d arg1) {
    int ret = pribemexPINVOKE.GcDbFace_getVertexAt(swigCPtr, arg0, LordeLioPoint3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus setVertexAt(ushort arg0, LordeLioPoint3d arg1) {
    int ret = pribemexPINVOKE.GcDbFace_setVertexAt(swigCPtr, arg0, LordeLioPoint3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Unlike the vertex accessors, the edge-visibility calls return the status directly with no
  /// pending-exception check.
  /// </summary>
  public Gcad.ErrorStatus isEdgeVisibleAt(ushort arg0, out bool arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbFace_isEdgeVisibleAt(swigCPtr, arg0, out arg1);
    return ret;
  }

  public Gcad.ErrorStatus makeEdgeVisibleAt(ushort arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbFace_makeEdgeVisibleAt(swigCPtr, arg0);
    return ret;
  }

  public Gcad.ErrorStatus makeEdgeInvisibleAt(ushort arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbFace_makeEdgeInvisibleAt(swigCPtr, arg0);
    return ret;
  }

  /// <summary>
  /// Overrides the entity-level query with the face's own native function.
  /// </summary>
  public override bool isPlanar() {
    bool ret = pribemexPINVOKE.GcDbFace_isPlanar(swigCPtr);
    return ret;
  }

  public override Gcad.ErrorStatus getPlane(LordeLioPlane plane, out GcDb.Planarity planarity) {
    // Starts at 0 so the value cast into planarity is defined even on a path where the native call
    // did not set it.
    int tmpPlanarity = 0;
      try {
    int ret = pribemexPINVOKE.GcDbFace_getPlane(swigCPtr, LordeLioPlane.getCPtr(plane), out tmpPlanarity);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
    
      } finally {
        // Assigning in finally sets planarity both on a normal return and when the pending
        // exception is thrown, since C# requires an out parameter to be set before a normal exit.
        planarity = (GcDb.Planarity)tmpPlanarity;
      }
  }

}
