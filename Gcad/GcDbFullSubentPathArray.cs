/*
 * Wraps a native array of full sub-entity paths and hands out non-owning views of its elements.
 * GcEdSelectionSetService.ssNameSubentities takes an array like this by pointer. An array made
 * with the parameterless constructor is owned here and deleted once on Dispose.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// A native array of full sub-entity paths.
/// </summary>
public class GcDbFullSubentPathArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GcDbFullSubentPathArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbFullSubentPathArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GcDbFullSubentPathArray() {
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
          pribemexPINVOKE.delete_GcDbFullSubentPathArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public GcDbFullSubentPathArray() : this(pribemexPINVOKE.new_GcDbFullSubentPathArray(), true) {
  }

  /// <summary>
  /// The index goes to the native call unchecked, so keep it within 0 to length() - 1.
  /// </summary>
  public GcDbFullSubentPath at(int index) {
    // The returned path does not own its native value; disposing it never touches the array.
    return new GcDbFullSubentPath(pribemexPINVOKE.GcDbFullSubentPathArray_at(swigCPtr, index), false);
  }

  public int length() {
    // The count is read from the native array on every call.
    return pribemexPINVOKE.GcDbFullSubentPathArray_length(swigCPtr);
  }

}
