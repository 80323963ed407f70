/*
 * Wraps a native text-fragment object so managed code can read and write its fields through
 * pribemexPINVOKE. The wrapper holds a native pointer and an ownership flag. The parameterless
 * constructor allocates a native object and owns it, while the pointer constructor wraps an
 * existing one with whatever ownership the caller states. Every property forwards to one native
 * getter or setter for that pointer. Dispose, the finalizer or swigRelease end the wrapper's hold
 * on the pointer, deleting the native object only while the wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbMTextFragment : IDisposable {
  /// <summary>
  /// Native pointer for every call below; it becomes zero once disposed or released. HandleRef
  /// keeps this wrapper reachable for the duration of each P/Invoke call, so the finalizer cannot
  /// delete the object mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper is responsible for deleting the native object in Dispose; wrappers
  /// made by the property getters below pass false.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Returns the raw pointer without changing ownership; after disposal this is IntPtr.Zero.
  /// </summary>
  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  /// <summary>
  /// Changes who deletes the native object. Clearing the flag makes Dispose only drop the pointer,
  /// while setting it makes Dispose call delete_GcDbMTextFragment on it.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  /// <summary>
  /// With cMemoryOwn true, this wrapper deletes the native object when disposed or finalized.
  /// </summary>
  public GcDbMTextFragment(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native setters receive a null pointer rather than the
  /// call throwing.
  /// </summary>
  public static HandleRef getCPtr(GcDbMTextFragment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. The flag is cleared before Dispose, so Dispose zeroes this
  /// wrapper's handle without deleting anything, and the pointer saved beforehand is returned.
  /// Throws if the wrapper does not own its memory, and a null argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(GcDbMTextFragment obj) {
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~GcDbMTextFragment() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native side has already been released, so the finalizer is suppressed.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zero check together make repeated or concurrent Dispose and finalizer calls
    // delete the native object at most once. The flag is cleared before the delete for the same
    // reason.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbMTextFragment(swigCPtr);
        }
        // The handle is reset even when not owned, so later property calls pass a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Setter passes the value's pointer, or a zero pointer for null, via getCPtr. Getter builds a
  /// new non-owning wrapper on each read and returns null when the native getter returns zero.
  /// </summary>
  public LordeLioPoint3d location {
    set {
      pribemexPINVOKE.GcDbMTextFragment_location_set(swigCPtr, LordeLioPoint3d.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pribemexPINVOKE.GcDbMTextFragment_location_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new LordeLioPoint3d(cPtr, false);
    } 
  }

  public LordeLioVector3d normal {
    set {
      pribemexPINVOKE.GcDbMTextFragment_normal_set(swigCPtr, LordeLioVector3d.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pribemexPINVOKE.GcDbMTextFragment_normal_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new LordeLioVector3d(cPtr, false);
    } 
  }

  public LordeLioVector3d direction {
    set {
      pribemexPINVOKE.GcDbMTextFragment_direction_set(swigCPtr, LordeLioVector3d.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pribemexPINVOKE.GcDbMTextFragment_direction_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new LordeLioVector3d(cPtr, false);
    } 
  }

  public GcString msText {
    set {
      pribemexPINVOKE.GcDbMTextFragment_msText_set(swigCPtr, GcString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pribemexPINVOKE.GcDbMTextFragment_msText_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new GcString(cPtr, false);
    } 
  }

  /// <summary>
  /// String counterpart to msText. The value is marshalled by P/Invoke on each access rather than
  /// wrapped as a GcString.
  /// </summary>
  public string text {
    set {
      pribemexPINVOKE.GcDbMTextFragment_text_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.GcDbMTextFragment_text_get(swigCPtr);
    } 
  }

  public GcString msFont {
    set {
      pribemexPINVOKE.GcDbMTextFragment_msFont_set(swigCPtr, GcString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pribemexPINVOKE.GcDbMTextFragment_msFont_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new GcString(cPtr, false);
    } 
  }

  /// <summary>
  /// Same string-marshalling pattern as text; msFont gives the GcString view.
  /// </summary>
  public string font {
    set {
      pribemexPINVOKE.GcDbMTextFragment_font_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.GcDbMTextFragment_font_get(swigCPtr);
    } 
  }

  public GcString msBigFont {
    set {
      pribemexPINVOKE.GcDbMTextFragment_msBigFont_set(swigCPtr, GcString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pribemexPINVOKE.GcDbMTextFragment_msBigFont_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new GcString(cPtr, false);
    } 
  }

  public string bigfont {
    set {
      pribemexPINVOKE.GcDbMTextFragment_bigfont_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.GcDbMTextFragment_bigfont_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Same wrapping as location: a fresh non-owning LordeLioPoint2d per read, null on a zero
  /// pointer.
  /// </summary>
  public LordeLioPoint2d extents {
    set {
      pribemexPINVOKE.GcDbMTextFragment_extents_set(swigCPtr, LordeLioPoint2d.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pribemexPINVOKE.GcDbMTextFragment_extents_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new LordeLioPoint2d(cPtr, false);
    } 
  }

  /// <summary>
  /// Numeric fields are passed straight through with no range checks in this wrapper.
  /// </summary>
  public double capsHeight {
    set {
      pribemexPINVOKE.GcDbMTextFragment_capsHeight_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.GcDbMTextFragment_capsHeight_get(swigCPtr);
    } 
  }

  public double widthFactor {
    set {
      pribemexPINVOKE.GcDbMTextFragment_widthFactor_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.GcDbMTextFragment_widthFactor_get(swigCPtr);
    } 
  }

  public double obliqueAngle {
    set {
      pribemexPINVOKE.GcDbMTextFragment_obliqueAngle_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.GcDbMTextFragment_obliqueAngle_get(swigCPtr);
    } 
  }

  public double trackingFactor {
    set {
      pribemexPINVOKE.GcDbMTextFragment_trackingFactor_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.GcDbMTextFragment_trackingFactor_get(swigCPtr);
    } 
  }

  public GcCmEntityColor color {
    set {
      pribemexPINVOKE.GcDbMTextFragment_color_set(swigCPtr, GcCmEntityColor.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pribemexPINVOKE.GcDbMTextFragment_color_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new GcCmEntityColor(cPtr, false);
    } 
  }

  /// <summary>
  /// Unsigned values pass unchanged to the native field and back.
  /// </summary>
  public uint stackTop {
    set {
      pribemexPINVOKE.GcDbMTextFragment_stackTop_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.GcDbMTextFragment_stackTop_get(swigCPtr);
    } 
  }

  public uint stackBottom {
    set {
      pribemexPINVOKE.GcDbMTextFragment_stackBottom_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.GcDbMTextFragment_stackBottom_get(swigCPtr);
    } 
  }

  public uint underlined {
    set {
      pribemexPINVOKE.GcDbMTextFragment_underlined_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.GcDbMTextFragment_underlined_get(swigCPtr);
    } 
  }

  public uint overlined {
    set {
      pribemexPINVOKE.GcDbMTextFragment_overlined_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.GcDbMTextFragment_overlined_get(swigCPtr);
    } 
  }

  public uint strikethrough {
    set {
      pribemexPINVOKE.GcDbMTextFragment_strikethrough_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.GcDbMTextFragment_strikethrough_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Same non-owning wrapper pattern as location; each read returns a separate wrapper object.
  /// </summary>
  public LordeLioPoint3d underPoints {
    set {
      pribemexPINVOKE.GcDbMTextFragment_underPoints_set(swigCPtr, LordeLioPoint3d.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pribemexPINVOKE.GcDbMTextFragment_underPoints_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new LordeLioPoint3d(cPtr, false);
    } 
  }

  public LordeLioPoint3d overPoints {
    set {
      pribemexPINVOKE.GcDbMTextFragment_overPoints_set(swigCPtr, LordeLioPoint3d.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pribemexPINVOKE.GcDbMTextFragment_overPoints_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new LordeLioPoint3d(cPtr, false);
    } 
  }

  public LordeLioPoint3d strikePoints {
    set {
      pribemexPINVOKE.GcDbMTextFragment_strikePoints_set(swigCPtr, LordeLioPoint3d.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pribemexPINVOKE.GcDbMTextFragment_strikePoints_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new LordeLioPoint3d(cPtr, false);
    } 
  }

  public GcString msFontName {
    set {
      pribemexPINVOKE.GcDbMTextFragment_msFontName_set(swigCPtr, GcString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pribemexPINVOKE.GcDbMTextFragment_msFontName_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new GcString(cPtr, false);
    } 
  }

  public string fontname {
    set {
      pribemexPINVOKE.GcDbMTextFragment_fontname_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.GcDbMTextFragment_fontname_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Booleans are marshalled directly on every get and set, with no caching.
  /// </summary>
  public bool bold {
    set {
      pribemexPINVOKE.GcDbMTextFragment_bold_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.GcDbMTextFragment_bold_get(swigCPtr);
    } 
  }

  public bool italic {
    set {
      pribemexPINVOKE.GcDbMTextFragment_italic_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.GcDbMTextFragment_italic_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a native object with new_GcDbMTextFragment and takes ownership, so Dispose or the
  /// finalizer deletes it.
  /// </summary>
  public GcDbMTextFragment() : this(pribemexPINVOKE.new_GcDbMTextFragment(), true) {
  }

}
