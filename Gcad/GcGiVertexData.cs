using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed wrapper over native per-vertex drawing data. Ownership and disposal follow the same
/// rules as GcGiVariant.
/// </summary>
public class GcGiVertexData : GcGiParameter {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer, while swigCPtr keeps the original pointer for
  /// calls specific to this type.
  /// </summary>
  public GcGiVertexData(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiVertexData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGiVertexData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller and disposes the wrapper without deleting the native object. A
  /// borrowed instance throws instead.
  /// </summary>
  public static HandleRef swigRelease(GcGiVertexData obj) {
    if (obj == null)
      return new HandleRef(null, IntPtr.Zero);
    if (!obj.swigCMemOwn)
      throw new ApplicationException("Cannot release ownership as memory is not owned");
    HandleRef ptr = obj.swigCPtr;
    obj.swigCMemOwn = false;
    obj.Dispose();
    return ptr;
  }

  protected override void Dispose(bool disposing) {
    // The lock and the early clearing of swigCMemOwn keep the native delete to at most one time
    // per object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiVertexData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcGiVertexData_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcGiVertexData_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcGiVertexData cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcGiVertexData_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcGiVertexData(cPtr, false);
  }

  public SWIGTYPE_p_GcGiImpVertexData write() {
    // write and read both return borrowed handles to the same native data, which are null when the
    // native side returns zero.
    IntPtr cPtr = pribemexPINVOKE.GcGiVertexData_write(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_GcGiImpVertexData(cPtr, false);
  }

  public SWIGTYPE_p_GcGiImpVertexData read() {
    IntPtr cPtr = pribemexPINVOKE.GcGiVertexData_read(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_GcGiImpVertexData(cPtr, false);
  }

  public GcGiVertexData() : this(pribemexPINVOKE.new_GcGiVertexData(), true) {
  }

  //! <separator />

  //! <summary>
  //! Set the normals data.
  //! </summary>
  //! <list type="bullet">
  //! <item><param name="pNormals">(In) Pointer to the normals data.</param></item>
  //! </list>
  //! <returns>
  //! Nothing.
  //! </returns>
  public virtual void setNormals(LordeLioVector3d pNormals) {
    // Only the native pointer is passed, so the native side receives the address of the vector
    // rather than a copy made by the managed side.
    pribemexPINVOKE.GcGiVertexData_setNormals(swigCPtr, LordeLioVector3d.getCPtr(pNormals));
  }

  //! <separator />

  //! <summary>
  //! Return the normals data.
  //! </summary>
  //! <returns>
  //! Returns a pointer to the normals.
  //! </returns>
  public virtual LordeLioVector3d normals() {
    IntPtr cPtr = pribemexPINVOKE.GcGiVertexData_normals(swigCPtr);
    // The returned vector is borrowed from the native data. Its lifetime depends on this object,
    // and it is null when no normals are set.
    return (cPtr == IntPtr.Zero) ? null : new LordeLioVector3d(cPtr, false);
  }

  //! <separator />

  //! <summary>
  //! Set the orientation flag.
  //! </summary>
  //! <list type="bullet">
  //! <item><param name="oflag">(In) Orientation flag.</param></item>
  //! </list>
  //! <returns>
  //! Nothing.
  //! </returns>
  public virtual void setOrientationFlag(GcGiOrientationType oflag) {
    // The flag is passed as its integer value, so the GcGiOrientationType members must keep values
    // that match the native enum.
    pribemexPINVOKE.GcGiVertexData_setOrientationFlag(swigCPtr, (int)oflag);
  }

  //! <separator />

  //! <summary>
  //! Return the orientation flag.
  //! </summary>
  //! <returns>
  //! Returns a GcGiOrientationType value.
  //! </returns>
  public virtual GcGiOrientationType orientationFlag() {
    return (GcGiOrientationType)pribemexPINVOKE.GcGiVertexData_orientationFlag(swigCPtr);
  }

  //! <separator />

  //! <summary>
  //! Set the true color data.
  //! </summary>
  //! <list type="bullet">
  //! <item><param name="colors">(In) Pointer to the true color structure.</param></item>
  //! </list>
  //! <returns>
  //! Nothing.
  //! </returns>
  public virtual void setTrueColors(GcCmEntityColor colors) {
    pribemexPINVOKE.GcGiVertexData_setTrueColors(swigCPtr, GcCmEntityColor.getCPtr(colors));
  }

  //! <separator />

  //! <summary>
  //! Return the true color data.
  //! </summary>
  //! <returns>
  //! Returns a pointer to the true color.
  //! </returns>
  public virtual GcCmEntityColor trueColors() {
    IntPtr cPtr = pribemexPINVOKE.GcGiVertexData_trueColors(swigCPtr);
    // The returned color is borrowed rather than owned, and it is null when the native side
    // returns no data.
    return (cPtr == IntPtr.Zero) ? null : new GcCmEntityColor(cPtr, false);
  }

  //! <separator />

  //! <summary>
  //! Set the mapping coordinates.
  //! </summary>
  //! <list type="bullet">
  //! <item><param name="mapChannel">(In) Map channel.</param></item>
  //! <item><param name="pCoords">(In) Pointer to the mapping coordinates structure.</param></item>
  //! </list>
  //! <returns>
  //! Nothing.
  //! </returns>
  public virtual void setMappingCoords(GcGiVertexData.MapChannel mapChannel, LordeLioPoint3d pCoords) {
    // The channel is passed as its integer value, using the values listed in MapChannel.
    pribemexPINVOKE.GcGiVertexData_setMappingCoords(swigCPtr, (int)mapChannel, LordeLioPoint3d.getCPtr(pCoords));
  }

  //! <separator />

  //! <summary>
  //! Return the mapping coordinates of the map channel.
  //! </summary>
  //! <returns>
  //! Returns a pointer to the mapping coordinates.
  //! </returns>
  public virtual LordeLioPoint3d mappingCoords(GcGiVertexData.MapChannel mapChannel) {
    IntPtr cPtr = pribemexPINVOKE.GcGiVertexData_mappingCoords(swigCPtr, (int)mapChannel);
    // The returned point is borrowed from the native data and is null when that channel has no
    // coordinates.
    return (cPtr == IntPtr.Zero) ? null : new LordeLioPoint3d(cPtr, false);
  }

  /// <summary>
  /// These numeric values are sent to the native side unchanged, so they must not be renumbered.
  /// </summary>
  public enum MapChannel {
    kAllChannels=0,
    kMapChannels=1 
  }

}
