/*
 * Carries an opaque native pointer to a four-double array between native calls. The constructor
 * ignores its bool. There is no Dispose, and swigRelease returns the same handle as getCPtr, so
 * native memory is left alone.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_a_4__double {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_a_4__double(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_a_4__double() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_a_4__double obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(SWIGTYPE_p_a_4__double obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
