/*
 * Wraps a native 2D vertex object so managed code can build one and read or change its position,
 * bulge, widths, tangent and identifier. Ownership, disposal and pointer hand-off follow the same
 * pattern as the other wrappers: the object keeps its own typed handle, hands the upcast handle to
 * GcDbVertex, and deletes the native object in Dispose only while it owns it. Constructors taking
 * a position call different native constructors depending on how many trailing numeric arguments
 * are given. Getters return values or owned point copies, and setters return Gcad.ErrorStatus.
 */
using System;
using System.Runtime.InteropServices;

public class GcDb2dVertex : GcDbVertex {
  /// <summary>
  /// Typed pointer for the GcDb2dVertex_* calls; GcDbVertex holds the upcast form of the same
  /// object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Passing cMemoryOwn false makes the wrapper a view, so native memory that another owner
  /// controls is never deleted here.
  /// </summary>
  public GcDb2dVertex(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDb2dVertex_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDb2dVertex obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// After a successful release the wrapper's handle is zero, so any later call on obj passes a
  /// null pointer to native code.
  /// </summary>
  public static HandleRef swigRelease(GcDb2dVertex obj) {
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
    // Dispose takes the lock on the wrapper itself, so code elsewhere that locks the same instance
    // will wait during disposal.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Reached only while owned; the flag is cleared first so a repeated Dispose skips the
          // delete.
          pribemexPINVOKE.delete_GcDb2dVertex(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A new native vertex, owned by this wrapper and freed when it is disposed.
  /// </summary>
  public GcDb2dVertex() : this(pribemexPINVOKE.new_GcDb2dVertex__SWIG_0(), true) {
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDb2dVertex_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDb2dVertex_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcDb2dVertex cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDb2dVertex_cast(GcRxObject.getCPtr(inPtr));
    // Returns null when the native cast yields a zero pointer; the result borrows inPtr's object
    // and does not own it.
    return (cPtr == IntPtr.Zero) ? null : new GcDb2dVertex(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDb2dVertex_rxInit();
  }

  /// <summary>
  /// Each shorter overload below drops the last argument and calls a separate native constructor,
  /// so values left out are chosen by native code.
  /// </summary>
  public GcDb2dVertex(LordeLioPoint3d position, double bulge, double startWidth, double endWidth, double tangent, int vertexIdentifier) : this(pribemexPINVOKE.new_GcDb2dVertex__SWIG_2(LordeLioPoint3d.getCPtr(position), bulge, startWidth, endWidth, tangent, vertexIdentifier), true) {
    // The position handle is checked on the native side; an exception it left pending is rethrown
    // after the owned wrapper exists.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDb2dVertex(LordeLioPoint3d position, double bulge, double startWidth, double endWidth, double tangent) : this(pribemexPINVOKE.new_GcDb2dVertex__SWIG_3(LordeLioPoint3d.getCPtr(position), bulge, startWidth, endWidth, tangent), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDb2dVertex(LordeLioPoint3d position, double bulge, double startWidth, double endWidth) : this(pribemexPINVOKE.new_GcDb2dVertex__SWIG_4(LordeLioPoint3d.getCPtr(position), bulge, startWidth, endWidth), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDb2dVertex(LordeLioPoint3d position, double bulge, double startWidth) : this(pribemexPINVOKE.new_GcDb2dVertex__SWIG_5(LordeLioPoint3d.getCPtr(position), bulge, startWidth), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDb2dVertex(LordeLioPoint3d position, double bulge) : this(pribemexPINVOKE.new_GcDb2dVertex__SWIG_6(LordeLioPoint3d.getCPtr(position), bulge), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDb2dVertex(LordeLioPoint3d position) : this(pribemexPINVOKE.new_GcDb2dVertex__SWIG_7(LordeLioPoint3d.getCPtr(position)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDb.Vertex2dType vertexType() {
    // The native integer is cast straight to GcDb.Vertex2dType with no range check, so an unknown
    // value yields an enum value that has no name.
    return (GcDb.Vertex2dType)pribemexPINVOKE.GcDb2dVertex_vertexType(swigCPtr);
  }

  public LordeLioPoint3d position() {
    // Returns an owned copy; changing it does not move the vertex until setPosition is called with
    // it.
    return new LordeLioPoint3d(pribemexPINVOKE.GcDb2dVertex_position(swigCPtr), true);
  }

  public Gcad.ErrorStatus setPosition(LordeLioPoint3d arg0) {
    // Only this setter checks for a pending exception, because it alone converts a reference
    // argument; the numeric setters return the native status directly.
    global::System.Int32 ret = (global::System.Int32)pribemexPINVOKE.GcDb2dVertex_setPosition(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public double startWidth() {
    return (double)pribemexPINVOKE.GcDb2dVertex_startWidth(swigCPtr);
  }

  public Gcad.ErrorStatus setStartWidth(double newVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dVertex_setStartWidth(swigCPtr, newVal);
  }

  public double endWidth() {
    return (double)pribemexPINVOKE.GcDb2dVertex_endWidth(swigCPtr);
  }

  public Gcad.ErrorStatus setEndWidth(double newVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dVertex_setEndWidth(swigCPtr, newVal);
  }

  public double bulge() {
    return (double)pribemexPINVOKE.GcDb2dVertex_bulge(swigCPtr);
  }

  public Gcad.ErrorStatus setBulge(double newVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dVertex_setBulge(swigCPtr, newVal);
  }

  public bool isTangentUsed() {
    bool ret = pribemexPINVOKE.GcDb2dVertex_isTangentUsed(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus useTangent() {
    // useTangent and ignoreTangent change the same state as setTangentUsed(true) and
    // setTangentUsed(false), and isTangentUsed reads it back.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dVertex_useTangent(swigCPtr);
  }

  public Gcad.ErrorStatus ignoreTangent() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dVertex_ignoreTangent(swigCPtr);
  }

  public Gcad.ErrorStatus setTangentUsed(bool arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dVertex_setTangentUsed(swigCPtr, arg0);
  }

  public double tangent() {
    return (double)pribemexPINVOKE.GcDb2dVertex_tangent(swigCPtr);
  }

  public Gcad.ErrorStatus setTangent(double newVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dVertex_setTangent(swigCPtr, newVal);
  }

  public Gcad.ErrorStatus setVertexIdentifier(int suggestedValue) {
    // The value goes to native code as given; read vertexIdentifier afterwards to see what was
    // stored.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dVertex_setVertexIdentifier(swigCPtr, suggestedValue);
  }

  public int vertexIdentifier() {
    return (int)pribemexPINVOKE.GcDb2dVertex_vertexIdentifier(swigCPtr);
  }
}
