/*
 * Managed adapter, derived from GcEdSSGetFilter2, that hands delegates to a native object, one per
 * event kind. It has begin and end setters for point, angle, distance, orientation, corner,
 * string, keyword, integer and real events, for entsel, nentsel and SSGet, and for the quiescent
 * state, plus two ending setters and two SSGet filter setters. Each setter forwards its delegate
 * unchanged to its own pribemexPINVOKE entry point, and the adapter stores none of them. Its only
 * state is the handle and the inherited ownership flag, which govern disposal as in the other
 * wrappers.
 */
using System;
using System.Runtime.InteropServices;

public class GcMgInputContextReactorAdapter : GcEdSSGetFilter2 {
  /// <summary>
  /// Hides the base handle; it holds the pointer as passed, while GcEdSSGetFilter2 receives the
  /// upcast one.
  /// </summary>
  internal new HandleRef swigCPtr;

  public GcMgInputContextReactorAdapter(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcMgInputContextReactorAdapter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcMgInputContextReactorAdapter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcMgInputContextReactorAdapter obj) {
    if (obj != null) {
      // A borrowed adapter cannot give up ownership, so it throws instead of returning a handle.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first means the Dispose below zeroes the handle without deleting the
      // native adapter, leaving the caller as owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The native adapter is deleted only when owned, and the inherited flag is cleared first
        // so later disposal finds nothing owned.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcMgInputContextReactorAdapter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base disposal runs for owned and borrowed adapters alike, after this level's handle is
      // zeroed.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The adapter created here is owned, so Dispose deletes it.
  /// </summary>
  public GcMgInputContextReactorAdapter() : this(pribemexPINVOKE.new_GcMgInputContextReactorAdapter(), true) {
  }

  /// <summary>
  /// Each setter takes a delegate type of its own, so passing a handler meant for a different event
  /// kind is rejected at compile time.
  /// </summary>
  public void beginGetPointCallback(pribemex.GcMgInputContextReactorAdapter_BeginGetPointDelegate callback) {
    pribemexPINVOKE.GcMgInputContextReactorAdapter_beginGetPointCallback(swigCPtr, callback);
  }

  /// <summary>
  /// The end setter is independent of the begin setter for the same kind, so either one can be set
  /// without the other.
  /// </summary>
  public void endGetPointCallback(pribemex.GcMgInputContextReactorAdapter_EndGetPointDelegate callback) {
    pribemexPINVOKE.GcMgInputContextReactorAdapter_endGetPointCallback(swigCPtr, callback);
  }

  /// <summary>
  /// Follows the same forwarding as the point pair; no check is made on the delegate before it is
  /// passed on.
  /// </summary>
  public void beginGetAngleCallback(pribemex.GcMgInputContextReactorAdapter_BeginGetAngleDelegate callback) {
    pribemexPINVOKE.GcMgInputContextReactorAdapter_beginGetAngleCallback(swigCPtr, callback);
  }

  public void endGetAngleCallback(pribemex.GcMgInputContextReactorAdapter_EndGetAngleDelegate callback) {
    pribemexPINVOKE.GcMgInputContextReactorAdapter_endGetAngleCallback(swigCPtr, callback);
  }

  /// <summary>
  /// The delegate is passed unchanged, so a null argument reaches native code as whatever null
  /// marshals to.
  /// </summary>
  public void beginGetDistanceCallback(pribemex.GcMgInputContextReactorAdapter_BeginGetDistanceDelegate callback) {
    pribemexPINVOKE.GcMgInputContextReactorAdapter_beginGetDistanceCallback(swigCPtr, callback);
  }

  public void endGetDistanceCallback(pribemex.GcMgInputContextReactorAdapter_EndGetDistanceDelegate callback) {
    pribemexPINVOKE.GcMgInputContextReactorAdapter_endGetDistanceCallback(swigCPtr, callback);
  }

  public void beginGetOrientationCallback(pribemex.GcMgInputContextReactorAdapter_BeginGetOrientationDelegate callback) {
    pribemexPINVOKE.GcMgInputContextReactorAdapter_beginGetOrientationCallback(swigCPtr, callback);
  }

  public void endGetOrientationCallback(pribemex.GcMgInputContextReactorAdapter_EndGetOrientationDelegate callback) {
    pribemexPINVOKE.GcMgInputContextReactorAdapter_endGetOrientationCallback(swigCPtr, callback);
  }

  /// <summary>
  /// The corner pair uses delegate types distinct from the point pair, even though both are
  /// forwarded the same way.
  /// </summary>
  public void beginGetCornerCallback(pribemex.GcMgInputContextReactorAdapter_BeginGetCornerDelegate callback) {
    pribemexPINVOKE.GcMgInputContextReactorAdapter_beginGetCornerCallback(swigCPtr, callback);
  }

  public void endGetCornerCallback(pribemex.GcMgInputContextReactorAdapter_EndGetCornerDelegate callback) {
    pribemexPINVOKE.GcMgInputContextReactorAdapter_endGetCornerCallback(swigCPtr, callback);
  }

  public void beginGetStringCallback(pribemex.GcMgInputContextReactorAdapter_BeginGetStringDelegate callback) {
    pribemexPINVOKE.GcMgInputContextReactorAdapter_beginGetStringCallback(swigCPtr, callback);
  }

  public void endGetStringCallback(pribemex.GcMgInputContextReactorAdapter_EndGetStringDelegate callback) {
    pribemexPINVOKE.GcMgInputContextReactorAdapter_endGetStringCallback(swigCPtr, callback);
  }

  /// <summary>
  /// The keyword pair is forwarded the same way; the adapter keeps no record of which delegates
  /// have been set.
  /// </summary>
  public void beginGetKeywordCallback(pribemex.GcMgInputContextReactorAdapter_BeginGetKeywordDelegate callback) {
    pribemexPINVOKE.GcMgInputContextReactorAdapter_beginGetKeywordCallback(swigCPtr, callback);
  }

  public void endGetKeywordCallback(pribemex.GcMgInputContextReactorAdapter_EndGetKeywordDelegate callback) {
    pribemexPINVOKE.GcMgInputContextReactorAdapter_endGetKeywordCallback(swigCPtr, callback);
  }

  public void beginGetIntegerCallback(pribemex.GcMgInputContextReactorAdapter_BeginGetIntegerDelegate callback) {
    pribemexPINVOKE.GcMgInputContextReactorAdapter_beginGetIntegerCallback(swigCPtr, callback);
  }

  public void endGetIntegerCallback(pribemex.GcMgInputContextReactorAdapter_EndGetIntegerDelegate callback) {
    pribemexPINVOKE.GcMgInputContextReactorAdapter_endGetIntegerCallback(swigCPtr, callback);
  }

  /// <summary>
  /// Setting a delegate again calls the native setter again; what happens to the earlier one is
  /// decided on the native side.
  /// </summary>
  public void beginGetRealCallback(pribemex.GcMgInputContextReactorAdapter_BeginGetRealDelegate callback) {
    pribemexPINVOKE.GcMgInputContextReactorAdapter_beginGetRealCallback(swigCPtr, callback);
  }

  public void endGetRealCallback(pribemex.GcMgInputContextReactorAdapter_EndGetRealDelegate callback) {
    pribemexPINVOKE.GcMgInputContextReactorAdapter_endGetRealCallback(swigCPtr, callback);
  }

  /// <summary>
  /// The entsel and nentsel pairs have separate delegate types and separate native entry points.
  /// </summary>
  public void beginEntselCallback(pribemex.GcMgInputContextReactorAdapter_BeginEntselDelegate callback) {
    pribemexPINVOKE.GcMgInputContextReactorAdapter_beginEntselCallback(swigCPtr, callback);
  }

  public void endEntselCallback(pribemex.GcMgInputContextReactorAdapter_EndEntselDelegate callback) {
    pribemexPINVOKE.GcMgInputContextReactorAdapter_endEntselCallback(swigCPtr, callback);
  }

  public void beginNentselCallback(pribemex.GcMgInputContextReactorAdapter_BeginNentselDelegate callback) {
    pribemexPINVOKE.GcMgInputContextReactorAdapter_beginNentselCallback(swigCPtr, callback);
  }

  public void endNentselCallback(pribemex.GcMgInputContextReactorAdapter_EndNentselDelegate callback) {
    pribemexPINVOKE.GcMgInputContextReactorAdapter_endNentselCallback(swigCPtr, callback);
  }

  /// <summary>
  /// The SSGet pair has its own delegate types, distinct from the entsel and nentsel pairs above.
  /// </summary>
  public void beginSSGetCallback(pribemex.GcMgInputContextReactorAdapter_BeginSSGetDelegate callback) {
    pribemexPINVOKE.GcMgInputContextReactorAdapter_beginSSGetCallback(swigCPtr, callback);
  }

  public void endSSGetCallback(pribemex.GcMgInputContextReactorAdapter_EndSSGetDelegate callback) {
    pribemexPINVOKE.GcMgInputContextReactorAdapter_endSSGetCallback(swigCPtr, callback);
  }

  /// <summary>
  /// The quiescent-state pair is forwarded in the same way as the prompt pairs.
  /// </summary>
  public void beginQuiescentStateCallback(pribemex.GcMgInputContextReactorAdapter_BeginQuiescentStateDelegate callback) {
    pribemexPINVOKE.GcMgInputContextReactorAdapter_beginQuiescentStateCallback(swigCPtr, callback);
  }

  public void endQuiescentStateCallback(pribemex.GcMgInputContextReactorAdapter_EndQuiescentStateDelegate callback) {
    pribemexPINVOKE.GcMgInputContextReactorAdapter_endQuiescentStateCallback(swigCPtr, callback);
  }

  /// <summary>
  /// Unlike the begin/end pairs, the two ending setters have no matching counterpart and stand
  /// alone.
  /// </summary>
  public void endingEntselCallback(pribemex.GcMgInputContextReactorAdapter_EndingEntselDelegate callback) {
    pribemexPINVOKE.GcMgInputContextReactorAdapter_endingEntselCallback(swigCPtr, callback);
  }

  public void endingSSGetCallback(pribemex.GcMgInputContextReactorAdapter_EndingSSGetDelegate callback) {
    pribemexPINVOKE.GcMgInputContextReactorAdapter_endingSSGetCallback(swigCPtr, callback);
  }

  /// <summary>
  /// The add and remove filter delegates are set independently; setting one does not affect the
  /// other.
  /// </summary>
  public void ssgetAddFilterCallback(pribemex.GcMgInputContextReactorAdapter_SSGetAddFilterDelegate callback) {
    pribemexPINVOKE.GcMgInputContextReactorAdapter_ssgetAddFilterCallback(swigCPtr, callback);
  }

  public void ssgetRemoveFilterCallback(pribemex.GcMgInputContextReactorAdapter_SSGetRemoveFilterDelegate callback) {
    pribemexPINVOKE.GcMgInputContextReactorAdapter_ssgetRemoveFilterCallback(swigCPtr, callback);
  }
}
