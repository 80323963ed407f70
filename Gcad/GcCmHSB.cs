/*
 * Wraps a native hue-saturation-brightness color with the same pointer-and-ownership pattern as
 * the entity-color wrapper: an owning wrapper deletes the object through delete_GcCmHSB on Dispose
 * or finalization, and disposal zeroes the handle. A color can be set in one call, per channel
 * with integer or double overloads, or converted to and from red, green and blue, and all of this
 * work happens in native calls. Only the copy constructor, assign, equal and notEqual check for a
 * pending native exception; the virtual setters return an ErrorStatus instead.
 */
using System;
using System.Runtime.InteropServices;

public class GcCmHSB : IDisposable {
  /// <summary>
  /// Keeps this wrapper reachable during native calls and becomes a zero handle after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; the constructors that create a new object set
  /// it, and the result of assign does not.
  /// </summary>
  protected bool swigCMemOwn;

  public GcCmHSB(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public IntPtr getGcIntPtr(){
    return this.swigCPtr.Handle;
  }

  public bool getIsCMemOwn(){
    return this.swigCMemOwn;
  }

  public void setIsCMemOwn(bool isCMemOwn){
    this.swigCMemOwn = isCMemOwn;
  }

  /// <summary>
  /// Null maps to a zero handle, so a null argument reaches native code as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(GcCmHSB obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless this wrapper owns the object, clears ownership before Dispose so the native
  /// object survives, then returns the handle captured before disposal.
  /// </summary>
  public static HandleRef swigRelease(GcCmHSB obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn) throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~GcCmHSB() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Does the same work for both values of disposing; the lock and the zeroed handle make a second
  /// call do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcCmHSB(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public GcCmHSB() : this(pribemexPINVOKE.new_GcCmHSB__SWIG_0(), true) {
  }

  /// <summary>
  /// The arguments go to native code unchanged: hue as a ushort, saturation and brightness as
  /// bytes.
  /// </summary>
  public GcCmHSB(ushort hue, byte saturation, byte brightness) : this(pribemexPINVOKE.new_GcCmHSB__SWIG_1(hue, saturation, brightness), true) {
  }

  public GcCmHSB(GcCmHSB arg0) : this(pribemexPINVOKE.new_GcCmHSB__SWIG_2(GcCmHSB.getCPtr(arg0)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result does not own its pointer, so disposing it only clears that wrapper's handle.
  /// </summary>
  public GcCmHSB assign(GcCmHSB inputColor) {
    GcCmHSB ret = new GcCmHSB(pribemexPINVOKE.GcCmHSB_assign(swigCPtr, GcCmHSB.getCPtr(inputColor)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool equal(GcCmHSB color) {
    bool ret = pribemexPINVOKE.GcCmHSB_equal(swigCPtr, GcCmHSB.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool notEqual(GcCmHSB color) {
    bool ret = pribemexPINVOKE.GcCmHSB_notEqual(swigCPtr, GcCmHSB.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared virtual like the rest of this API, so a subclass can override it; the base version
  /// asks native code for the value.
  /// </summary>
  public virtual uint value() {
    uint ret = pribemexPINVOKE.GcCmHSB_value(swigCPtr);
    return ret;
  }

  public virtual Gcad.ErrorStatus rgbToHSB(byte r, byte g, byte b) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmHSB_rgbToHSB(swigCPtr, r, g, b);
    return ret;
  }

  /// <summary>
  /// r, g and b are ref parameters that native code fills in; their incoming values are passed as
  /// well, so check the returned status before trusting them.
  /// </summary>
  public virtual Gcad.ErrorStatus hsbToRGB(ref byte r, ref byte g, ref byte b) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmHSB_hsbToRGB(swigCPtr, ref r, ref g, ref b);
    return ret;
  }

  public virtual Gcad.ErrorStatus setHSB(uint value) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmHSB_setHSB__SWIG_0(swigCPtr, value);
    return ret;
  }

  public virtual Gcad.ErrorStatus setHSB(ushort hue, byte saturation, byte brightness) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmHSB_setHSB__SWIG_1(swigCPtr, hue, saturation, brightness);
    return ret;
  }

  /// <summary>
  /// With integer literals that fit, as in setHSB(120, 50, 50), C# overload resolution picks the
  /// ushort/byte version; writing 120.0, or any double argument, selects this one.
  /// </summary>
  public virtual Gcad.ErrorStatus setHSB(double hue, double saturation, double brightness) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmHSB_setHSB__SWIG_2(swigCPtr, hue, saturation, brightness);
    return ret;
  }

  public virtual Gcad.ErrorStatus setHue(ushort hue) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmHSB_setHue__SWIG_0(swigCPtr, hue);
    return ret;
  }

  /// <summary>
  /// Overload choice works as for setHSB: setHue(120) calls the ushort version and setHue(120.0)
  /// calls this one.
  /// </summary>
  public virtual Gcad.ErrorStatus setHue(double hue) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmHSB_setHue__SWIG_1(swigCPtr, hue);
    return ret;
  }

  public virtual Gcad.ErrorStatus setSaturation(byte saturation) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmHSB_setSaturation__SWIG_0(swigCPtr, saturation);
    return ret;
  }

  public virtual Gcad.ErrorStatus setSaturation(double saturation) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmHSB_setSaturation__SWIG_1(swigCPtr, saturation);
    return ret;
  }

  public virtual Gcad.ErrorStatus setBrightness(byte brightness) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmHSB_setBrightness__SWIG_0(swigCPtr, brightness);
    return ret;
  }

  public virtual Gcad.ErrorStatus setBrightness(double brightness) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmHSB_setBrightness__SWIG_1(swigCPtr, brightness);
    return ret;
  }

  /// <summary>
  /// The getters return native values in the same integer widths the ushort and byte setters take.
  /// </summary>
  public virtual ushort hue() {
    ushort ret = pribemexPINVOKE.GcCmHSB_hue(swigCPtr);
    return ret;
  }

  public virtual byte saturation() {
    byte ret = pribemexPINVOKE.GcCmHSB_saturation(swigCPtr);
    return ret;
  }

  public virtual byte brightness() {
    byte ret = pribemexPINVOKE.GcCmHSB_brightness(swigCPtr);
    return ret;
  }
}
