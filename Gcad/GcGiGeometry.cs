/*
 * Wraps a native geometry object in a managed class that forwards drawing, transform and clip
 * calls to the matching pribemexPINVOKE entry points. Each call passes the stored native handle
 * and the handles of its arguments, then returns the native result unchanged. The constructor
 * keeps the raw pointer here and gives the base GcRxObject an upcast pointer, so both layers refer
 * to the same native object. Ownership is tracked by swigCMemOwn, inherited from the base: Dispose
 * deletes the native object only when that flag is set, and swigRelease clears the flag before
 * handing the pointer out. Some calls check for a pending native exception afterwards and rethrow
 * it, while the rest return without that check.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiGeometry : GcRxObject {
  /// <summary>
  /// Pointer to the native object as this type. HandleRef keeps this wrapper reachable for the
  /// length of each native call, so the garbage collector cannot finalize it while the call is
  /// running. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by GcGiGeometry_SWIGUpcast, while this class stores
  /// cPtr unchanged. Passing cMemoryOwn true makes Dispose delete the native object. Passing false,
  /// as isA and cast do for the wrappers they create, gives a borrowed view that Dispose only
  /// detaches.
  /// </summary>
  public GcGiGeometry(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiGeometry_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so that it can be called with null. A null wrapper maps to a zero handle, so the native
  /// side gets a null pointer and no NullReferenceException is raised here. For example,
  /// getCPtr(null).Handle equals IntPtr.Zero.
  /// </summary>
  public static HandleRef getCPtr(GcGiGeometry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller, who then becomes responsible for deleting
  /// it. It throws ApplicationException when this wrapper does not own its memory, so a borrowed
  /// pointer is never handed out as owned. A null argument returns a zero handle and throws
  /// nothing.
  /// </summary>
  public static HandleRef swigRelease(GcGiGeometry obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied before Dispose runs, because Dispose replaces swigCPtr with a zero
      // handle.
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the following Dispose skip delete_GcGiGeometry and only
      // detach this wrapper. The native object therefore survives for the caller, and the wrapper
      // is left holding a zero handle.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The lock serializes concurrent calls. The zero-handle test makes a repeated Dispose skip the
  /// native delete, although base.Dispose still runs each time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so no later pass through this method can delete
          // the same native object a second time.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiGeometry(swigCPtr);
        }
        // The handle is reset whether or not the object was owned, so any call made on this
        // wrapper afterwards passes a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class releases its own state last, still inside the same lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each call builds a new GcRxClass wrapper with cMemoryOwn false, and a zero pointer becomes
  /// null. The result is never cached.
  /// </summary>
  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcGiGeometry_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Static lookup that needs no instance. It returns null when the native side gives back a zero
  /// pointer.
  /// </summary>
  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcGiGeometry_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Hides the base cast. When the native cast returns zero the result is null. Otherwise it is a
  /// non-owning wrapper over inPtr's object, so disposing it leaves the native object alive.
  /// </summary>
  public static new GcGiGeometry cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcGiGeometry_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcGiGeometry(cPtr, false);
  }

  /// <summary>
  /// Static and hides the base rxInit. It forwards straight to the native entry point.
  /// </summary>
  public static new void rxInit() {
    pribemexPINVOKE.GcGiGeometry_rxInit();
  }

  /// <summary>
  /// The matrix is filled in place through its pointer; the caller must supply an allocated
  /// LordeLioMatrix3d.
  /// </summary>
  public virtual void getModelToWorldTransform(LordeLioMatrix3d arg0) {
    // If arg0 is null, getCPtr passes a zero pointer to the native side.
    pribemexPINVOKE.GcGiGeometry_getModelToWorldTransform(swigCPtr, LordeLioMatrix3d.getCPtr(arg0));
    // This checks for an error recorded during the native call and rethrows it as a managed
    // exception before the method returns.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as getModelToWorldTransform: the native side fills arg0 in place, and a pending
  /// native error is rethrown after the call.
  /// </summary>
  public virtual void getWorldToModelTransform(LordeLioMatrix3d arg0) {
    pribemexPINVOKE.GcGiGeometry_getWorldToModelTransform(swigCPtr, LordeLioMatrix3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overload is chosen by argument type, and each overload calls its own native entry point.
  /// The bool comes straight from the native call, with no pending-exception check.
  /// </summary>
  public virtual bool pushModelTransform(LordeLioVector3d vNormal) {
    return pribemexPINVOKE.GcGiGeometry_pushModelTransform__SWIG_0(swigCPtr, LordeLioVector3d.getCPtr(vNormal));
  }

  public virtual bool pushModelTransform(LordeLioMatrix3d xMat) {
    return pribemexPINVOKE.GcGiGeometry_pushModelTransform__SWIG_1(swigCPtr, LordeLioMatrix3d.getCPtr(xMat));
  }

  /// <summary>
  /// Takes no arguments besides the handle and returns the native bool as is.
  /// </summary>
  public virtual bool popModelTransform() {
    return pribemexPINVOKE.GcGiGeometry_popModelTransform(swigCPtr);
  }

  /// <summary>
  /// The returned matrix wrapper is built with cMemoryOwn true, so it owns the native matrix and
  /// disposing it deletes that matrix. The behavior enum is passed as its integer value.
  /// </summary>
  public virtual LordeLioMatrix3d pushPositionTransform(GcGiPositionTransformBehavior behavior, LordeLioPoint3d offset) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.GcGiGeometry_pushPositionTransform__SWIG_0(swigCPtr, (int)behavior, LordeLioPoint3d.getCPtr(offset)), true);
    // This check runs after ret has been constructed, so a rethrown native error comes out of this
    // method instead of the matrix.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload is the same as the 3d one but takes a 2d offset and calls a separate native
  /// entry point.
  /// </summary>
  public virtual LordeLioMatrix3d pushPositionTransform(GcGiPositionTransformBehavior behavior, LordeLioPoint2d offset) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.GcGiGeometry_pushPositionTransform__SWIG_1(swigCPtr, (int)behavior, LordeLioPoint2d.getCPtr(offset)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This works like pushPositionTransform: it returns an owning matrix and rethrows a pending
  /// native error after the call.
  /// </summary>
  public virtual LordeLioMatrix3d pushScaleTransform(GcGiScaleTransformBehavior behavior, LordeLioPoint3d extents) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.GcGiGeometry_pushScaleTransform__SWIG_0(swigCPtr, (int)behavior, LordeLioPoint3d.getCPtr(extents)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload takes 2d extents and calls its own native entry point. Its ownership and error
  /// handling match the 3d version.
  /// </summary>
  public virtual LordeLioMatrix3d pushScaleTransform(GcGiScaleTransformBehavior behavior, LordeLioPoint2d extents) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.GcGiGeometry_pushScaleTransform__SWIG_1(swigCPtr, (int)behavior, LordeLioPoint2d.getCPtr(extents)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native matrix is again wrapped as owned, but unlike the position and scale pushes there is
  /// no pending-exception check here.
  /// </summary>
  public virtual LordeLioMatrix3d pushOrientationTransform(GcGiOrientationTransformBehavior behavior) {
    return new LordeLioMatrix3d(pribemexPINVOKE.GcGiGeometry_pushOrientationTransform(swigCPtr, (int)behavior), true);
  }

  /// <summary>
  /// This overload takes a center, a radius and a normal. The radius is forwarded as a plain double
  /// with no managed-side validation.
  /// </summary>
  public virtual bool circle(LordeLioPoint3d center, double radius, LordeLioVector3d normal) {
    return pribemexPINVOKE.GcGiGeometry_circle__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(center), radius, LordeLioVector3d.getCPtr(normal));
  }

  /// <summary>
  /// This overload takes three points and calls a separate native entry point from the
  /// center-and-radius form.
  /// </summary>
  public virtual bool circle(LordeLioPoint3d arg0, LordeLioPoint3d arg1, LordeLioPoint3d arg2) {
    return pribemexPINVOKE.GcGiGeometry_circle__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioPoint3d.getCPtr(arg1), LordeLioPoint3d.getCPtr(arg2));
  }

  /// <summary>
  /// arcType is passed as its integer value. The overloads that omit it call different native entry
  /// points, which take no arc type argument at all.
  /// </summary>
  public virtual bool circularArc(LordeLioPoint3d center, double radius, LordeLioVector3d normal, LordeLioVector3d startVector, double sweepAngle, GcGiArcType arcType) {
    return pribemexPINVOKE.GcGiGeometry_circularArc__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(center), radius, LordeLioVector3d.getCPtr(normal), LordeLioVector3d.getCPtr(startVector), sweepAngle, (int)arcType);
  }

  public virtual bool circularArc(LordeLioPoint3d center, double radius, LordeLioVector3d normal, LordeLioVector3d startVector, double sweepAngle) {
    return pribemexPINVOKE.GcGiGeometry_circularArc__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(center), radius, LordeLioVector3d.getCPtr(normal), LordeLioVector3d.getCPtr(startVector), sweepAngle);
  }

  /// <summary>
  /// This is the three-point form, with arcType forwarded as an integer.
  /// </summary>
  public virtual bool circularArc(LordeLioPoint3d start, LordeLioPoint3d point, LordeLioPoint3d end, GcGiArcType arcType) {
    return pribemexPINVOKE.GcGiGeometry_circularArc__SWIG_2(swigCPtr, LordeLioPoint3d.getCPtr(start), LordeLioPoint3d.getCPtr(point), LordeLioPoint3d.getCPtr(end), (int)arcType);
  }

  public virtual bool circularArc(LordeLioPoint3d start, LordeLioPoint3d point, LordeLioPoint3d end) {
    return pribemexPINVOKE.GcGiGeometry_circularArc__SWIG_3(swigCPtr, LordeLioPoint3d.getCPtr(start), LordeLioPoint3d.getCPtr(point), LordeLioPoint3d.getCPtr(end));
  }

  /// <summary>
  /// nbPoints is forwarded unchanged together with the handle of pVertexList. The wrapper does not
  /// compare the count with anything on the managed side. lBaseSubEntMarker is passed as a 64-bit
  /// long.
  /// </summary>
  public virtual bool polyline(uint nbPoints, LordeLioPoint3d pVertexList, LordeLioVector3d pNormal, long lBaseSubEntMarker) {
    return pribemexPINVOKE.GcGiGeometry_polyline__SWIG_0(swigCPtr, nbPoints, LordeLioPoint3d.getCPtr(pVertexList), LordeLioVector3d.getCPtr(pNormal), lBaseSubEntMarker);
  }

  public virtual bool polyline(uint nbPoints, LordeLioPoint3d pVertexList, LordeLioVector3d pNormal) {
    return pribemexPINVOKE.GcGiGeometry_polyline__SWIG_1(swigCPtr, nbPoints, LordeLioPoint3d.getCPtr(pVertexList), LordeLioVector3d.getCPtr(pNormal));
  }

  /// <summary>
  /// This shortest overload omits both the normal and the marker and calls its own native entry
  /// point.
  /// </summary>
  public virtual bool polyline(uint nbPoints, LordeLioPoint3d pVertexList) {
    return pribemexPINVOKE.GcGiGeometry_polyline__SWIG_2(swigCPtr, nbPoints, LordeLioPoint3d.getCPtr(pVertexList));
  }

  /// <summary>
  /// This overload takes a single GcGiPolyline object instead of a count and a vertex handle.
  /// </summary>
  public virtual bool polyline(GcGiPolyline polylineObj) {
    return pribemexPINVOKE.GcGiGeometry_polyline__SWIG_3(swigCPtr, GcGiPolyline.getCPtr(polylineObj));
  }

  /// <summary>
  /// nbPolylines is forwarded with one GcGiPolyline handle, with no managed-side check on the
  /// count.
  /// </summary>
  public virtual bool polyPolyline(uint nbPolylines, GcGiPolyline pPolylines) {
    return pribemexPINVOKE.GcGiGeometry_polyPolyline(swigCPtr, nbPolylines, GcGiPolyline.getCPtr(pPolylines));
  }

  /// <summary>
  /// The vertex count and the vertex handle are forwarded as given.
  /// </summary>
  public virtual bool polygon(uint nbPoints, LordeLioPoint3d pVertexList) {
    return pribemexPINVOKE.GcGiGeometry_polygon(swigCPtr, nbPoints, LordeLioPoint3d.getCPtr(pVertexList));
  }

  /// <summary>
  /// The IntPtr arguments go to the native call as raw pointers, so the caller allocates those
  /// buffers and keeps them alive for the call. outlineTypes is passed by ref, so the native side
  /// receives a reference to the caller's variable.
  /// </summary>
  public virtual bool polyPolygon(uint numPolygonIndices, IntPtr pGcGiGeometryNumPolygonPositions, LordeLioPoint3d polygonPositions, IntPtr pGcGiGeometryNumPolygonPoints, LordeLioPoint3d polygonPoints, GcCmEntityColor outlineColors, ref GcGiLineType outlineTypes, GcCmEntityColor fillColors, GcCmTransparency fillOpacities) {
    return pribemexPINVOKE.GcGiGeometry_polyPolygon__SWIG_0(swigCPtr, numPolygonIndices, pGcGiGeometryNumPolygonPositions, LordeLioPoint3d.getCPtr(polygonPositions), pGcGiGeometryNumPolygonPoints, LordeLioPoint3d.getCPtr(polygonPoints), GcCmEntityColor.getCPtr(outlineColors), ref outlineTypes, GcCmEntityColor.getCPtr(fillColors), GcCmTransparency.getCPtr(fillOpacities));
  }

  /// <summary>
  /// This overload drops fillOpacities and calls its own native entry point.
  /// </summary>
  public virtual bool polyPolygon(uint numPolygonIndices, IntPtr pGcGiGeometryNumPolygonPositions, LordeLioPoint3d polygonPositions, IntPtr pGcGiGeometryNumPolygonPoints, LordeLioPoint3d polygonPoints, GcCmEntityColor outlineColors, ref GcGiLineType outlineTypes, GcCmEntityColor fillColors) {
    return pribemexPINVOKE.GcGiGeometry_polyPolygon__SWIG_1(swigCPtr, numPolygonIndices, pGcGiGeometryNumPolygonPositions, LordeLioPoint3d.getCPtr(polygonPositions), pGcGiGeometryNumPolygonPoints, LordeLioPoint3d.getCPtr(polygonPoints), GcCmEntityColor.getCPtr(outlineColors), ref outlineTypes, GcCmEntityColor.getCPtr(fillColors));
  }

  /// <summary>
  /// This overload drops the fill colors as well.
  /// </summary>
  public virtual bool polyPolygon(uint numPolygonIndices, IntPtr pGcGiGeometryNumPolygonPositions, LordeLioPoint3d polygonPositions, IntPtr pGcGiGeometryNumPolygonPoints, LordeLioPoint3d polygonPoints, GcCmEntityColor outlineColors, ref GcGiLineType outlineTypes) {
    return pribemexPINVOKE.GcGiGeometry_polyPolygon__SWIG_2(swigCPtr, numPolygonIndices, pGcGiGeometryNumPolygonPositions, LordeLioPoint3d.getCPtr(polygonPositions), pGcGiGeometryNumPolygonPoints, LordeLioPoint3d.getCPtr(polygonPoints), GcCmEntityColor.getCPtr(outlineColors), ref outlineTypes);
  }

  /// <summary>
  /// This overload keeps only the outline colors after the positions and points.
  /// </summary>
  public virtual bool polyPolygon(uint numPolygonIndices, IntPtr pGcGiGeometryNumPolygonPositions, LordeLioPoint3d polygonPositions, IntPtr pGcGiGeometryNumPolygonPoints, LordeLioPoint3d polygonPoints, GcCmEntityColor outlineColors) {
    return pribemexPINVOKE.GcGiGeometry_polyPolygon__SWIG_3(swigCPtr, numPolygonIndices, pGcGiGeometryNumPolygonPositions, LordeLioPoint3d.getCPtr(polygonPositions), pGcGiGeometryNumPolygonPoints, LordeLioPoint3d.getCPtr(polygonPoints), GcCmEntityColor.getCPtr(outlineColors));
  }

  /// <summary>
  /// This overload passes only the counts, positions and points.
  /// </summary>
  public virtual bool polyPolygon(uint numPolygonIndices, IntPtr pGcGiGeometryNumPolygonPositions, LordeLioPoint3d polygonPositions, IntPtr pGcGiGeometryNumPolygonPoints, LordeLioPoint3d polygonPoints) {
    return pribemexPINVOKE.GcGiGeometry_polyPolygon__SWIG_4(swigCPtr, numPolygonIndices, pGcGiGeometryNumPolygonPositions, LordeLioPoint3d.getCPtr(polygonPositions), pGcGiGeometryNumPolygonPoints, LordeLioPoint3d.getCPtr(polygonPoints));
  }

  /// <summary>
  /// rows and columns are forwarded unchanged with the vertex handle. Each shorter overload below
  /// drops trailing arguments and calls its own native entry point.
  /// </summary>
  public virtual bool mesh(uint rows, uint columns, LordeLioPoint3d pVertexList, GcGiEdgeData pEdgeData, GcGiFaceData pFaceData, GcGiVertexData pVertexData, bool bAutoGenerateNormals) {
    return pribemexPINVOKE.GcGiGeometry_mesh__SWIG_0(swigCPtr, rows, columns, LordeLioPoint3d.getCPtr(pVertexList), GcGiEdgeData.getCPtr(pEdgeData), GcGiFaceData.getCPtr(pFaceData), GcGiVertexData.getCPtr(pVertexData), bAutoGenerateNormals);
  }

  public virtual bool mesh(uint rows, uint columns, LordeLioPoint3d pVertexList, GcGiEdgeData pEdgeData, GcGiFaceData pFaceData, GcGiVertexData pVertexData) {
    return pribemexPINVOKE.GcGiGeometry_mesh__SWIG_1(swigCPtr, rows, columns, LordeLioPoint3d.getCPtr(pVertexList), GcGiEdgeData.getCPtr(pEdgeData), GcGiFaceData.getCPtr(pFaceData), GcGiVertexData.getCPtr(pVertexData));
  }

  public virtual bool mesh(uint rows, uint columns, LordeLioPoint3d pVertexList, GcGiEdgeData pEdgeData, GcGiFaceData pFaceData) {
    return pribemexPINVOKE.GcGiGeometry_mesh__SWIG_2(swigCPtr, rows, columns, LordeLioPoint3d.getCPtr(pVertexList), GcGiEdgeData.getCPtr(pEdgeData), GcGiFaceData.getCPtr(pFaceData));
  }

  public virtual bool mesh(uint rows, uint columns, LordeLioPoint3d pVertexList, GcGiEdgeData pEdgeData) {
    return pribemexPINVOKE.GcGiGeometry_mesh__SWIG_3(swigCPtr, rows, columns, LordeLioPoint3d.getCPtr(pVertexList), GcGiEdgeData.getCPtr(pEdgeData));
  }

  /// <summary>
  /// This overload forwards only the grid dimensions and the vertex handle.
  /// </summary>
  public virtual bool mesh(uint rows, uint columns, LordeLioPoint3d pVertexList) {
    return pribemexPINVOKE.GcGiGeometry_mesh__SWIG_4(swigCPtr, rows, columns, LordeLioPoint3d.getCPtr(pVertexList));
  }

  /// <summary>
  /// pGcGiGeometryFaceList is a raw pointer forwarded together with faceListSize, so the caller
  /// owns that buffer. pResBuf is passed through its handle, and a null becomes a zero pointer.
  /// </summary>
  public virtual bool shell(uint nbVertex, LordeLioPoint3d pVertexList, uint faceListSize, IntPtr pGcGiGeometryFaceList, GcGiEdgeData pEdgeData, GcGiFaceData pFaceData, GcGiVertexData pVertexData, resbuf pResBuf, bool bAutoGenerateNormals) {
    return pribemexPINVOKE.GcGiGeometry_shell__SWIG_0(swigCPtr, nbVertex, LordeLioPoint3d.getCPtr(pVertexList), faceListSize, pGcGiGeometryFaceList, GcGiEdgeData.getCPtr(pEdgeData), GcGiFaceData.getCPtr(pFaceData), GcGiVertexData.getCPtr(pVertexData), resbuf.getCPtr(pResBuf), bAutoGenerateNormals);
  }

  public virtual bool shell(uint nbVertex, LordeLioPoint3d pVertexList, uint faceListSize, IntPtr pGcGiGeometryFaceList, GcGiEdgeData pEdgeData, GcGiFaceData pFaceData, GcGiVertexData pVertexData, resbuf pResBuf) {
    return pribemexPINVOKE.GcGiGeometry_shell__SWIG_1(swigCPtr, nbVertex, LordeLioPoint3d.getCPtr(pVertexList), faceListSize, pGcGiGeometryFaceList, GcGiEdgeData.getCPtr(pEdgeData), GcGiFaceData.getCPtr(pFaceData), GcGiVertexData.getCPtr(pVertexData), resbuf.getCPtr(pResBuf));
  }

  public virtual bool shell(uint nbVertex, LordeLioPoint3d pVertexList, uint faceListSize, IntPtr pGcGiGeometryFaceList, GcGiEdgeData pEdgeData, GcGiFaceData pFaceData, GcGiVertexData pVertexData) {
    return pribemexPINVOKE.GcGiGeometry_shell__SWIG_2(swigCPtr, nbVertex, LordeLioPoint3d.getCPtr(pVertexList), faceListSize, pGcGiGeometryFaceList, GcGiEdgeData.getCPtr(pEdgeData), GcGiFaceData.getCPtr(pFaceData), GcGiVertexData.getCPtr(pVertexData));
  }

  public virtual bool shell(uint nbVertex, LordeLioPoint3d pVertexList, uint faceListSize, IntPtr pGcGiGeometryFaceList, GcGiEdgeData pEdgeData, GcGiFaceData pFaceData) {
    return pribemexPINVOKE.GcGiGeometry_shell__SWIG_3(swigCPtr, nbVertex, LordeLioPoint3d.getCPtr(pVertexList), faceListSize, pGcGiGeometryFaceList, GcGiEdgeData.getCPtr(pEdgeData), GcGiFaceData.getCPtr(pFaceData));
  }

  public virtual bool shell(uint nbVertex, LordeLioPoint3d pVertexList, uint faceListSize, IntPtr pGcGiGeometryFaceList, GcGiEdgeData pEdgeData) {
    return pribemexPINVOKE.GcGiGeometry_shell__SWIG_4(swigCPtr, nbVertex, LordeLioPoint3d.getCPtr(pVertexList), faceListSize, pGcGiGeometryFaceList, GcGiEdgeData.getCPtr(pEdgeData));
  }

  /// <summary>
  /// This overload passes only the vertices and the face list, without any edge, face or vertex
  /// data.
  /// </summary>
  public virtual bool shell(uint nbVertex, LordeLioPoint3d pVertexList, uint faceListSize, IntPtr pGcGiGeometryFaceList) {
    return pribemexPINVOKE.GcGiGeometry_shell__SWIG_5(swigCPtr, nbVertex, LordeLioPoint3d.getCPtr(pVertexList), faceListSize, pGcGiGeometryFaceList);
  }

  /// <summary>
  /// Height, width and oblique are forwarded as plain doubles. pMsg is handed to the
  /// pribemexPINVOKE declaration for marshalling.
  /// </summary>
  public virtual bool text(LordeLioPoint3d position, LordeLioVector3d normal, LordeLioVector3d direction, double height, double width, double oblique, string pMsg) {
    return pribemexPINVOKE.GcGiGeometry_text__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(position), LordeLioVector3d.getCPtr(normal), LordeLioVector3d.getCPtr(direction), height, width, oblique, pMsg);
  }

  /// <summary>
  /// This overload takes an explicit length, a raw flag and a text style handle, and calls a
  /// different native entry point.
  /// </summary>
  public virtual bool text(LordeLioPoint3d position, LordeLioVector3d normal, LordeLioVector3d direction, string pMsg, int length, bool raw, GcGiTextStyle pTextStyle) {
    return pribemexPINVOKE.GcGiGeometry_text__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(position), LordeLioVector3d.getCPtr(normal), LordeLioVector3d.getCPtr(direction), pMsg, length, raw, GcGiTextStyle.getCPtr(pTextStyle));
  }

  /// <summary>
  /// Two point handles are forwarded as given.
  /// </summary>
  public virtual bool xline(LordeLioPoint3d arg0, LordeLioPoint3d arg1) {
    return pribemexPINVOKE.GcGiGeometry_xline(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioPoint3d.getCPtr(arg1));
  }

  /// <summary>
  /// This is the same shape as xline but calls a separate native entry point.
  /// </summary>
  public virtual bool ray(LordeLioPoint3d arg0, LordeLioPoint3d arg1) {
    return pribemexPINVOKE.GcGiGeometry_ray(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioPoint3d.getCPtr(arg1));
  }

  /// <summary>
  /// fromIndex and numSegs are forwarded unchanged. The two shorter overloads drop numSegs and then
  /// fromIndex, and each calls its own entry point.
  /// </summary>
  public virtual bool pline(GcDbPolyline lwBuf, uint fromIndex, uint numSegs) {
    return pribemexPINVOKE.GcGiGeometry_pline__SWIG_0(swigCPtr, GcDbPolyline.getCPtr(lwBuf), fromIndex, numSegs);
  }

  public virtual bool pline(GcDbPolyline lwBuf, uint fromIndex) {
    return pribemexPINVOKE.GcGiGeometry_pline__SWIG_1(swigCPtr, GcDbPolyline.getCPtr(lwBuf), fromIndex);
  }

  public virtual bool pline(GcDbPolyline lwBuf) {
    return pribemexPINVOKE.GcGiGeometry_pline__SWIG_2(swigCPtr, GcDbPolyline.getCPtr(lwBuf));
  }

  /// <summary>
  /// Passes another drawable's handle for nested drawing. A null drawable becomes a zero pointer.
  /// </summary>
  public virtual bool draw(GcGiDrawable arg0) {
    return pribemexPINVOKE.GcGiGeometry_draw(swigCPtr, GcGiDrawable.getCPtr(arg0));
  }

  /// <summary>
  /// transparencyMode is cast to int using the enum below. For example, kTransparency8Bit is sent
  /// as 2. The overload without a mode calls a separate native entry point.
  /// </summary>
  public virtual bool image(GcGiImageBGRA32 imageSource, LordeLioPoint3d position, LordeLioVector3d u, LordeLioVector3d v, GcGiGeometry.TransparencyMode transparencyMode) {
    return pribemexPINVOKE.GcGiGeometry_image__SWIG_0(swigCPtr, GcGiImageBGRA32.getCPtr(imageSource), LordeLioPoint3d.getCPtr(position), LordeLioVector3d.getCPtr(u), LordeLioVector3d.getCPtr(v), (int)transparencyMode);
  }

  public virtual bool image(GcGiImageBGRA32 imageSource, LordeLioPoint3d position, LordeLioVector3d u, LordeLioVector3d v) {
    return pribemexPINVOKE.GcGiGeometry_image__SWIG_1(swigCPtr, GcGiImageBGRA32.getCPtr(imageSource), LordeLioPoint3d.getCPtr(position), LordeLioVector3d.getCPtr(u), LordeLioVector3d.getCPtr(v));
  }

  /// <summary>
  /// count is a signed int and is forwarded without a range check on the managed side.
  /// </summary>
  public virtual bool rowOfDots(int count, LordeLioPoint3d start, LordeLioVector3d step) {
    return pribemexPINVOKE.GcGiGeometry_rowOfDots(swigCPtr, count, LordeLioPoint3d.getCPtr(start), LordeLioVector3d.getCPtr(step));
  }

  /// <summary>
  /// The three angles and two axis lengths are forwarded as doubles unchanged. The overload without
  /// arcType calls a separate entry point.
  /// </summary>
  public virtual bool ellipticalArc(LordeLioPoint3d center, LordeLioVector3d normal, double majorAxisLength, double minorAxisLength, double startDegreeInRgds, double endDegreeInRgds, double tiltDegreeInRgds, GcGiArcType arcType) {
    return pribemexPINVOKE.GcGiGeometry_ellipticalArc__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(center), LordeLioVector3d.getCPtr(normal), majorAxisLength, minorAxisLength, startDegreeInRgds, endDegreeInRgds, tiltDegreeInRgds, (int)arcType);
  }

  public virtual bool ellipticalArc(LordeLioPoint3d center, LordeLioVector3d normal, double majorAxisLength, double minorAxisLength, double startDegreeInRgds, double endDegreeInRgds, double tiltDegreeInRgds) {
    return pribemexPINVOKE.GcGiGeometry_ellipticalArc__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(center), LordeLioVector3d.getCPtr(normal), majorAxisLength, minorAxisLength, startDegreeInRgds, endDegreeInRgds, tiltDegreeInRgds);
  }

  /// <summary>
  /// Returns the native bool for the push. The matching popClipBoundary returns nothing, so its
  /// outcome is not reported back.
  /// </summary>
  public virtual bool pushClipBoundary(GcGiClipBoundary pBoundary) {
    return pribemexPINVOKE.GcGiGeometry_pushClipBoundary(swigCPtr, GcGiClipBoundary.getCPtr(pBoundary));
  }

  public virtual void popClipBoundary() {
    pribemexPINVOKE.GcGiGeometry_popClipBoundary(swigCPtr);
  }

  /// <summary>
  /// Only one point handle is passed, and the native call decides how many points to read from it.
  /// </summary>
  public virtual bool worldLine(LordeLioPoint3d pnts) {
    return pribemexPINVOKE.GcGiGeometry_worldLine(swigCPtr, LordeLioPoint3d.getCPtr(pnts));
  }

  /// <summary>
  /// pGcGiGeometrySubEntMarkers is a raw pointer supplied by the caller. Each shorter overload
  /// below drops trailing arguments.
  /// </summary>
  public virtual bool polypoint(uint nbPoints, LordeLioPoint3d pVertexList, LordeLioVector3d pNormal, IntPtr pGcGiGeometrySubEntMarkers) {
    return pribemexPINVOKE.GcGiGeometry_polypoint__SWIG_0(swigCPtr, nbPoints, LordeLioPoint3d.getCPtr(pVertexList), LordeLioVector3d.getCPtr(pNormal), pGcGiGeometrySubEntMarkers);
  }

  public virtual bool polypoint(uint nbPoints, LordeLioPoint3d pVertexList, LordeLioVector3d pNormal) {
    return pribemexPINVOKE.GcGiGeometry_polypoint__SWIG_1(swigCPtr, nbPoints, LordeLioPoint3d.getCPtr(pVertexList), LordeLioVector3d.getCPtr(pNormal));
  }

  public virtual bool polypoint(uint nbPoints, LordeLioPoint3d pVertexList) {
    return pribemexPINVOKE.GcGiGeometry_polypoint__SWIG_2(swigCPtr, nbPoints, LordeLioPoint3d.getCPtr(pVertexList));
  }

  /// <summary>
  /// One drawing object handle, one point handle and two vector handles are forwarded in order.
  /// </summary>
  public virtual bool ownerDraw(GcGiGdiDrawObject arg0, LordeLioPoint3d arg1, LordeLioVector3d arg2, LordeLioVector3d arg3) {
    return pribemexPINVOKE.GcGiGeometry_ownerDraw(swigCPtr, GcGiGdiDrawObject.getCPtr(arg0), LordeLioPoint3d.getCPtr(arg1), LordeLioVector3d.getCPtr(arg2), LordeLioVector3d.getCPtr(arg3));
  }

  /// <summary>
  /// The whole curve array is passed as a single handle.
  /// </summary>
  public virtual bool edge(LordeLioCurve2dPtrArray edges) {
    return pribemexPINVOKE.GcGiGeometry_edge(swigCPtr, LordeLioCurve2dPtrArray.getCPtr(edges));
  }

  /// <summary>
  /// The values take their implicit order: kTransparencyOff is 0, kTransparency1Bit is 1 and
  /// kTransparency8Bit is 2. image passes these integers to the native side, so reordering the
  /// members changes what is sent.
  /// </summary>
  public enum TransparencyMode {
    kTransparencyOff,
    kTransparency1Bit,
    kTransparency8Bit
  }

}
