/*
 * Exposes a native global tolerance as a static property; the getter maps a zero pointer to null
 * and returns a wrapper that does not own the tolerance.
 */
using System;

public class LordeLioContext {

  public static LordeLioTol gTol {
    set {
      pribemexPINVOKE.LordeLioContext_gTol_set(LordeLioTol.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pribemexPINVOKE.LordeLioContext_gTol_get();
      LordeLioTol ret = (cPtr == IntPtr.Zero) ? null : new LordeLioTol(cPtr, false);
      return ret;
    } 
  }

  public LordeLioContext() {
  }
}
