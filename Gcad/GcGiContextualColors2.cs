/*
 * Adds web-mesh and light color queries to GcGiContextualColors. Each returns a newly owned
 * GcCmColor wrapper that deletes its native color on Dispose. The class declares no desc, cast or
 * rxInit. Calls through this class name therefore reach the base versions, which return
 * GcGiContextualColors descriptors and wrappers.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiContextualColors2 : GcGiContextualColors {
  /// <summary>
  /// This field is separate from the private base-class field of the same name. The base field
  /// holds the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  public GcGiContextualColors2(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiContextualColors2_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGiContextualColors2 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcGiContextualColors2 obj) {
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
  /// The native object is deleted here and swigCMemOwn is cleared. When base.Dispose runs, its
  /// delete branch is skipped and it only zeroes its own pointer, so the object is deleted once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiContextualColors2(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// This overrides only isA, so runtime type queries on this wrapper report the native
  /// GcGiContextualColors2 class.
  /// </summary>
  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcGiContextualColors2_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public virtual GcCmColor webMeshColor() {
    // Created with ownership true, so the caller should dispose the color. The other three color
    // getters work the same way.
    GcCmColor ret = new GcCmColor(pribemexPINVOKE.GcGiContextualColors2_webMeshColor(swigCPtr), true);
    return ret;
  }

  public virtual GcCmColor webMeshMissingColor() {
    GcCmColor ret = new GcCmColor(pribemexPINVOKE.GcGiContextualColors2_webMeshMissingColor(swigCPtr), true);
    return ret;
  }

  public virtual GcCmColor lightShapeColor() {
    GcCmColor ret = new GcCmColor(pribemexPINVOKE.GcGiContextualColors2_lightShapeColor(swigCPtr), true);
    return ret;
  }

  public virtual GcCmColor lightDistanceColor() {
    GcCmColor ret = new GcCmColor(pribemexPINVOKE.GcGiContextualColors2_lightDistanceColor(swigCPtr), true);
    return ret;
  }

}
