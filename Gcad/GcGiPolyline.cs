/*
 * Wraps a native polyline parameter object, exposing its vertex count, vertex list, normal,
 * linetype mode, sub-entity markers, flags, bulge and width data through native calls. This class
 * keeps a pointer typed for itself, while the base class gets the same object upcast through
 * GcGiPolyline_SWIGUpcast. The constructors that take arguments pass a point count and a vertex
 * list pointer to native overloads and own the result. cast, isA, desc, read, write, vertexList
 * and normal wrap what they get without ownership. Disposal deletes at this level first, then runs
 * the base disposal inside the same lock.
 */
using System;

public class GcGiPolyline : GcGiParameter {
  /// <summary>
  /// Typed for this class; it can differ from the upcast pointer handed to the base constructor.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Adopts an existing native polyline; cMemoryOwn goes to the base constructor, and Dispose here
  /// reads the resulting swigCMemOwn flag.
  /// </summary>
  public GcGiPolyline(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiPolyline_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(GcGiPolyline obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership by clearing the flag before Dispose, so nothing is deleted, and returns
  /// this class's own pointer. Throws when the wrapper does not own the object; null gives a zero
  /// handle.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(GcGiPolyline obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// When owned, the object is deleted through delete_GcGiPolyline. The flag is cleared first, so
  /// it is already false when base.Dispose runs afterward under the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiPolyline(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcGiPolyline_isA(swigCPtr);
    // A zero pointer becomes null; otherwise the class descriptor is wrapped with false, marking
    // it as not owned by this wrapper.
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcGiPolyline_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Returns null when the native cast gives zero for inPtr, otherwise a non-owning wrapper over
  /// the same native object.
  /// </summary>
  public static GcGiPolyline cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcGiPolyline_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcGiPolyline(cPtr, false);
  }

  /// <summary>
  /// write and read each return a non-owning wrapper around an implementation pointer, or null when
  /// the native side gives zero.
  /// </summary>
  public SWIGTYPE_p_GcGiImpPolyline write() {
    IntPtr cPtr = pribemexPINVOKE.GcGiPolyline_write(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_GcGiImpPolyline(cPtr, false);
  }

  public SWIGTYPE_p_GcGiImpPolyline read() {
    IntPtr cPtr = pribemexPINVOKE.GcGiPolyline_read(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_GcGiImpPolyline(cPtr, false);
  }

  public GcGiPolyline() : this(pribemexPINVOKE.new_GcGiPolyline__SWIG_0(), true) {
  }

  /// <summary>
  /// nbPoints is passed as the number of points in pVertexList. The shorter overloads below call
  /// other native constructors that leave out the marker, then the normal.
  /// </summary>
  public GcGiPolyline(uint nbPoints, LordeLioPoint3d pVertexList, LordeLioVector3d pNormal, long lBaseSubEntMarker) : this(pribemexPINVOKE.new_GcGiPolyline__SWIG_1(nbPoints, LordeLioPoint3d.getCPtr(pVertexList), LordeLioVector3d.getCPtr(pNormal), lBaseSubEntMarker), true) {
  }

  public GcGiPolyline(uint nbPoints, LordeLioPoint3d pVertexList, LordeLioVector3d pNormal) : this(pribemexPINVOKE.new_GcGiPolyline__SWIG_2(nbPoints, LordeLioPoint3d.getCPtr(pVertexList), LordeLioVector3d.getCPtr(pNormal)), true) {
  }

  public GcGiPolyline(uint nbPoints, LordeLioPoint3d pVertexList) : this(pribemexPINVOKE.new_GcGiPolyline__SWIG_3(nbPoints, LordeLioPoint3d.getCPtr(pVertexList)), true) {
  }

  public virtual uint points() {
    return pribemexPINVOKE.GcGiPolyline_points(swigCPtr);
  }

  public virtual LordeLioPoint3d vertexList() {
    IntPtr cPtr = pribemexPINVOKE.GcGiPolyline_vertexList(swigCPtr);
    // Created with false, so this wrapper is marked as not owning the returned points.
    return (cPtr == IntPtr.Zero) ? null : new LordeLioPoint3d(cPtr, false);
  }

  public virtual LordeLioVector3d normal() {
    IntPtr cPtr = pribemexPINVOKE.GcGiPolyline_normal(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new LordeLioVector3d(cPtr, false);
  }

  public virtual LinetypeGeneration linetypeGen() {
    // Converts the native integer to the enum: 0 is kPerSegment and 1 is kEndToEnd.
    return (LinetypeGeneration)pribemexPINVOKE.GcGiPolyline_linetypeGen(swigCPtr);
  }

  public virtual long baseSubEntMarker() {
    return pribemexPINVOKE.GcGiPolyline_baseSubEntMarker(swigCPtr);
  }

  /// <summary>
  /// This and the other IntPtr accessors return raw pointers with no wrapper and no ownership.
  /// </summary>
  public virtual IntPtr subEntMarkerList() {
    return pribemexPINVOKE.GcGiPolyline_subEntMarkerList(swigCPtr);
  }

  public virtual IntPtr arcSegmentFlags() {
    return pribemexPINVOKE.GcGiPolyline_arcSegmentFlags(swigCPtr);
  }

  public virtual bool isClosed() {
    return pribemexPINVOKE.GcGiPolyline_isClosed(swigCPtr);
  }

  public virtual double elevation() {
    return pribemexPINVOKE.GcGiPolyline_elevation(swigCPtr);
  }

  public virtual double thickness() {
    return pribemexPINVOKE.GcGiPolyline_thickness(swigCPtr);
  }

  public virtual double constantWidth() {
    return pribemexPINVOKE.GcGiPolyline_constantWidth(swigCPtr);
  }

  public virtual IntPtr bulge() {
    return pribemexPINVOKE.GcGiPolyline_bulge(swigCPtr);
  }

  public virtual IntPtr width() {
    return pribemexPINVOKE.GcGiPolyline_width(swigCPtr);
  }

  /// <summary>
  /// The count and list are set in one call, so they describe the same points.
  /// </summary>
  public virtual void setVertexList(uint nbPoints, LordeLioPoint3d pVertexList) {
    pribemexPINVOKE.GcGiPolyline_setVertexList(swigCPtr, nbPoints, LordeLioPoint3d.getCPtr(pVertexList));
  }

  public virtual void setNormal(LordeLioVector3d pNormal) {
    pribemexPINVOKE.GcGiPolyline_setNormal(swigCPtr, LordeLioVector3d.getCPtr(pNormal));
  }

  public virtual void setLinetypeGen(LinetypeGeneration ltgen) {
    // Sends the enum as its integer value, the same numbering that linetypeGen reads back.
    pribemexPINVOKE.GcGiPolyline_setLinetypeGen(swigCPtr, (int)ltgen);
  }

  public virtual void setBaseSubEntMarker(long lBaseSubEntMarker) {
    pribemexPINVOKE.GcGiPolyline_setBaseSubEntMarker(swigCPtr, lBaseSubEntMarker);
  }

  /// <summary>
  /// This and the other IntPtr setters pass raw pointers to the native side unchanged, with no
  /// check here.
  /// </summary>
  public virtual void setSubEntMarkerList(IntPtr pGcGiPolylineSubEntMarkerList) {
    pribemexPINVOKE.GcGiPolyline_setSubEntMarkerList(swigCPtr, pGcGiPolylineSubEntMarkerList);
  }

  public virtual void setArcSegmentFlags(IntPtr pGcGiPolylineArcSegmentFlags) {
    pribemexPINVOKE.GcGiPolyline_setArcSegmentFlags(swigCPtr, pGcGiPolylineArcSegmentFlags);
  }

  public virtual void setClosed(bool val) {
    pribemexPINVOKE.GcGiPolyline_setClosed(swigCPtr, val);
  }

  public virtual void setElevation(double val) {
    pribemexPINVOKE.GcGiPolyline_setElevation(swigCPtr, val);
  }

  public virtual void setThickness(double val) {
    pribemexPINVOKE.GcGiPolyline_setThickness(swigCPtr, val);
  }

  public virtual void setConstantWidth(double val) {
    pribemexPINVOKE.GcGiPolyline_setConstantWidth(swigCPtr, val);
  }

  public virtual void setBulge(IntPtr pGcGiPolylineBulge) {
    pribemexPINVOKE.GcGiPolyline_setBulge(swigCPtr, pGcGiPolylineBulge);
  }

  public virtual void setWidth(IntPtr pGcGiPolylineWidth) {
    pribemexPINVOKE.GcGiPolyline_setWidth(swigCPtr, pGcGiPolylineWidth);
  }

  /// <summary>
  /// kEndToEnd follows kPerSegment, so it equals 1.
  /// </summary>
  public enum LinetypeGeneration {
    kPerSegment = 0,
    kEndToEnd
  }

}
