using System;
using System.Runtime.InteropServices;

public class GcCmColorBase : IDisposable {
  /// <summary>
  /// The native pointer is wrapped in a HandleRef so the GC keeps this wrapper alive until each
  /// P/Invoke call that receives it returns. Disposal resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, disposal deletes the native object. When false, disposal only clears the handle and
  /// leaves the native object alone.
  /// </summary>
  protected bool swigCMemOwn;

  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }
  public bool getIsCMemOwn() {
    return this.swigCMemOwn;
  }
  /// <summary>
  /// Setting false makes Dispose and the finalizer skip the native delete. Setting true on a
  /// borrowed pointer makes them delete an object this wrapper did not create.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) {
    this.swigCMemOwn = isCMemOwn;
  }

  /// <summary>
  /// cMemoryOwn decides whether this wrapper deletes the native object later. A cPtr of IntPtr.Zero
  /// makes Dispose a no-op.
  /// </summary>
  public GcCmColorBase(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass a null GcCmColorBase into native
  /// calls without checking first.
  /// </summary>
  public static HandleRef getCPtr(GcCmColorBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller. The pointer is copied, ownership is cleared so Dispose only
  /// zeroes the handle, and the returned handle is the only remaining reference. It throws when
  /// this wrapper never owned the memory.
  /// </summary>
  public static HandleRef swigRelease(GcCmColorBase obj) {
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
  /// Runs only if Dispose was never called. It passes false, but Dispose(bool) ignores the flag, so
  /// an owned native object is still deleted here.
  /// </summary>
  ~GcCmColorBase() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once the native object is released explicitly, the finalizer has nothing left to do, so it
    // is suppressed.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zero check make repeated or concurrent disposal harmless: the first caller
    // deletes and zeroes the handle, and later callers see Zero and skip everything.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is switched off before the native delete, so the object is never deleted a
          // second time through this wrapper.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcCmColorBase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual GcCmEntityColor.ColorMethod colorMethod() {
    // The native int is cast directly to the enum, so values with no named member pass through
    // unchecked.
    GcCmEntityColor.ColorMethod ret = (GcCmEntityColor.ColorMethod)pribemexPINVOKE.GcCmColorBase_colorMethod(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Setters report failure through ErrorStatus instead of throwing, so callers must inspect the
  /// returned value.
  /// </summary>
  public virtual Gcad.ErrorStatus setColorMethod(GcCmEntityColor.ColorMethod eColorMethod) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmColorBase_setColorMethod(swigCPtr, (int)eColorMethod);
    return ret;
  }

  public virtual bool isByColor() {
    bool ret = pribemexPINVOKE.GcCmColorBase_isByColor(swigCPtr);
    return ret;
  }

  public virtual bool isByLayer() {
    bool ret = pribemexPINVOKE.GcCmColorBase_isByLayer(swigCPtr);
    return ret;
  }

  public virtual bool isByBlock() {
    bool ret = pribemexPINVOKE.GcCmColorBase_isByBlock(swigCPtr);
    return ret;
  }

  public virtual bool isByACI() {
    bool ret = pribemexPINVOKE.GcCmColorBase_isByACI(swigCPtr);
    return ret;
  }

  public virtual bool isByPen() {
    bool ret = pribemexPINVOKE.GcCmColorBase_isByPen(swigCPtr);
    return ret;
  }

  public virtual bool isForeground() {
    bool ret = pribemexPINVOKE.GcCmColorBase_isForeground(swigCPtr);
    return ret;
  }

  public virtual uint color() {
    uint ret = pribemexPINVOKE.GcCmColorBase_color(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The uint is forwarded unchanged to native code, with no range or packing checks on this side.
  /// </summary>
  public virtual Gcad.ErrorStatus setColor(uint color) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmColorBase_setColor(swigCPtr, color);
    return ret;
  }

  /// <summary>
  /// Sets all three channels in one native call instead of three separate setRed, setGreen and
  /// setBlue calls.
  /// </summary>
  public virtual Gcad.ErrorStatus setRGB(byte red, byte green, byte blue) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmColorBase_setRGB(swigCPtr, red, green, blue);
    return ret;
  }

  public virtual Gcad.ErrorStatus setRed(byte red) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmColorBase_setRed(swigCPtr, red);
    return ret;
  }

  public virtual Gcad.ErrorStatus setGreen(byte green) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmColorBase_setGreen(swigCPtr, green);
    return ret;
  }

  public virtual Gcad.ErrorStatus setBlue(byte blue) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmColorBase_setBlue(swigCPtr, blue);
    return ret;
  }

  public virtual byte red() {
    byte ret = pribemexPINVOKE.GcCmColorBase_red(swigCPtr);
    return ret;
  }

  public virtual byte green() {
    byte ret = pribemexPINVOKE.GcCmColorBase_green(swigCPtr);
    return ret;
  }

  public virtual byte blue() {
    byte ret = pribemexPINVOKE.GcCmColorBase_blue(swigCPtr);
    return ret;
  }

  public virtual ushort colorIndex() {
    ushort ret = pribemexPINVOKE.GcCmColorBase_colorIndex(swigCPtr);
    return ret;
  }

  public virtual Gcad.ErrorStatus setColorIndex(ushort colorIndex) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmColorBase_setColorIndex(swigCPtr, colorIndex);
    return ret;
  }

  public virtual ushort penIndex() {
    ushort ret = pribemexPINVOKE.GcCmColorBase_penIndex(swigCPtr);
    return ret;
  }

  public virtual Gcad.ErrorStatus setPenIndex(ushort penIndex) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmColorBase_setPenIndex(swigCPtr, penIndex);
    return ret;
  }

  public virtual Gcad.ErrorStatus setNames(string colorName, string bookName) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmColorBase_setNames__SWIG_0(swigCPtr, colorName, bookName);
    return ret;
  }

  /// <summary>
  /// This overload uses its own native entry point and takes no book name, unlike the two-argument
  /// form above.
  /// </summary>
  public virtual Gcad.ErrorStatus setNames(string colorName) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmColorBase_setNames__SWIG_1(swigCPtr, colorName);
    return ret;
  }

  /// <summary>
  /// Marshalling is left to the P/Invoke declaration, and the string is returned without any null
  /// handling here.
  /// </summary>
  public virtual string colorName() {
    string ret = pribemexPINVOKE.GcCmColorBase_colorName(swigCPtr);
    return ret;
  }

  public virtual string bookName() {
    string ret = pribemexPINVOKE.GcCmColorBase_bookName(swigCPtr);
    return ret;
  }

  public virtual string colorNameForDisplay() {
    string ret = pribemexPINVOKE.GcCmColorBase_colorNameForDisplay(swigCPtr);
    return ret;
  }

  public virtual bool hasColorName() {
    bool ret = pribemexPINVOKE.GcCmColorBase_hasColorName(swigCPtr);
    return ret;
  }

  public virtual bool hasBookName() {
    bool ret = pribemexPINVOKE.GcCmColorBase_hasBookName(swigCPtr);
    return ret;
  }

}
