/*
 * Holds an RGB colour as three doubles inside a native object, which is reached through a pointer
 * and an ownership flag. The parameterless constructor and the r, g, b constructor create the
 * native object and own it. The (IntPtr, bool) constructor wraps an existing pointer with whatever
 * ownership the caller states. red, green and blue go through pribemexPINVOKE on each get and set.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiColorRGB : IDisposable {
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

  public GcGiColorRGB(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGiColorRGB obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless this wrapper owns the native colour. It then clears ownership so Dispose only
  /// zeroes the pointer, and returns the still-valid address to the new owner.
  /// </summary>
  public static HandleRef swigRelease(GcGiColorRGB obj) {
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

  ~GcGiColorRGB() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes at most once: the flag is cleared before the delete call, and the pointer is zeroed so
  /// later calls skip the block.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiColorRGB(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public GcGiColorRGB() : this(pribemexPINVOKE.new_GcGiColorRGB__SWIG_0(), true) {
  }

  /// <summary>
  /// The three components go straight to the native constructor, and no range check is made here.
  /// </summary>
  public GcGiColorRGB(double r, double g, double b) : this(pribemexPINVOKE.new_GcGiColorRGB__SWIG_1(r, g, b), true) {
  }

  public double red {
    set {
      pribemexPINVOKE.GcGiColorRGB_red_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.GcGiColorRGB_red_get(swigCPtr);
    } 
  }

  public double green {
    set {
      pribemexPINVOKE.GcGiColorRGB_green_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.GcGiColorRGB_green_get(swigCPtr);
    } 
  }

  public double blue {
    set {
      pribemexPINVOKE.GcGiColorRGB_blue_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.GcGiColorRGB_blue_get(swigCPtr);
    } 
  }

}
