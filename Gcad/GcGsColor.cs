/*
 * Wraps a native color made of four byte fields (m_red, m_green, m_blue and m_filler), each read
 * or written on the native object at every property access. Ownership of the native memory follows
 * the flag given at construction. The parameterless constructor allocates a new native color and
 * owns it, and Dispose deletes the color only while it is owned.
 */
using System;
using System.Runtime.InteropServices;

public class GcGsColor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  public IntPtr getGcIntPtr()
  {
      return swigCPtr.Handle;
  }

  public bool getIsCMemOwn()
  {
      return this.swigCMemOwn;
  }

  public void setIsCMemOwn(bool isCMemOwn)
  {
      this.swigCMemOwn = isCMemOwn;
  }

  /// <summary>
  /// With cMemoryOwn false the wrapper only borrows cPtr, and Dispose never deletes it.
  /// </summary>
  public GcGsColor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGsColor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcGsColor obj) {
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

  ~GcGsColor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes disposal, so two threads calling Dispose at the same time cannot both pass
  /// the handle check and delete the color twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGsColor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public byte m_red {
    set {
      // The byte type limits each channel to the range 0 through 255 before the value reaches
      // native code.
      pribemexPINVOKE.GcGsColor_m_red_set(swigCPtr, value);
    } 
    get {
      byte ret = pribemexPINVOKE.GcGsColor_m_red_get(swigCPtr);
      return ret;
    } 
  }

  public byte m_green {
    set {
      pribemexPINVOKE.GcGsColor_m_green_set(swigCPtr, value);
    } 
    get {
      byte ret = pribemexPINVOKE.GcGsColor_m_green_get(swigCPtr);
      return ret;
    } 
  }

  public byte m_blue {
    set {
      pribemexPINVOKE.GcGsColor_m_blue_set(swigCPtr, value);
    } 
    get {
      byte ret = pribemexPINVOKE.GcGsColor_m_blue_get(swigCPtr);
      return ret;
    } 
  }

  public byte m_filler {
    set {
      pribemexPINVOKE.GcGsColor_m_filler_set(swigCPtr, value);
    } 
    get {
      byte ret = pribemexPINVOKE.GcGsColor_m_filler_get(swigCPtr);
      return ret;
    } 
  }

  public GcGsColor() : this(pribemexPINVOKE.new_GcGsColor(), true) {
  }
}
