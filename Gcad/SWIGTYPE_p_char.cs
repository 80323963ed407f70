/*
 * Carries an opaque native char pointer between native calls. The constructor ignores its bool.
 * There is no Dispose, and swigRelease gives back the same handle as getCPtr, freeing nothing.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_char {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_char(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_char() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_char obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(SWIGTYPE_p_char obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
