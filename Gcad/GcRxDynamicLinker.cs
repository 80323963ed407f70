/*
 * Exposes a native dynamic linker to managed code. Through it, code loads and unloads modules and
 * apps, registers services and apps, looks up symbol addresses, reads and sets lock, busy and
 * MDI-aware state, and attaches reactors. Each method passes swigCPtr and its arguments to a
 * pribemexPINVOKE entry point and returns the native result. Enum values cross as ints, and the
 * objects returned by isA, desc, cast and registerService come back in wrappers that do not own
 * them. Overloads that drop a trailing argument call a separate native entry point rather than
 * filling in a default here.
 */
using System;
using System.Runtime.InteropServices;

public class GcRxDynamicLinker : GcRxObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer, and swigCPtr keeps the original one.
  /// </summary>
  public GcRxDynamicLinker(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcRxDynamicLinker_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcRxDynamicLinker obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless this wrapper owns the native linker. Ownership is cleared before Dispose, so the
  /// object is handed over rather than deleted.
  /// </summary>
  public static HandleRef swigRelease(GcRxDynamicLinker obj) {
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
  /// Deletes the native linker only if this wrapper owns it. Wrappers built by cast own nothing, so
  /// disposing them leaves the linker in place.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcRxDynamicLinker(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcRxDynamicLinker_isA(swigCPtr);
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcRxDynamicLinker_desc();
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  /// <summary>
  /// A zero pointer from the native cast gives null. Otherwise the result is a second wrapper over
  /// the returned pointer that does not own it, so ownership stays with whatever owned inPtr.
  /// </summary>
  public new static GcRxDynamicLinker cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcRxDynamicLinker_cast(GcRxObject.getCPtr(inPtr));
    GcRxDynamicLinker ret = (cPtr == IntPtr.Zero) ? null : new GcRxDynamicLinker(cPtr, false);
    return ret;
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcRxDynamicLinker_rxInit();
  }

  /// <summary>
  /// Returns the raw address as an IntPtr with no wrapping.
  /// </summary>
  public virtual IntPtr getSymbolAddress(string serviceName, string symbol) {
    IntPtr ret = pribemexPINVOKE.GcRxDynamicLinker_getSymbolAddress__SWIG_0(swigCPtr, serviceName, symbol);
    return ret;
  }

  public virtual bool initListedModules(string fileName) {
    bool ret = pribemexPINVOKE.GcRxDynamicLinker_initListedModules(swigCPtr, fileName);
    return ret;
  }

  /// <summary>
  /// The result is the native success flag. printit and asCmd pass through unchanged.
  /// </summary>
  public virtual bool loadModule(string fileName, bool printit, bool asCmd) {
    bool ret = pribemexPINVOKE.GcRxDynamicLinker_loadModule__SWIG_0(swigCPtr, fileName, printit, asCmd);
    return ret;
  }

  /// <summary>
  /// Calls the __SWIG_1 entry, so whatever stands in for asCmd is chosen on the native side.
  /// </summary>
  public virtual bool loadModule(string fileName, bool printit) {
    bool ret = pribemexPINVOKE.GcRxDynamicLinker_loadModule__SWIG_1(swigCPtr, fileName, printit);
    return ret;
  }

  /// <summary>
  /// LoadReasons crosses as its int value, so the enum's numbers must match the native ones.
  /// </summary>
  public virtual bool loadApp(string appName, GcadApp.LoadReasons al, bool printit, bool asCmd) {
    bool ret = pribemexPINVOKE.GcRxDynamicLinker_loadApp__SWIG_0(swigCPtr, appName, (int)al, printit, asCmd);
    return ret;
  }

  public virtual bool loadApp(string appName, GcadApp.LoadReasons al, bool printit) {
    bool ret = pribemexPINVOKE.GcRxDynamicLinker_loadApp__SWIG_1(swigCPtr, appName, (int)al, printit);
    return ret;
  }

  /// <summary>
  /// serviceObj goes over by handle only, and null sends a zero handle. The returned wrapper does
  /// not own its object, and a zero pointer gives null.
  /// </summary>
  public virtual GcRxObject registerService(string serviceName, GcRxService serviceObj) {
    IntPtr cPtr = pribemexPINVOKE.GcRxDynamicLinker_registerService(swigCPtr, serviceName, GcRxService.getCPtr(serviceObj));
    GcRxObject ret = (cPtr == IntPtr.Zero) ? null : new GcRxObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// fileName is passed as given. The overload below omits asCmd and uses a separate native entry.
  /// </summary>
  public virtual bool unloadModule(string fileName, bool asCmd) {
    bool ret = pribemexPINVOKE.GcRxDynamicLinker_unloadModule__SWIG_0(swigCPtr, fileName, asCmd);
    return ret;
  }

  public virtual bool unloadModule(string fileName) {
    bool ret = pribemexPINVOKE.GcRxDynamicLinker_unloadModule__SWIG_1(swigCPtr, fileName);
    return ret;
  }

  public virtual bool unloadApp(string appName, bool asCmd) {
    bool ret = pribemexPINVOKE.GcRxDynamicLinker_unloadApp__SWIG_0(swigCPtr, appName, asCmd);
    return ret;
  }

  public virtual bool unloadApp(string appName) {
    bool ret = pribemexPINVOKE.GcRxDynamicLinker_unloadApp__SWIG_1(swigCPtr, appName);
    return ret;
  }

  /// <summary>
  /// Only the reactor's handle is passed, and this wrapper keeps no managed reference to it.
  /// Disposing an owning reactor wrapper deletes its native object, and a null reactor sends a zero
  /// handle.
  /// </summary>
  public virtual void addReactor(GcRxDLinkerReactor newReactor) {
    pribemexPINVOKE.GcRxDynamicLinker_addReactor(swigCPtr, GcRxDLinkerReactor.getCPtr(newReactor));
  }

  /// <summary>
  /// Removal is matched by the native handle, so pass the same reactor object that was added.
  /// </summary>
  public virtual void removeReactor(GcRxDLinkerReactor oldReactor) {
    pribemexPINVOKE.GcRxDynamicLinker_removeReactor(swigCPtr, GcRxDLinkerReactor.getCPtr(oldReactor));
  }

  public virtual bool isApplicationLocked(string modulename) {
    bool ret = pribemexPINVOKE.GcRxDynamicLinker_isApplicationLocked(swigCPtr, modulename);
    return ret;
  }

  /// <summary>
  /// appId is passed through as a raw pointer with no conversion. The registerAppMDIAware methods
  /// below do the same.
  /// </summary>
  public virtual bool lockApplication(IntPtr appId) {
    bool ret = pribemexPINVOKE.GcRxDynamicLinker_lockApplication(swigCPtr, appId);
    return ret;
  }

  public virtual bool unlockApplication(IntPtr appId) {
    bool ret = pribemexPINVOKE.GcRxDynamicLinker_unlockApplication(swigCPtr, appId);
    return ret;
  }

  public virtual bool isAppMDIAware(string modulename) {
    bool ret = pribemexPINVOKE.GcRxDynamicLinker_isAppMDIAware(swigCPtr, modulename);
    return ret;
  }

  public virtual bool registerAppMDIAware(IntPtr appId) {
    bool ret = pribemexPINVOKE.GcRxDynamicLinker_registerAppMDIAware(swigCPtr, appId);
    return ret;
  }

  public virtual bool registerAppNotMDIAware(IntPtr appId) {
    bool ret = pribemexPINVOKE.GcRxDynamicLinker_registerAppNotMDIAware(swigCPtr, appId);
    return ret;
  }

  public virtual bool isAppBusy(string modulename) {
    bool ret = pribemexPINVOKE.GcRxDynamicLinker_isAppBusy(swigCPtr, modulename);
    return ret;
  }

  /// <summary>
  /// bBusyFlag is forwarded as given. Nothing is returned, so any native failure is not reported
  /// here.
  /// </summary>
  public virtual void setAppBusy(string modulename, bool bBusyFlag) {
    pribemexPINVOKE.GcRxDynamicLinker_setAppBusy(swigCPtr, modulename, bBusyFlag);
  }

  /// <summary>
  /// The native int status is cast to ErrorStatus, so a number with no named member still comes
  /// through as that number.
  /// </summary>
  public virtual GcadApp.ErrorStatus registerApp(GcadApp.LoadReasons alr, string logicalName, IntPtr entryPoint) {
    GcadApp.ErrorStatus ret = (GcadApp.ErrorStatus)pribemexPINVOKE.GcRxDynamicLinker_registerApp__SWIG_0(swigCPtr, (int)alr, logicalName, entryPoint);
    return ret;
  }

  /// <summary>
  /// Omits entryPoint and calls a separate native entry. The status is cast the same way as above.
  /// </summary>
  public virtual GcadApp.ErrorStatus registerApp(GcadApp.LoadReasons alr, string logicalName) {
    GcadApp.ErrorStatus ret = (GcadApp.ErrorStatus)pribemexPINVOKE.GcRxDynamicLinker_registerApp__SWIG_1(swigCPtr, (int)alr, logicalName);
    return ret;
  }

  /// <summary>
  /// Returns the native status for logicalName, cast to ErrorStatus.
  /// </summary>
  public virtual GcadApp.ErrorStatus unregisterApp(string logicalName) {
    GcadApp.ErrorStatus ret = (GcadApp.ErrorStatus)pribemexPINVOKE.GcRxDynamicLinker_unregisterApp(swigCPtr, logicalName);
    return ret;
  }

}
