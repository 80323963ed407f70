/*
 * Wraps a native image described by a width, a height and a GcGiPixelBGRA32 buffer pointer. The
 * wrapper owns the native image when one of its own constructors built it. The pixel buffer moves
 * in and out only as a handle, and image() returns a wrapper with ownership false, so this class's
 * Dispose is the only delete it issues.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiImageBGRA32 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  public GcGiImageBGRA32(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGiImageBGRA32 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcGiImageBGRA32 obj) {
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

~GcGiImageBGRA32() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiImageBGRA32(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public GcGiImageBGRA32() : this(pribemexPINVOKE.new_GcGiImageBGRA32__SWIG_0(), true) {
  }

  /// <summary>
  /// No pending native error is checked after this call; a null imageData reaches native code as a
  /// zero pointer.
  /// </summary>
  public GcGiImageBGRA32(uint imageWidth, uint imageHeight, GcGiPixelBGRA32 imageData) : this(pribemexPINVOKE.new_GcGiImageBGRA32__SWIG_1(imageWidth, imageHeight, GcGiPixelBGRA32.getCPtr(imageData)), true) {
  }

  public GcGiPixelBGRA32 image() {
    IntPtr cPtr = pribemexPINVOKE.GcGiImageBGRA32_image(swigCPtr);
    // A zero native pointer becomes null; any other pointer is wrapped with ownership false.
    return (cPtr == IntPtr.Zero) ? null : new GcGiPixelBGRA32(cPtr, false);
  }

  public uint width() {
    return pribemexPINVOKE.GcGiImageBGRA32_width(swigCPtr);
  }

  public uint height() {
    return pribemexPINVOKE.GcGiImageBGRA32_height(swigCPtr);
  }

  /// <summary>
  /// Width, height and buffer are passed together in one native call.
  /// </summary>
  public void setImage(uint imageWidth, uint imageHeight, GcGiPixelBGRA32 imageData) {
    pribemexPINVOKE.GcGiImageBGRA32_setImage(swigCPtr, imageWidth, imageHeight, GcGiPixelBGRA32.getCPtr(imageData));
  }

}
