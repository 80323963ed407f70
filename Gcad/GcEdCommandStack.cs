/*
 * Wraps the native command stack. Registration, lookups, reordering and removal each pass the
 * stack's native pointer to a pribemexPINVOKE call. Every lookup returns a non-owning GcEdCommand
 * wrapper, or null when the native call gives a zero pointer, so callers must check for null.
 * Reordering and removal report their outcome as a Gcad.ErrorStatus value instead of throwing.
 */
using System;
using System.Runtime.InteropServices;

public class GcEdCommandStack : GcRxObject {
  /// <summary>
  /// Raw pointer for this type, separate from the upcast pointer given to GcRxObject. Dispose sets
  /// it back to zero.
  /// </summary>
  private HandleRef swigCPtr;

  public GcEdCommandStack(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcEdCommandStack_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcEdCommandStack obj) {
    if (obj != null) {
      return obj.swigCPtr;
    }
    return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Transfers ownership out. The flag is cleared first so the Dispose that follows zeroes the
  /// handle without deleting the native stack. The caller then holds the returned pointer.
  /// Non-owning wrappers throw, and null gives a zero handle.
  /// </summary>
  public static HandleRef swigRelease(GcEdCommandStack obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Once the handle is zero, later Dispose calls skip the delete and only reach base.Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcEdCommandStack(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcEdCommandStack_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static new GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcEdCommandStack_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// A zero pointer from the native cast becomes null, so a failed cast shows up as null and not as
  /// an exception. The wrapper it returns does not own its memory.
  /// </summary>
  new public static GcEdCommandStack cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcEdCommandStack_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcEdCommandStack(cPtr, false);
  }

  new public static void rxInit() {
    pribemexPINVOKE.GcEdCommandStack_rxInit();
  }

  /// <summary>
  /// Registers a command group. Both out dictionaries are set in finally so they are assigned even
  /// when the native call throws; a zero pointer gives null. As with the lookups, these wrappers do not
  /// own their memory, so disposing them never deletes the native dictionaries.
  /// </summary>
  public virtual bool atPut(string cmdGroupName, out GcRxDictionary cmdsGlobal, out GcRxDictionary cmdsLocal) {
    // Both pointers start at zero, so if the native call throws before writing them, the finally
    // block gives null for both outputs.
    IntPtr cmdsGlobal_pointer = IntPtr.Zero;
    IntPtr cmdsLocal_pointer = IntPtr.Zero;
    try {
      return pribemexPINVOKE.GcEdCommandStack_atPut(swigCPtr, cmdGroupName, out cmdsGlobal_pointer, out cmdsLocal_pointer);
    }
    finally {
      cmdsGlobal = (cmdsGlobal_pointer == IntPtr.Zero) ? null : new GcRxDictionary(cmdsGlobal_pointer, false);
      cmdsLocal = (cmdsLocal_pointer == IntPtr.Zero) ? null : new GcRxDictionary(cmdsLocal_pointer, false);
    }
  }

  public virtual GcEdCommand lookupGlobalCmd(string cmdName) {
    IntPtr cPtr = pribemexPINVOKE.GcEdCommandStack_lookupGlobalCmd(swigCPtr, cmdName);
    return (cPtr == IntPtr.Zero) ? null : new GcEdCommand(cPtr, false);
  }

  public virtual GcEdCommand lookupLocalCmd(string cmdName) {
    IntPtr cPtr = pribemexPINVOKE.GcEdCommandStack_lookupLocalCmd(swigCPtr, cmdName);
    return (cPtr == IntPtr.Zero) ? null : new GcEdCommand(cPtr, false);
  }

  /// <summary>
  /// The lookupCmd overloads differ only in how many flags they pass. Each one calls its own native
  /// entry point and returns null for a zero pointer.
  /// </summary>
  public virtual GcEdCommand lookupCmd(string cmdName, bool globalFlag) {
    IntPtr cPtr = pribemexPINVOKE.GcEdCommandStack_lookupCmd__SWIG_0(swigCPtr, cmdName, globalFlag);
    return (cPtr == IntPtr.Zero) ? null : new GcEdCommand(cPtr, false);
  }

  public virtual GcEdCommand lookupCmd(string cmdName, bool globalFlag, bool allGroupsFlag) {
    IntPtr cPtr = pribemexPINVOKE.GcEdCommandStack_lookupCmd__SWIG_1(swigCPtr, cmdName, globalFlag, allGroupsFlag);
    return (cPtr == IntPtr.Zero) ? null : new GcEdCommand(cPtr, false);
  }

  public virtual GcEdCommand lookupCmd(string cmdName, bool globalFlag, bool allGroupsFlag, bool skipUndefed) {
    IntPtr cPtr = pribemexPINVOKE.GcEdCommandStack_lookupCmd__SWIG_2(swigCPtr, cmdName, globalFlag, allGroupsFlag, skipUndefed);
    return (cPtr == IntPtr.Zero) ? null : new GcEdCommand(cPtr, false);
  }

  /// <summary>
  /// skipFlags is passed through as a raw int. The overload without match calls a separate native
  /// entry point; no managed default is filled in for it.
  /// </summary>
  public virtual GcEdCommand lookupCmd2(string cmdName, bool globalFlag, bool allGroupsFlag, int skipFlags, bool match) {
    IntPtr cPtr = pribemexPINVOKE.GcEdCommandStack_lookupCmd2__SWIG_0(swigCPtr, cmdName, globalFlag, allGroupsFlag, skipFlags, match);
    return (cPtr == IntPtr.Zero) ? null : new GcEdCommand(cPtr, false);
  }

  public virtual GcEdCommand lookupCmd2(string cmdName, bool globalFlag, bool allGroupsFlag, int skipFlags) {
    IntPtr cPtr = pribemexPINVOKE.GcEdCommandStack_lookupCmd2__SWIG_1(swigCPtr, cmdName, globalFlag, allGroupsFlag, skipFlags);
    return (cPtr == IntPtr.Zero) ? null : new GcEdCommand(cPtr, false);
  }

  public virtual Gcad.ErrorStatus popGroupToTop(string cmdGroupName) {
    // The native int is cast straight to the enum. C# does not check the value, so a code with no
    // named member still comes back as its number.
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcEdCommandStack_popGroupToTop(swigCPtr, cmdGroupName);
    return ret;
  }

  public virtual Gcad.ErrorStatus removeCmd(string cmdGroupName, string cmdGlobalName) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcEdCommandStack_removeCmd(swigCPtr, cmdGroupName, cmdGlobalName);
    return ret;
  }

  /// <summary>
  /// Uses the same unchecked enum cast as popGroupToTop and removeCmd.
  /// </summary>
  public virtual Gcad.ErrorStatus removeGroup(string groupName) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcEdCommandStack_removeGroup(swigCPtr, groupName);
    return ret;
  }

}
