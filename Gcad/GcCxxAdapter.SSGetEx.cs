/*
 * Forwards a selection-set request, with its prompts, keywords, filter and callbacks, to a native
 * entry point through P/Invoke.
 */
using System;
using System.Runtime.InteropServices;

public partial class GcCxxAdapter : IDisposable {

  public static int gcedSSGetEx(string str, bool bHasPrompt, string prompt1, string prompt2, string keywords, resbuf filter, long[] ss, pribemex.gcedSSSetDelegate kwordCallback, pribemex.gcedSSSetDelegate otherCallback) {
    // The filter crosses the boundary as its native pointer from resbuf.getCPtr, and the native
    // call's result is returned as is.
    return pribemexPINVOKE.GcCxxAdapter_gcedSSGetEx(str, bHasPrompt, prompt1, prompt2, keywords, resbuf.getCPtr(filter), ss, kwordCallback, otherCallback);
  }

}
