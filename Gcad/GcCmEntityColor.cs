/*
 * Wraps a native entity-color object and a nested native RGBM record behind IDisposable handles,
 * and forwards its color operations to matching pribemexPINVOKE entry points. Each wrapper holds a
 * HandleRef to the native pointer and an ownership flag. Only an owning wrapper deletes the native
 * object when it is disposed or finalized, and disposal zeroes the handle, so any later call
 * passes a null pointer. Instance members act on the wrapped object, while the static overloads
 * act on a caller-supplied RGBM, so the same getters, setters and predicates can run on that
 * record. Calls that take another GcCmEntityColor check for a pending native exception afterwards
 * and rethrow it in managed code.
 */
using System;
using System.Runtime.InteropServices;

public class GcCmEntityColor : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper so the garbage collector keeps the wrapper
  /// alive for the length of each native call; it is reset to a zero handle on disposal, which
  /// makes repeated disposal harmless.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; the public no-argument, copy, method and
  /// RGB constructors pass true, while assign passes false for the pointer it gets back.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether Dispose later deletes it, so
  /// pass true only when nothing else will delete the same pointer.
  /// </summary>
  public GcCmEntityColor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw pointer, or IntPtr.Zero after disposal; an IntPtr does not keep the wrapper
  /// reachable, so the wrapper must stay alive while the pointer is in use.
  /// </summary>
  public IntPtr getGcIntPtr(){
    return this.swigCPtr.Handle;
  }

  public bool getIsCMemOwn(){
    return this.swigCMemOwn;
  }

  /// <summary>
  /// Moves responsibility for deletion: false makes Dispose and the finalizer only clear the
  /// handle, and true makes them delete the native object.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn){
    this.swigCMemOwn = isCMemOwn;
  }

  /// <summary>
  /// A null wrapper maps to a zero HandleRef, so passing null to any method that takes a
  /// GcCmEntityColor sends a null pointer to native code instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(GcCmEntityColor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. It throws ApplicationException unless this
  /// wrapper owns the object, and it clears the flag before Dispose so the object is not deleted.
  /// It returns the handle captured before Dispose zeroes it, and returns a zero handle for null.
  /// </summary>
  public static HandleRef swigRelease(GcCmEntityColor obj) {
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

  /// <summary>
  /// Finalizer path: deletes the native object only if the wrapper still owns it and Dispose has
  /// not already cleared the handle.
  /// </summary>
  ~GcCmEntityColor() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization is safe after this call because the finalizer would only find a zero
  /// handle and do nothing.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The body does the same work for both values of disposing. The lock serialises concurrent
  /// Dispose calls on one wrapper, and clearing the flag before the native delete and zeroing the
  /// handle after it make a second call a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcCmEntityColor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  /// <summary>
  /// Members after kByLayer count up by one from 0xc0, so kByBlock is 0xc1, kByColor 0xc2 and kNone
  /// 0xc8; they cross to native code as plain ints.
  /// </summary>
  public enum ColorMethod {
    kByLayer = 0xc0,
    kByBlock,
    kByColor,
    kByACI,
    kByPen,
    kForeground,
    kLayerOff,
    kLayerFrozen,
    kNone
  } ;
  /// <summary>
  /// Implicit values 0, 1 and 2 in declaration order.
  /// </summary>
  public enum Color {
    kRed,
    kGreen,
    kBlue,
  } ;
  /// <summary>
  /// Some names share a value: kACIbyBlock and kACIclear are both 0, and kACIforeground and
  /// kACIstandard are both 7. A cast from 0 or 7 therefore equals either name, and ToString may
  /// return either one. The negative members fit because the underlying type is int.
  /// </summary>
  public enum ACIcolorMethod {
    kACIbyBlock = 0,
    kACIforeground = 7,
    kACIbyLayer = 256,
    kACIclear = 0,
    kACIstandard = 7,
    kACImaximum = 255,
    kACInone = 257,
    kACIminimum = -255,
    kACIfrozenLayer = -32700
  } ;

  /// <summary>
  /// Each of these constructors creates a new native object and owns it, so Dispose or the
  /// finalizer deletes it.
  /// </summary>
  public GcCmEntityColor() : this(pribemexPINVOKE.new_GcCmEntityColor__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies from color through its pointer; a null argument reaches native code as a null pointer,
  /// and any exception recorded natively is rethrown after the wrapper is built.
  /// </summary>
  public GcCmEntityColor(GcCmEntityColor color) : this(pribemexPINVOKE.new_GcCmEntityColor__SWIG_1(GcCmEntityColor.getCPtr(color)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum crosses as its int value; for example, kByColor is sent as 0xc2 (194).
  /// </summary>
  public GcCmEntityColor(GcCmEntityColor.ColorMethod eColorMethod) : this(pribemexPINVOKE.new_GcCmEntityColor__SWIG_2((int)eColorMethod), true) {
  }

  public GcCmEntityColor(byte red, byte green, byte blue) : this(pribemexPINVOKE.new_GcCmEntityColor__SWIG_3(red, green, blue), true) {
  }

  /// <summary>
  /// The returned wrapper does not own the pointer that native assign returns, so disposing or
  /// finalizing it only clears its own handle and never deletes native memory.
  /// </summary>
  public GcCmEntityColor assign(GcCmEntityColor color) {
    GcCmEntityColor ret = new GcCmEntityColor(pribemexPINVOKE.GcCmEntityColor_assign(swigCPtr, GcCmEntityColor.getCPtr(color)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The comparison runs natively, and the pending-exception check turns any error recorded there
  /// into a managed exception before the result is used.
  /// </summary>
  public bool equal(GcCmEntityColor color) {
    bool ret = pribemexPINVOKE.GcCmEntityColor_equal(swigCPtr, GcCmEntityColor.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool notEqual(GcCmEntityColor color) {
    bool ret = pribemexPINVOKE.GcCmEntityColor_notEqual(swigCPtr, GcCmEntityColor.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to ColorMethod with no range check, so a value outside the
  /// enum comes back as an unnamed ColorMethod.
  /// </summary>
  public GcCmEntityColor.ColorMethod colorMethod() {
    return (GcCmEntityColor.ColorMethod)pribemexPINVOKE.GcCmEntityColor_colorMethod__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Setters in this class throw nothing themselves; they return the native status cast to
  /// Gcad.ErrorStatus, and callers must inspect it to know whether the change took effect.
  /// </summary>
  public Gcad.ErrorStatus setColorMethod(GcCmEntityColor.ColorMethod eColorMethod) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmEntityColor_setColorMethod__SWIG_0(swigCPtr, (int)eColorMethod);
    return ret;
  }

  /// <summary>
  /// Returns the native uint unchanged; no unpacking happens on the managed side.
  /// </summary>
  public uint color() {
    return pribemexPINVOKE.GcCmEntityColor_color__SWIG_0(swigCPtr);
  }

  public Gcad.ErrorStatus setColor(uint color) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmEntityColor_setColor__SWIG_0(swigCPtr, color);
    return ret;
  }

  public Gcad.ErrorStatus setColorIndex(short colorIndex) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmEntityColor_setColorIndex__SWIG_0(swigCPtr, colorIndex);
    return ret;
  }

  public short colorIndex() {
    return pribemexPINVOKE.GcCmEntityColor_colorIndex__SWIG_0(swigCPtr);
  }

  public Gcad.ErrorStatus setLayerIndex(int layerIndex) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmEntityColor_setLayerIndex__SWIG_0(swigCPtr, layerIndex);
    return ret;
  }

  public int layerIndex() {
    return pribemexPINVOKE.GcCmEntityColor_layerIndex__SWIG_0(swigCPtr);
  }

  public Gcad.ErrorStatus setPenIndex(ushort penIndex) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmEntityColor_setPenIndex__SWIG_0(swigCPtr, penIndex);
    return ret;
  }

  public ushort penIndex() {
    return pribemexPINVOKE.GcCmEntityColor_penIndex__SWIG_0(swigCPtr);
  }

  public Gcad.ErrorStatus setRGB(byte red, byte green, byte blue) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmEntityColor_setRGB__SWIG_0(swigCPtr, red, green, blue);
    return ret;
  }

  public Gcad.ErrorStatus setRed(byte red) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmEntityColor_setRed__SWIG_0(swigCPtr, red);
    return ret;
  }

  public Gcad.ErrorStatus setGreen(byte green) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmEntityColor_setGreen__SWIG_0(swigCPtr, green);
    return ret;
  }

  public Gcad.ErrorStatus setBlue(byte blue) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmEntityColor_setBlue__SWIG_0(swigCPtr, blue);
    return ret;
  }

  public byte red() {
    return pribemexPINVOKE.GcCmEntityColor_red__SWIG_0(swigCPtr);
  }

  public byte green() {
    return pribemexPINVOKE.GcCmEntityColor_green__SWIG_0(swigCPtr);
  }

  public byte blue() {
    return pribemexPINVOKE.GcCmEntityColor_blue__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Each static overload calls the native entry of the same name with RGBM.getCPtr(rgbm) in place
  /// of an instance pointer, so it reads or changes the given record rather than any
  /// GcCmEntityColor. A null rgbm becomes a zero pointer, and no pending-exception check follows
  /// these calls.
  /// </summary>
  public static Gcad.ErrorStatus setColorMethod(GcCmEntityColor.RGBM rgbm, GcCmEntityColor.ColorMethod eColorMethod) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmEntityColor_setColorMethod__SWIG_1(GcCmEntityColor.RGBM.getCPtr(rgbm), (int)eColorMethod);
    return ret;
  }

  public static GcCmEntityColor.ColorMethod colorMethod(GcCmEntityColor.RGBM rgbm) {
    return (GcCmEntityColor.ColorMethod)pribemexPINVOKE.GcCmEntityColor_colorMethod__SWIG_1(GcCmEntityColor.RGBM.getCPtr(rgbm));
  }

  public static Gcad.ErrorStatus setColor(GcCmEntityColor.RGBM rgbm, uint color) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmEntityColor_setColor__SWIG_1(GcCmEntityColor.RGBM.getCPtr(rgbm), color);
    return ret;
  }

  public static uint color(GcCmEntityColor.RGBM rgbm) {
    return pribemexPINVOKE.GcCmEntityColor_color__SWIG_1(GcCmEntityColor.RGBM.getCPtr(rgbm));
  }

  public static Gcad.ErrorStatus setColorIndex(GcCmEntityColor.RGBM rgbm, short colorIndex) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmEntityColor_setColorIndex__SWIG_1(GcCmEntityColor.RGBM.getCPtr(rgbm), colorIndex);
    return ret;
  }

  public static short colorIndex(GcCmEntityColor.RGBM rgbm) {
    return pribemexPINVOKE.GcCmEntityColor_colorIndex__SWIG_1(GcCmEntityColor.RGBM.getCPtr(rgbm));
  }

  public static Gcad.ErrorStatus setLayerIndex(GcCmEntityColor.RGBM rgbm, int layerIndex) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmEntityColor_setLayerIndex__SWIG_1(GcCmEntityColor.RGBM.getCPtr(rgbm), layerIndex);
    return ret;
  }

  public static int layerIndex(GcCmEntityColor.RGBM rgbm) {
    return pribemexPINVOKE.GcCmEntityColor_layerIndex__SWIG_1(GcCmEntityColor.RGBM.getCPtr(rgbm));
  }

  public static Gcad.ErrorStatus setPenIndex(GcCmEntityColor.RGBM rgbm, ushort penIndex) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmEntityColor_setPenIndex__SWIG_1(GcCmEntityColor.RGBM.getCPtr(rgbm), penIndex);
    return ret;
  }

  public static ushort penIndex(GcCmEntityColor.RGBM rgbm) {
    return pribemexPINVOKE.GcCmEntityColor_penIndex__SWIG_1(GcCmEntityColor.RGBM.getCPtr(rgbm));
  }

  public static Gcad.ErrorStatus setRGB(GcCmEntityColor.RGBM rgbm, byte red, byte green, byte blue) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmEntityColor_setRGB__SWIG_1(GcCmEntityColor.RGBM.getCPtr(rgbm), red, green, blue);
    return ret;
  }

  public static Gcad.ErrorStatus setRed(GcCmEntityColor.RGBM rgbm, byte red) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmEntityColor_setRed__SWIG_1(GcCmEntityColor.RGBM.getCPtr(rgbm), red);
    return ret;
  }

  public static Gcad.ErrorStatus setGreen(GcCmEntityColor.RGBM rgbm, byte green) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmEntityColor_setGreen__SWIG_1(GcCmEntityColor.RGBM.getCPtr(rgbm), green);
    return ret;
  }

  public static Gcad.ErrorStatus setBlue(GcCmEntityColor.RGBM rgbm, byte blue) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmEntityColor_setBlue__SWIG_1(GcCmEntityColor.RGBM.getCPtr(rgbm), blue);
    return ret;
  }

  public static byte red(GcCmEntityColor.RGBM rgbm) {
    return pribemexPINVOKE.GcCmEntityColor_red__SWIG_1(GcCmEntityColor.RGBM.getCPtr(rgbm));
  }

  public static byte green(GcCmEntityColor.RGBM rgbm) {
    return pribemexPINVOKE.GcCmEntityColor_green__SWIG_1(GcCmEntityColor.RGBM.getCPtr(rgbm));
  }

  public static byte blue(GcCmEntityColor.RGBM rgbm) {
    return pribemexPINVOKE.GcCmEntityColor_blue__SWIG_1(GcCmEntityColor.RGBM.getCPtr(rgbm));
  }

  /// <summary>
  /// Each predicate asks native code about the stored state on every call, and none of them checks
  /// for a pending native exception.
  /// </summary>
  public bool isByColor() {
    bool ret = pribemexPINVOKE.GcCmEntityColor_isByColor__SWIG_0(swigCPtr);
    return ret;
  }

  public bool isByLayer() {
    bool ret = pribemexPINVOKE.GcCmEntityColor_isByLayer__SWIG_0(swigCPtr);
    return ret;
  }

  public bool isByBlock() {
    bool ret = pribemexPINVOKE.GcCmEntityColor_isByBlock__SWIG_0(swigCPtr);
    return ret;
  }

  public bool isByACI() {
    bool ret = pribemexPINVOKE.GcCmEntityColor_isByACI__SWIG_0(swigCPtr);
    return ret;
  }

  public bool isByPen() {
    bool ret = pribemexPINVOKE.GcCmEntityColor_isByPen__SWIG_0(swigCPtr);
    return ret;
  }

  public bool isForeground() {
    bool ret = pribemexPINVOKE.GcCmEntityColor_isForeground__SWIG_0(swigCPtr);
    return ret;
  }

  public bool isLayerOff() {
    bool ret = pribemexPINVOKE.GcCmEntityColor_isLayerOff__SWIG_0(swigCPtr);
    return ret;
  }

  public bool isLayerFrozen() {
    bool ret = pribemexPINVOKE.GcCmEntityColor_isLayerFrozen__SWIG_0(swigCPtr);
    return ret;
  }

  public bool isNone() {
    bool ret = pribemexPINVOKE.GcCmEntityColor_isNone__SWIG_0(swigCPtr);
    return ret;
  }

  public static bool isByColor(GcCmEntityColor.RGBM rgbm) {
    bool ret = pribemexPINVOKE.GcCmEntityColor_isByColor__SWIG_1(GcCmEntityColor.RGBM.getCPtr(rgbm));
    return ret;
  }

  public static bool isByLayer(GcCmEntityColor.RGBM rgbm) {
    bool ret = pribemexPINVOKE.GcCmEntityColor_isByLayer__SWIG_1(GcCmEntityColor.RGBM.getCPtr(rgbm));
    return ret;
  }

  public static bool isByBlock(GcCmEntityColor.RGBM rgbm) {
    bool ret = pribemexPINVOKE.GcCmEntityColor_isByBlock__SWIG_1(GcCmEntityColor.RGBM.getCPtr(rgbm));
    return ret;
  }

  public static bool isByACI(GcCmEntityColor.RGBM rgbm) {
    bool ret = pribemexPINVOKE.GcCmEntityColor_isByACI__SWIG_1(GcCmEntityColor.RGBM.getCPtr(rgbm));
    return ret;
  }

  public static bool isByPen(GcCmEntityColor.RGBM rgbm) {
    bool ret = pribemexPINVOKE.GcCmEntityColor_isByPen__SWIG_1(GcCmEntityColor.RGBM.getCPtr(rgbm));
    return ret;
  }

  public static bool isForeground(GcCmEntityColor.RGBM rgbm) {
    bool ret = pribemexPINVOKE.GcCmEntityColor_isForeground__SWIG_1(GcCmEntityColor.RGBM.getCPtr(rgbm));
    return ret;
  }

  public static bool isLayerOff(GcCmEntityColor.RGBM rgbm) {
    bool ret = pribemexPINVOKE.GcCmEntityColor_isLayerOff__SWIG_1(GcCmEntityColor.RGBM.getCPtr(rgbm));
    return ret;
  }

  public static bool isLayerFrozen(GcCmEntityColor.RGBM rgbm) {
    bool ret = pribemexPINVOKE.GcCmEntityColor_isLayerFrozen__SWIG_1(GcCmEntityColor.RGBM.getCPtr(rgbm));
    return ret;
  }

  public static bool isNone(GcCmEntityColor.RGBM rgbm) {
    bool ret = pribemexPINVOKE.GcCmEntityColor_isNone__SWIG_1(GcCmEntityColor.RGBM.getCPtr(rgbm));
    return ret;
  }

  public bool isLayerFrozenOrOff() {
    bool ret = pribemexPINVOKE.GcCmEntityColor_isLayerFrozenOrOff(swigCPtr);
    return ret;
  }

  public uint trueColor() {
    return pribemexPINVOKE.GcCmEntityColor_trueColor__SWIG_0(swigCPtr);
  }

  public static uint trueColor(GcCmEntityColor.RGBM rgbm) {
    return pribemexPINVOKE.GcCmEntityColor_trueColor__SWIG_1(GcCmEntityColor.RGBM.getCPtr(rgbm));
  }

  public Gcad.ErrorStatus setTrueColor() {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmEntityColor_setTrueColor__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Needs no instance: arg0 is passed straight to native code and the byte result is returned
  /// unchanged.
  /// </summary>
  public static byte trueColorMethod(short arg0) {
    byte ret = pribemexPINVOKE.GcCmEntityColor_trueColorMethod(arg0);
    return ret;
  }

  public static Gcad.ErrorStatus setTrueColor(GcCmEntityColor.RGBM rgbm) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmEntityColor_setTrueColor__SWIG_1(GcCmEntityColor.RGBM.getCPtr(rgbm));
    return ret;
  }

  public static Gcad.ErrorStatus setTrueColorMethod(GcCmEntityColor.RGBM rgbm) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmEntityColor_setTrueColorMethod(GcCmEntityColor.RGBM.getCPtr(rgbm));
    return ret;
  }

  /// <summary>
  /// Wraps a separate native record with the same ownership rules as the outer class: an owning
  /// wrapper deletes it through delete_GcCmEntityColor_RGBM, and disposal zeroes the handle. The
  /// static overloads of GcCmEntityColor operate on instances of this type.
  /// </summary>
  public class RGBM : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Adopts an existing pointer; cMemoryOwn decides whether this wrapper deletes the record on
    /// disposal.
    /// </summary>
    public RGBM(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(GcCmEntityColor.RGBM obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Same transfer as the outer swigRelease: it throws unless this wrapper owns the record,
    /// clears ownership so Dispose leaves the record alive, and returns the handle captured
    /// beforehand.
    /// </summary>
    public static HandleRef swigRelease(GcCmEntityColor.RGBM obj) {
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

    ~RGBM() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The lock and the zeroed handle make repeated calls harmless, and the record is deleted only
    /// while this wrapper owns it.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            pribemexPINVOKE.delete_GcCmEntityColor_RGBM(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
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
    /// Each get and set goes straight to the native field with no managed cache, so changes made
    /// through the static GcCmEntityColor overloads show up on the next read.
    /// </summary>
    public uint whole {
      set {
        pribemexPINVOKE.GcCmEntityColor_RGBM_whole_set(swigCPtr, value);
      } 
      get {
        uint ret = pribemexPINVOKE.GcCmEntityColor_RGBM_whole_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Read and written natively on every access, like whole, but typed as short.
    /// </summary>
    public short indirect {
      set {
        pribemexPINVOKE.GcCmEntityColor_RGBM_indirect_set(swigCPtr, value);
      } 
      get {
        short ret = pribemexPINVOKE.GcCmEntityColor_RGBM_indirect_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Read and written natively on every access, typed as int.
    /// </summary>
    public int mnIndirect32 {
      set {
        pribemexPINVOKE.GcCmEntityColor_RGBM_mnIndirect32_set(swigCPtr, value);
      } 
      get {
        int ret = pribemexPINVOKE.GcCmEntityColor_RGBM_mnIndirect32_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Creates a new native record owned by this wrapper.
    /// </summary>
    public RGBM() : this(pribemexPINVOKE.new_GcCmEntityColor_RGBM(), true) {
    }

    /// <summary>
    /// Computed natively on each call from the record's current contents.
    /// </summary>
    public int indirect24() {
      int ret = pribemexPINVOKE.GcCmEntityColor_RGBM_indirect24(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// Static lookups that need no instance: lookUpRGB takes a byte index and returns a uint, and
  /// lookUpACI takes three byte components and returns a byte index, both computed natively.
  /// </summary>
  public static uint lookUpRGB(byte colorIndex) {
    uint ret = pribemexPINVOKE.GcCmEntityColor_lookUpRGB(colorIndex);
    return ret;
  }

  public static byte lookUpACI(byte red, byte green, byte blue) {
    byte ret = pribemexPINVOKE.GcCmEntityColor_lookUpACI(red, green, blue);
    return ret;
  }
}
