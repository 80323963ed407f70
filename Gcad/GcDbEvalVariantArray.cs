/*
 * Wraps a native array of evaluation variants and hands out non-owning views of its elements. The
 * parameterless constructor allocates a new array and owns it, and Dispose or the finalizer
 * deletes it once.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// A native array of evaluation variants.
/// </summary>
public class GcDbEvalVariantArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GcDbEvalVariantArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbEvalVariantArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GcDbEvalVariantArray() {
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
          pribemexPINVOKE.delete_GcDbEvalVariantArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public GcDbEvalVariantArray() : this(pribemexPINVOKE.new_GcDbEvalVariantArray(), true) {
  }

  /// <summary>
  /// The index goes to the native call as given and the wrapper checks no range, so callers keep it
  /// within 0 to length() - 1.
  /// </summary>
  public GcDbEvalVariant at(int index) {
    // The returned variant does not own its native value; disposing it never touches the array.
    return new GcDbEvalVariant(pribemexPINVOKE.GcDbEvalVariantArray_at(swigCPtr, index), false);
  }

  public int length() {
    // Each call asks the native array, so the count reflects the array's current state.
    return pribemexPINVOKE.GcDbEvalVariantArray_length(swigCPtr);
  }

}
