/*
 * Wraps a raw native pointer in a HandleRef; the pointer is reachable only through two static
 * accessors.
 */
using System;
using System.Runtime.InteropServices;
public class SWIGTYPE_p_GcGiImpPolyline {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_GcGiImpPolyline(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  protected SWIGTYPE_p_GcGiImpPolyline() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_GcGiImpPolyline obj) {
    // A null wrapper gives a zero pointer, so passing null sends a null pointer to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(SWIGTYPE_p_GcGiImpPolyline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
