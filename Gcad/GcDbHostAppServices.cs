/*
 * Wraps a native host application services object so managed code can call it through
 * pribemexPINVOKE. Each instance holds a HandleRef to its native pointer and uses an ownership
 * flag inherited from the base class. Dispose deletes the native object only when that flag is
 * set, and swigRelease clears the flag first so the caller takes over the pointer. Every other
 * method passes swigCPtr to a matching native entry point and converts the result: integer codes
 * are cast back to enums, and returned class pointers become non-owning wrappers, or null when
 * zero.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbHostAppServices : GcDbBaseHostAppServices {
  /// <summary>
  /// Pointer to this class's native object. The HandleRef keeps this wrapper reachable for the
  /// whole of each native call. Dispose resets it to zero, so any call made after disposal passes a
  /// null pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by the Upcast call, while this class keeps the
  /// original for its own calls. When cMemoryOwn is true, Dispose deletes the native object.
  /// </summary>
  public GcDbHostAppServices(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbHostAppServices_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbHostAppServices obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
    // managed exception being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbHostAppServices obj) {
    if (obj != null) {
      // Only an owning wrapper can hand over its pointer; a non-owning one throws.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose, so Dispose only zeroes the handle and does not delete,
      // which keeps the returned pointer valid for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // Under the lock, the flag is checked and cleared in one step, so this wrapper issues the
    // native delete at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbHostAppServices(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers, so later calls cannot reach a native
        // object this wrapper does not control.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class then releases its own upcast handle.
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbHostAppServices_isA(swigCPtr);
    // The descriptor is wrapped as non-owning, so disposing the result never deletes the native
    // class descriptor.
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static new GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbHostAppServices_desc();
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static new GcDbHostAppServices cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbHostAppServices_cast(GcRxObject.getCPtr(inPtr));
    // A zero result gives null. Otherwise the new wrapper does not own the object, and whoever
    // owned inPtr's native object stays responsible for it.
    GcDbHostAppServices ret = (cPtr == IntPtr.Zero) ? null : new GcDbHostAppServices(cPtr, false);
    return ret;
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbHostAppServices_rxInit();
  }

  public override string releaseMarketVersion() {
    return pribemexPINVOKE.GcDbHostAppServices_releaseMarketVersion(swigCPtr);
  }

  public virtual Gcad.ErrorStatus putRemoteFile(string pszURL, string pszLocalFile) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbHostAppServices_putRemoteFile(swigCPtr, pszURL, pszLocalFile);
    return ret;
  }

  public override bool notifyCorruptDrawingFoundOnOpen(GcDbObjectId id, Gcad.ErrorStatus es) {
    bool ret = pribemexPINVOKE.GcDbHostAppServices_notifyCorruptDrawingFoundOnOpen(swigCPtr, GcDbObjectId.getCPtr(id), (int)es);
    // A managed exception recorded during the native call is rethrown here, before the result is
    // returned.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool loadApp(string appName, GcadApp.LoadReasons why, bool printit, bool asCmd) {
    // The LoadReasons value crosses to native code as its integer value.
    bool ret = pribemexPINVOKE.GcDbHostAppServices_loadApp(swigCPtr, appName, (int)why, printit, asCmd);
    return ret;
  }

  public override GcDbHostApplicationServices.ModelerFlavor getModelerFlavor() {
    GcDbHostApplicationServices.ModelerFlavor ret = (GcDbHostApplicationServices.ModelerFlavor)pribemexPINVOKE.GcDbHostAppServices_getModelerFlavor(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The found path is written into pcFullPathOut, which holds nBufferLength characters.
  /// </summary>
  public virtual Gcad.ErrorStatus findFile(System.Text.StringBuilder pcFullPathOut, int nBufferLength, string pcFilename, GcDbDatabase pDb, GcDbHostApplicationServices.FindFileHint hint) {
    // The StringBuilder is marshalled as a writable buffer that native code fills. A null pDb
    // becomes a zero handle through getCPtr, and the hint is passed as an int.
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbHostAppServices_findFile__SWIG_0(swigCPtr, pcFullPathOut, nBufferLength, pcFilename, GcDbDatabase.getCPtr(pDb), (int)hint);
    return ret;
  }

  public virtual Gcad.ErrorStatus findFile(System.Text.StringBuilder pcFullPathOut, int nBufferLength, string pcFilename, GcDbDatabase pDb) {
    // Each shorter overload calls its own native entry, so the omitted database or hint is
    // supplied on the native side rather than here.
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbHostAppServices_findFile__SWIG_1(swigCPtr, pcFullPathOut, nBufferLength, pcFilename, GcDbDatabase.getCPtr(pDb));
    return ret;
  }

  public virtual Gcad.ErrorStatus findFile(System.Text.StringBuilder pcFullPathOut, int nBufferLength, string pcFilename) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbHostAppServices_findFile__SWIG_2(swigCPtr, pcFullPathOut, nBufferLength, pcFilename);
    return ret;
  }

  public override string program() {
    return pribemexPINVOKE.GcDbHostAppServices_program(swigCPtr);
  }

  public override string product() {
    return pribemexPINVOKE.GcDbHostAppServices_product(swigCPtr);
  }

  public override string companyName() {
    return pribemexPINVOKE.GcDbHostAppServices_companyName(swigCPtr);
  }

  public override bool isURL(string pszURL) {
    bool ret = pribemexPINVOKE.GcDbHostAppServices_isURL(swigCPtr, pszURL);
    return ret;
  }

  public override string getFontMapFileName() {
    return pribemexPINVOKE.GcDbHostAppServices_getFontMapFileName(swigCPtr);
  }

  public virtual string getRegistryProductRootKey() {
    return pribemexPINVOKE.GcDbHostAppServices_getRegistryProductRootKey(swigCPtr);
  }

  public override string getColorBookLocation() {
    return pribemexPINVOKE.GcDbHostAppServices_getColorBookLocation(swigCPtr);
  }

}
