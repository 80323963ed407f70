/*
 * Wraps the service a selection filter receives and forwards reads and changes of the current
 * selection to native calls. Because the engine lends it for one callback, wrappers normally take
 * it without ownership, and the methods should not be called once that callback returns. ssNameX
 * is the one method that rewraps a native pointer handed back through a reference.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The native service that a selection-set filter receives to read and change the selection being
/// made. It is borrowed from the engine for the length of one callback.
/// </summary>
public class GcEdSelectionSetService : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GcEdSelectionSetService(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcEdSelectionSetService obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GcEdSelectionSetService() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcEdSelectionSetService(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Gcad.ErrorStatus ssNameX(bool bIsSubSelectionIndex, int index, ref resbuf result) {
    // result_ starts as the pointer of the passed list, or zero when result is null. The native
    // call may replace it through the reference.
    IntPtr result_ = resbuf.getCPtr(result).Handle;
    try {
      // The finally rewraps result_ even if the call throws, so result always matches the pointer
      // the native side left. A zero pointer yields null.
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcEdSelectionSetService_ssNameX(swigCPtr, bIsSubSelectionIndex, index, ref result_);
    } finally {
      // The list is the caller's to release with gcutRelRb, so the wrapper does not own it.
      result = (result_ == IntPtr.Zero) ? null : new resbuf(result_, false);
    }
  }

  public Gcad.ErrorStatus ssNameSubentities(bool bIsSubSelectionIndex, int index, GcDbFullSubentPathArray subEntities) {
    // The array goes by pointer, so the caller creates it and disposes of it.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcEdSelectionSetService_ssNameSubentities(swigCPtr, bIsSubSelectionIndex, index, GcDbFullSubentPathArray.getCPtr(subEntities));
  }

  public Gcad.ErrorStatus add(resbuf ssnameXList) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcEdSelectionSetService_add(swigCPtr, resbuf.getCPtr(ssnameXList));
  }

  public Gcad.ErrorStatus remove(int index) {
    // The index passes straight through; no range is checked on the managed side.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcEdSelectionSetService_remove(swigCPtr, index);
  }

  public Gcad.ErrorStatus removeSubentity(int entityIndex, int subEntityIndex) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcEdSelectionSetService_removeSubentity(swigCPtr, entityIndex, subEntityIndex);
  }

  public Gcad.ErrorStatus highlight(int subSelectionIndex, GcDbFullSubentPath path) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcEdSelectionSetService_highlight(swigCPtr, subSelectionIndex, GcDbFullSubentPath.getCPtr(path));
  }

}
