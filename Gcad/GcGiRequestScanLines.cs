
/*
 * Wraps a native object behind a managed one and forwards every property get and set straight to a
 * matching pribemexPINVOKE accessor, so no field value is held on the managed side. The
 * constructor stores the native pointer and a flag saying whether this wrapper must delete it.
 * Point and matrix members come back as new non-owning wrappers, enums cross as int, and raw
 * pointers cross as IntPtr unchanged. Dispose, the finalizer and swigRelease share the handle and
 * ownership flag, so the native delete runs at most once and only while the flag is set.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiRequestScanLines : global::System.IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, which keeps the wrapper reachable during each
  /// native call; it becomes zero once disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object; cleared before deletion
  /// and when ownership is handed off.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Returns the raw pointer, which is zero after Dispose or swigRelease.
  /// </summary>
  public IntPtr getGcIntPtr(){
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn(){
    return swigCMemOwn;
  }

  /// <summary>
  /// Setting this to false leaves deletion of the native object to whoever else holds the pointer;
  /// Dispose and the finalizer then only zero the handle.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn){
    this.swigCMemOwn = isCMemOwn;
  }

  /// <summary>
  /// The pointer is taken as-is; with cMemoryOwn true, disposing this wrapper deletes the native
  /// object.
  /// </summary>
  public GcGiRequestScanLines(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null through to native code without
  /// a check of their own.
  /// </summary>
  public static HandleRef getCPtr(GcGiRequestScanLines obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to the caller: ownership is cleared before Dispose, so Dispose only
  /// zeroes this wrapper's handle, and the saved handle is returned still referring to the
  /// undeleted native object.
  /// </summary>
  public static HandleRef swigRelease(GcGiRequestScanLines obj) {
    if (obj != null) {
      // A wrapper that does not own its object has no ownership to give away, so this throws
      // instead of returning the pointer.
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
  /// Runs only if Dispose was never called, and takes the same path because the disposing argument
  /// is not read.
  /// </summary>
  ~GcGiRequestScanLines() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Skips finalization after an explicit Dispose; a later finalizer run would find the handle
    // already zero anyway.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls on the same wrapper, so the delete cannot run
    // twice.
    lock(this) {
      // A zero handle means the wrapper is already disposed or released, which makes repeated
      // calls no-ops.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so no later pass through this block can
          // repeat it.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiRequestScanLines(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  // Changed the public constructors to create the object
  //  on the unmanged side instead of creation in c#
  public GcGiRequestScanLines() : this(pribemexPINVOKE.new_GcGiRequestScanLines(), true) {
  }

  /// <summary>
  /// Each read or write is a separate native call; after Dispose the properties pass the zeroed
  /// handle.
  /// </summary>
  public uint mPixelMinX { set {
      pribemexPINVOKE.GcGiRequestScanLines_mPixelMinX_set(swigCPtr, value);
    } 
    get {
      uint ret = pribemexPINVOKE.GcGiRequestScanLines_mPixelMinX_get(swigCPtr);
      return ret;
    } 
  }

  public uint mPixelMinY { set {
      pribemexPINVOKE.GcGiRequestScanLines_mPixelMinY_set(swigCPtr, value);
    } 
    get {
      uint ret = pribemexPINVOKE.GcGiRequestScanLines_mPixelMinY_get(swigCPtr);
      return ret;
    } 
  }

  public uint mPixelMaxX { set {
      pribemexPINVOKE.GcGiRequestScanLines_mPixelMaxX_set(swigCPtr, value);
    } 
    get {
      uint ret = pribemexPINVOKE.GcGiRequestScanLines_mPixelMaxX_get(swigCPtr);
      return ret;
    } 
  }

  public uint mPixelMaxY { set {
      pribemexPINVOKE.GcGiRequestScanLines_mPixelMaxY_set(swigCPtr, value);
    } 
    get {
      uint ret = pribemexPINVOKE.GcGiRequestScanLines_mPixelMaxY_get(swigCPtr);
      return ret;
    } 
  }

  public LordeLioPoint2d mLowerLeft { set {
      // The native setter receives the handle of the given point wrapper.
      pribemexPINVOKE.GcGiRequestScanLines_mLowerLeft_set(swigCPtr, LordeLioPoint2d.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pribemexPINVOKE.GcGiRequestScanLines_mLowerLeft_get(swigCPtr);
      // A zero native pointer yields null; otherwise each read builds a new wrapper with its
      // ownership flag false, pointing at the native point.
      LordeLioPoint2d ret = (cPtr == IntPtr.Zero) ? null : new LordeLioPoint2d(cPtr, false);
      return ret;
    } 
  }

  public LordeLioPoint2d mUpperRight { set {
      pribemexPINVOKE.GcGiRequestScanLines_mUpperRight_set(swigCPtr, LordeLioPoint2d.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pribemexPINVOKE.GcGiRequestScanLines_mUpperRight_get(swigCPtr);
      LordeLioPoint2d ret = (cPtr == IntPtr.Zero) ? null : new LordeLioPoint2d(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The pointer passes through unchanged, and this class neither allocates nor frees the memory it
  /// refers to.
  /// </summary>
  public IntPtr mpImageId { set {
      pribemexPINVOKE.GcGiRequestScanLines_mpImageId_set(swigCPtr, value);
    } 
    get {
      IntPtr ret = pribemexPINVOKE.GcGiRequestScanLines_mpImageId_get(swigCPtr);
      return ret;
    } 
  }

  public GcGiImageOrg mImageOrg { set {
      // The enum is cast to int without a range check, so an undefined value reaches native code
      // as its number.
      pribemexPINVOKE.GcGiRequestScanLines_mImageOrg_set(swigCPtr, (int)value);
    } 
    get {
      // The int is cast back without validation; a native value with no named member still comes
      // back as that enum type.
      GcGiImageOrg ret = (GcGiImageOrg)pribemexPINVOKE.GcGiRequestScanLines_mImageOrg_get(swigCPtr);
      return ret;
    } 
  }

  public GcGiImageOrient mImageOrient { set {
      pribemexPINVOKE.GcGiRequestScanLines_mImageOrient_set(swigCPtr, (int)value);
    } 
    get {
      GcGiImageOrient ret = (GcGiImageOrient)pribemexPINVOKE.GcGiRequestScanLines_mImageOrient_get(swigCPtr);
      return ret;
    } 
  }

  public short mWindowId { set {
      pribemexPINVOKE.GcGiRequestScanLines_mWindowId_set(swigCPtr, value);
    } 
    get {
      short ret = pribemexPINVOKE.GcGiRequestScanLines_mWindowId_get(swigCPtr);
      return ret;
    } 
  }

  public short mColorDepth { set {
      pribemexPINVOKE.GcGiRequestScanLines_mColorDepth_set(swigCPtr, value);
    } 
    get {
      short ret = pribemexPINVOKE.GcGiRequestScanLines_mColorDepth_get(swigCPtr);
      return ret;
    } 
  }

  public int mPaletteIncarnation { set {
      pribemexPINVOKE.GcGiRequestScanLines_mPaletteIncarnation_set(swigCPtr, value);
    } 
    get {
      int ret = pribemexPINVOKE.GcGiRequestScanLines_mPaletteIncarnation_get(swigCPtr);
      return ret;
    } 
  }

  public IntPtr mpPalette { set {
      pribemexPINVOKE.GcGiRequestScanLines_mpPalette_set(swigCPtr, value);
    } 
    get {
      IntPtr ret = pribemexPINVOKE.GcGiRequestScanLines_mpPalette_get(swigCPtr);
      return ret;
    } 
  }

  public short mIsDisplay { set {
      pribemexPINVOKE.GcGiRequestScanLines_mIsDisplay_set(swigCPtr, value);
    } 
    get {
      short ret = pribemexPINVOKE.GcGiRequestScanLines_mIsDisplay_get(swigCPtr);
      return ret;
    } 
  }

  public double mRasterRatio { set {
      pribemexPINVOKE.GcGiRequestScanLines_mRasterRatio_set(swigCPtr, value);
    } 
    get {
      double ret = pribemexPINVOKE.GcGiRequestScanLines_mRasterRatio_get(swigCPtr);
      return ret;
    } 
  }

  public LordeLioMatrix2d mPixelToDc { set {
      pribemexPINVOKE.GcGiRequestScanLines_mPixelToDc_set(swigCPtr, LordeLioMatrix2d.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pribemexPINVOKE.GcGiRequestScanLines_mPixelToDc_get(swigCPtr);
      // Same rule as the point getters: null for a zero pointer, otherwise a fresh wrapper with
      // its ownership flag false on each read.
      LordeLioMatrix2d ret = (cPtr == IntPtr.Zero) ? null : new LordeLioMatrix2d(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Uses the nested ImagePaletteType, sent and received as its int value.
  /// </summary>
  public GcGiRequestScanLines.ImagePaletteType mPaletteType { set {
      pribemexPINVOKE.GcGiRequestScanLines_mPaletteType_set(swigCPtr, (int)value);
    } 
    get {
      GcGiRequestScanLines.ImagePaletteType ret = (GcGiRequestScanLines.ImagePaletteType)pribemexPINVOKE.GcGiRequestScanLines_mPaletteType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A raw pointer both ways; any size or lifetime rules for its memory lie outside this class.
  /// </summary>
  public IntPtr mpDataBuffer { set {
      pribemexPINVOKE.GcGiRequestScanLines_mpDataBuffer_set(swigCPtr, value);
    } 
    get {
      IntPtr ret = pribemexPINVOKE.GcGiRequestScanLines_mpDataBuffer_get(swigCPtr);
      return ret;
    } 
  }

  public int mRowWidth { set {
      pribemexPINVOKE.GcGiRequestScanLines_mRowWidth_set(swigCPtr, value);
    } 
    get {
      int ret = pribemexPINVOKE.GcGiRequestScanLines_mRowWidth_get(swigCPtr);
      return ret;
    } 
  }

  public int mNumRows { set {
      pribemexPINVOKE.GcGiRequestScanLines_mNumRows_set(swigCPtr, value);
    } 
    get {
      int ret = pribemexPINVOKE.GcGiRequestScanLines_mNumRows_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A raw pointer like mpDataBuffer; mnContours and mpCounts below are separate fields with their
  /// own native accessors.
  /// </summary>
  public IntPtr mpBoundaryPoints { set {
      pribemexPINVOKE.GcGiRequestScanLines_mpBoundaryPoints_set(swigCPtr, value);
    } 
    get {
      IntPtr ret = pribemexPINVOKE.GcGiRequestScanLines_mpBoundaryPoints_get(swigCPtr);
      return ret;
    } 
  }

  public uint mnContours { set {
      pribemexPINVOKE.GcGiRequestScanLines_mnContours_set(swigCPtr, value);
    } 
    get {
      uint ret = pribemexPINVOKE.GcGiRequestScanLines_mnContours_get(swigCPtr);
      return ret;
    } 
  }

  public IntPtr mpCounts { set {
      pribemexPINVOKE.GcGiRequestScanLines_mpCounts_set(swigCPtr, value);
    } 
    get {
      IntPtr ret = pribemexPINVOKE.GcGiRequestScanLines_mpCounts_get(swigCPtr);
      return ret;
    } 
  }

  public GcGiScaleType mScalingType { set {
      pribemexPINVOKE.GcGiRequestScanLines_mScalingType_set(swigCPtr, (int)value);
    } 
    get {
      GcGiScaleType ret = (GcGiScaleType)pribemexPINVOKE.GcGiRequestScanLines_mScalingType_get(swigCPtr);
      return ret;
    } 
  }

  public GcGiScaleFilterType mScaleFilterType { set {
      pribemexPINVOKE.GcGiRequestScanLines_mScaleFilterType_set(swigCPtr, (int)value);
    } 
    get {
      GcGiScaleFilterType ret = (GcGiScaleFilterType)pribemexPINVOKE.GcGiRequestScanLines_mScaleFilterType_get(swigCPtr);
      return ret;
    } 
  }

  public GcGiRotationFilterType mRotationFilterType { set {
      pribemexPINVOKE.GcGiRequestScanLines_mRotationFilterType_set(swigCPtr, (int)value);
    } 
    get {
      GcGiRotationFilterType ret = (GcGiRotationFilterType)pribemexPINVOKE.GcGiRequestScanLines_mRotationFilterType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A short on both sides, so values outside the short range cannot be set from here.
  /// </summary>
  public short mnTotalChunks { set {
      pribemexPINVOKE.GcGiRequestScanLines_mnTotalChunks_set(swigCPtr, value);
    } 
    get {
      short ret = pribemexPINVOKE.GcGiRequestScanLines_mnTotalChunks_get(swigCPtr);
      return ret;
    } 
  }

  public short mnThisChunk { set {
      pribemexPINVOKE.GcGiRequestScanLines_mnThisChunk_set(swigCPtr, value);
    } 
    get {
      short ret = pribemexPINVOKE.GcGiRequestScanLines_mnThisChunk_get(swigCPtr);
      return ret;
    } 
  }

  public enum IEColorSystem {
    kBitonal = 0,
    kCMY = 1,
    kCMYK = 2,
    kRGB = 3
  }

  public enum IEDitherMethod {
    kIEAnyPalette = 0,
    kCustomDithering = 1,
    kCustomDitheringMethod = 2
  }

  /// <summary>
  /// The numeric values listed here are what cross the native boundary through mPaletteType, so
  /// they must match the native side.
  /// </summary>
  public enum ImagePaletteType {
    kFromDevice = 0,
    kFromIeWholeImage = 1
  }

}

