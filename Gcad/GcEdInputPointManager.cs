/*
 * Wraps a document's native input point manager and forwards the forced-pick switches and the
 * count query to native calls. Dispose deletes the manager only when the wrapper was created as
 * owner, and afterwards zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The native input point manager of a document. The forced pick is counted, so each turnOn pairs
/// with a turnOff.
/// </summary>
public class GcEdInputPointManager : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// A false cMemoryOwn leaves the manager to its document; true makes Dispose delete it.
  /// </summary>
  public GcEdInputPointManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcEdInputPointManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GcEdInputPointManager() {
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
          pribemexPINVOKE.delete_GcEdInputPointManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Gcad.ErrorStatus turnOnForcedPick() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcEdInputPointManager_turnOnForcedPick(swigCPtr);
  }

  public Gcad.ErrorStatus turnOffForcedPick() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcEdInputPointManager_turnOffForcedPick(swigCPtr);
  }

  /// <summary>
  /// The count is read fresh from native, so a caller can check that its turnOn and turnOff calls
  /// balance.
  /// </summary>
  public int forcedPickCount() {
    return pribemexPINVOKE.GcEdInputPointManager_forcedPickCount(swigCPtr);
  }

}
