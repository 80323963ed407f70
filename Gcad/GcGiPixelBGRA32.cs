/*
 * Wraps a native 32-bit BGRA pixel in a managed object that holds the native pointer and a flag
 * saying whether this wrapper owns it. The three public constructors create a new native pixel
 * through pribemexPINVOKE and mark it owned. The (IntPtr, bool) constructor adopts an existing
 * pointer with whatever ownership the caller passes. Every getter and setter passes swigCPtr to a
 * native call. Dispose, the finalizer and swigRelease all go through Dispose(bool), which deletes
 * the native pixel only while the flag says this wrapper owns it.
 */
using System;

public class GcGiPixelBGRA32 : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper from being collected while a native call is still using the
  /// pointer; it is replaced by a zero handle once disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose(bool) deletes the native pixel; it is cleared before deleting, so deletion
  /// happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  /// <summary>
  /// Changing the flag moves the duty to delete: false leaves the native pixel alive after Dispose,
  /// and true makes this wrapper delete it.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  public GcGiPixelBGRA32(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null straight into native calls.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(GcGiPixelBGRA32 obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before calling Dispose, so the pixel is not deleted, and returns the pointer
  /// to the caller. Throws if this wrapper does not own the pixel; null input gives a zero handle.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(GcGiPixelBGRA32 obj) {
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

  ~GcGiPixelBGRA32() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops two Dispose calls from both deleting; a later call finds the zero handle and
    // does nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiPixelBGRA32(swigCPtr);
        }
        // The handle is zeroed even when the pixel was not owned, so later getters and setters
        // pass a zero pointer to the native side.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each of these constructors creates a new native pixel and passes true, so this wrapper deletes
  /// it on Dispose.
  /// </summary>
  public GcGiPixelBGRA32() : this(pribemexPINVOKE.new_GcGiPixelBGRA32__SWIG_0(), true) {
  }

  public GcGiPixelBGRA32(uint bgra) : this(pribemexPINVOKE.new_GcGiPixelBGRA32__SWIG_1(bgra), true) {
  }

  public GcGiPixelBGRA32(byte blue, byte green, byte red, byte alpha) : this(pribemexPINVOKE.new_GcGiPixelBGRA32__SWIG_2(blue, green, red, alpha), true) {
  }

  public uint getBGRA() {
    return pribemexPINVOKE.GcGiPixelBGRA32_getBGRA(swigCPtr);
  }

  public uint getRGBA() {
    return pribemexPINVOKE.GcGiPixelBGRA32_getRGBA(swigCPtr);
  }

  public byte blue() {
    return pribemexPINVOKE.GcGiPixelBGRA32_blue(swigCPtr);
  }

  public byte green() {
    return pribemexPINVOKE.GcGiPixelBGRA32_green(swigCPtr);
  }

  public byte red() {
    return pribemexPINVOKE.GcGiPixelBGRA32_red(swigCPtr);
  }

  public byte alpha() {
    return pribemexPINVOKE.GcGiPixelBGRA32_alpha(swigCPtr);
  }

  public void setBGRA(uint bgra) {
    pribemexPINVOKE.GcGiPixelBGRA32_setBGRA__SWIG_0(swigCPtr, bgra);
  }

  public void setBGRA(byte blue, byte green, byte red, byte alpha) {
    pribemexPINVOKE.GcGiPixelBGRA32_setBGRA__SWIG_1(swigCPtr, blue, green, red, alpha);
  }

  public void setRGBA(uint rgba) {
    pribemexPINVOKE.GcGiPixelBGRA32_setRGBA__SWIG_0(swigCPtr, rgba);
  }

  public void setRGBA(byte red, byte green, byte blue, byte alpha) {
    pribemexPINVOKE.GcGiPixelBGRA32_setRGBA__SWIG_1(swigCPtr, red, green, blue, alpha);
  }

  public void setBlue(byte blue) {
    pribemexPINVOKE.GcGiPixelBGRA32_setBlue(swigCPtr, blue);
  }

  public void setGreen(byte green) {
    pribemexPINVOKE.GcGiPixelBGRA32_setGreen(swigCPtr, green);
  }

  public void setRed(byte red) {
    pribemexPINVOKE.GcGiPixelBGRA32_setRed(swigCPtr, red);
  }

  public void setAlpha(byte alpha) {
    pribemexPINVOKE.GcGiPixelBGRA32_setAlpha(swigCPtr, alpha);
  }
}
