/*
 * Exposes a native material traits object to managed code as two sets of getters and setters. The
 * older set covers ambient, diffuse, specular, reflection, opacity, bump and refraction settings.
 * The newer set covers scales, luminance, normal maps, global illumination and final gather. Each
 * method forwards swigCPtr and its arguments to one native entry point, and enum values cross the
 * boundary as int and are cast back on return. Calls that pass a color or map wrapper check for a
 * pending native exception and rethrow it. Calls with only scalar or enum arguments skip that
 * check.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiMaterialTraits : GcGiNonEntityTraits {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is built on the upcast pointer while this class keeps the original one, since the two
  /// can differ under multiple inheritance. The handle names this wrapper so it stays reachable
  /// during native calls.
  /// </summary>
  public GcGiMaterialTraits(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiMaterialTraits_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGiMaterialTraits obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to the caller and fails if this wrapper does not own it. It clears
  /// the ownership flag before Dispose so that Dispose leaves the native object alive, then returns
  /// the pointer. A null argument yields a zero handle instead of throwing.
  /// </summary>
  public static HandleRef swigRelease(GcGiMaterialTraits obj) {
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
  /// Runs under a lock on the wrapper, so a second caller waits and then sees the zero handle. It
  /// deletes only when owned and then zeroes the handle, so a repeat call goes straight to the base
  /// Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiMaterialTraits(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns a non-owning GcRxClass, so disposing it never deletes the native class description. A
  /// zero pointer comes back as null.
  /// </summary>
  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcGiMaterialTraits_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcGiMaterialTraits_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// The result shares its native object with inPtr and does not own it, so only the owner of inPtr
  /// deletes that object. A zero result from the native cast becomes null, and a null inPtr is
  /// passed as a zero handle.
  /// </summary>
  public static GcGiMaterialTraits cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcGiMaterialTraits_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcGiMaterialTraits(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcGiMaterialTraits_rxInit();
  }

  #region old_material
  /// <summary>
  /// Setters in this region that take a color or map wrapper check for a pending native exception
  /// right after the call and rethrow it in managed code. A null wrapper is sent as a zero handle
  /// rather than failing here.
  /// </summary>
  public virtual void setAmbient(GcGiMaterialColor color) {
    pribemexPINVOKE.GcGiMaterialTraits_setAmbient(swigCPtr, GcGiMaterialColor.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setDiffuse(GcGiMaterialColor color, GcGiMaterialMap map) {
    pribemexPINVOKE.GcGiMaterialTraits_setDiffuse(swigCPtr, GcGiMaterialColor.getCPtr(color), GcGiMaterialMap.getCPtr(map));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// dGloss is passed by value alongside the color and map, and the matching getter specular hands
  /// it back through an out parameter.
  /// </summary>
  public virtual void setSpecular(GcGiMaterialColor color, GcGiMaterialMap map, double dGloss) {
    pribemexPINVOKE.GcGiMaterialTraits_setSpecular(swigCPtr, GcGiMaterialColor.getCPtr(color), GcGiMaterialMap.getCPtr(map), dGloss);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setReflection(GcGiMaterialMap map) {
    pribemexPINVOKE.GcGiMaterialTraits_setReflection(swigCPtr, GcGiMaterialMap.getCPtr(map));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setOpacity(double dPercentage, GcGiMaterialMap map) {
    pribemexPINVOKE.GcGiMaterialTraits_setOpacity(swigCPtr, dPercentage, GcGiMaterialMap.getCPtr(map));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setBump(GcGiMaterialMap map) {
    pribemexPINVOKE.GcGiMaterialTraits_setBump(swigCPtr, GcGiMaterialMap.getCPtr(map));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setRefraction(double dIndex, GcGiMaterialMap map) {
    pribemexPINVOKE.GcGiMaterialTraits_setRefraction(swigCPtr, dIndex, GcGiMaterialMap.getCPtr(map));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This setter and the next five pass only scalars or enum values and do not check for a pending
  /// native exception after the call.
  /// </summary>
  public virtual void setTranslucence(double value) {
    pribemexPINVOKE.GcGiMaterialTraits_setTranslucence(swigCPtr, value);
  }

  public virtual void setSelfIllumination(double value) {
    pribemexPINVOKE.GcGiMaterialTraits_setSelfIllumination(swigCPtr, value);
  }

  public virtual void setReflectivity(double value) {
    pribemexPINVOKE.GcGiMaterialTraits_setReflectivity(swigCPtr, value);
  }

  public virtual void setIlluminationModel(GcGiMaterialTraits.IlluminationModel model) {
    pribemexPINVOKE.GcGiMaterialTraits_setIlluminationModel(swigCPtr, (int)model);
  }

  /// <summary>
  /// flags is cast to int as a whole, so a combination such as kUseDiffuse | kUseBump reaches
  /// native code as 1 + 16 = 17.
  /// </summary>
  public virtual void setChannelFlags(GcGiMaterialTraits.ChannelFlags flags) {
    pribemexPINVOKE.GcGiMaterialTraits_setChannelFlags(swigCPtr, (int)flags);
  }

  public virtual void setMode(GcGiMaterialTraits.Mode value) {
    pribemexPINVOKE.GcGiMaterialTraits_setMode(swigCPtr, (int)value);
  }

  /// <summary>
  /// The getters in this region that return void pass the caller's color and map wrappers by
  /// pointer to the native getter. Only gloss, percentage and index come back through out
  /// parameters.
  /// </summary>
  public virtual void ambient(GcGiMaterialColor color) {
    pribemexPINVOKE.GcGiMaterialTraits_ambient(swigCPtr, GcGiMaterialColor.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void diffuse(GcGiMaterialColor color, GcGiMaterialMap map) {
    pribemexPINVOKE.GcGiMaterialTraits_diffuse(swigCPtr, GcGiMaterialColor.getCPtr(color), GcGiMaterialMap.getCPtr(map));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// dGloss is an out parameter filled by the native call. The pending-exception check follows, so
  /// if it throws, the caller never reaches code that reads dGloss.
  /// </summary>
  public virtual void specular(GcGiMaterialColor color, GcGiMaterialMap map, out double dGloss) {
    pribemexPINVOKE.GcGiMaterialTraits_specular(swigCPtr, GcGiMaterialColor.getCPtr(color), GcGiMaterialMap.getCPtr(map), out dGloss);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void reflection(GcGiMaterialMap map) {
    pribemexPINVOKE.GcGiMaterialTraits_reflection(swigCPtr, GcGiMaterialMap.getCPtr(map));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void opacity(out double dPercentage, GcGiMaterialMap map) {
    pribemexPINVOKE.GcGiMaterialTraits_opacity(swigCPtr, out dPercentage, GcGiMaterialMap.getCPtr(map));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void bump(GcGiMaterialMap map) {
    pribemexPINVOKE.GcGiMaterialTraits_bump(swigCPtr, GcGiMaterialMap.getCPtr(map));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void refraction(out double dIndex, GcGiMaterialMap map) {
    pribemexPINVOKE.GcGiMaterialTraits_refraction(swigCPtr, out dIndex, GcGiMaterialMap.getCPtr(map));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double translucence() {
    double ret = pribemexPINVOKE.GcGiMaterialTraits_translucence(swigCPtr);
    return ret;
  }

  public virtual double selfIllumination() {
    double ret = pribemexPINVOKE.GcGiMaterialTraits_selfIllumination(swigCPtr);
    return ret;
  }

  public virtual double reflectivity() {
    double ret = pribemexPINVOKE.GcGiMaterialTraits_reflectivity(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The int from native code is cast without validation, so a value with no named member still
  /// comes back as that number inside the enum type.
  /// </summary>
  public virtual GcGiMaterialTraits.IlluminationModel illuminationModel() {
    GcGiMaterialTraits.IlluminationModel ret = (GcGiMaterialTraits.IlluminationModel)pribemexPINVOKE.GcGiMaterialTraits_illuminationModel(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Combined bits come back as one value, so test a channel with a bitwise and; for example, a
  /// result of 9 holds kUseDiffuse (1) and kUseOpacity (8).
  /// </summary>
  public virtual GcGiMaterialTraits.ChannelFlags channelFlags() {
    GcGiMaterialTraits.ChannelFlags ret = (GcGiMaterialTraits.ChannelFlags)pribemexPINVOKE.GcGiMaterialTraits_channelFlags(swigCPtr);
    return ret;
  }

  public virtual GcGiMaterialTraits.Mode mode() {
    GcGiMaterialTraits.Mode ret = (GcGiMaterialTraits.Mode)pribemexPINVOKE.GcGiMaterialTraits_mode(swigCPtr);
    return ret;
  }
  #endregion old_material

  #region new_advanced_material
  /// <summary>
  /// The advanced-material setters follow the same split: only setNormalMap, which passes a map,
  /// checks for a pending native exception.
  /// </summary>
  public virtual void setColorBleedScale(double value) {
    pribemexPINVOKE.GcGiMaterialTraits_setColorBleedScale(swigCPtr, value);
  }

  public virtual void setIndirectBumpScale(double value) {
    pribemexPINVOKE.GcGiMaterialTraits_setIndirectBumpScale(swigCPtr, value);
  }

  public virtual void setReflectanceScale(double value) {
    pribemexPINVOKE.GcGiMaterialTraits_setReflectanceScale(swigCPtr, value);
  }

  public virtual void setTransmittanceScale(double value) {
    pribemexPINVOKE.GcGiMaterialTraits_setTransmittanceScale(swigCPtr, value);
  }

  public virtual void setTwoSided(bool value) {
    pribemexPINVOKE.GcGiMaterialTraits_setTwoSided(swigCPtr, value);
  }

  public virtual void setLuminanceMode(GcGiMaterialTraits.LuminanceMode value) {
    pribemexPINVOKE.GcGiMaterialTraits_setLuminanceMode(swigCPtr, (int)value);
  }

  public virtual void setLuminance(double value) {
    pribemexPINVOKE.GcGiMaterialTraits_setLuminance(swigCPtr, value);
  }

  /// <summary>
  /// method is sent as its int value, and NormalMapMethod declares only kTangentSpace (0).
  /// </summary>
  public virtual void setNormalMap(GcGiMaterialMap map, GcGiMaterialTraits.NormalMapMethod method, double strength) {
    pribemexPINVOKE.GcGiMaterialTraits_setNormalMap(swigCPtr, GcGiMaterialMap.getCPtr(map), (int)method, strength);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setGlobalIllumination(GcGiMaterialTraits.GlobalIlluminationMode mode) {
    pribemexPINVOKE.GcGiMaterialTraits_setGlobalIllumination(swigCPtr, (int)mode);
  }

  public virtual void setFinalGather(GcGiMaterialTraits.FinalGatherMode mode) {
    pribemexPINVOKE.GcGiMaterialTraits_setFinalGather(swigCPtr, (int)mode);
  }

  public virtual double colorBleedScale() {
    double ret = pribemexPINVOKE.GcGiMaterialTraits_colorBleedScale(swigCPtr);
    return ret;
  }

  public virtual double indirectBumpScale() {
    double ret = pribemexPINVOKE.GcGiMaterialTraits_indirectBumpScale(swigCPtr);
    return ret;
  }

  public virtual double reflectanceScale() {
    double ret = pribemexPINVOKE.GcGiMaterialTraits_reflectanceScale(swigCPtr);
    return ret;
  }

  public virtual double transmittanceScale() {
    double ret = pribemexPINVOKE.GcGiMaterialTraits_transmittanceScale(swigCPtr);
    return ret;
  }

  public virtual bool twoSided() {
    bool ret = pribemexPINVOKE.GcGiMaterialTraits_twoSided(swigCPtr);
    return ret;
  }

  public virtual GcGiMaterialTraits.LuminanceMode luminanceMode() {
    GcGiMaterialTraits.LuminanceMode ret = (GcGiMaterialTraits.LuminanceMode)pribemexPINVOKE.GcGiMaterialTraits_luminanceMode(swigCPtr);
    return ret;
  }

  public virtual double luminance() {
    double ret = pribemexPINVOKE.GcGiMaterialTraits_luminance(swigCPtr);
    return ret;
  }

  /// <summary>
  /// tmpMethod starts at kTangentSpace because the finally block reads it even when the try does
  /// not finish. The finally converts it to the enum, so method is assigned whether the
  /// pending-exception check returns normally or throws.
  /// </summary>
  public virtual void normalMap(GcGiMaterialMap map, out GcGiMaterialTraits.NormalMapMethod method, out double strength) {
    int tmpMethod = (int)GcGiMaterialTraits.NormalMapMethod.kTangentSpace;
    try {
    pribemexPINVOKE.GcGiMaterialTraits_normalMap(swigCPtr, GcGiMaterialMap.getCPtr(map), out tmpMethod, out strength);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
        method = (GcGiMaterialTraits.NormalMapMethod)tmpMethod;
    }
  }

  public virtual GcGiMaterialTraits.GlobalIlluminationMode globalIllumination() {
    GcGiMaterialTraits.GlobalIlluminationMode ret = (GcGiMaterialTraits.GlobalIlluminationMode)pribemexPINVOKE.GcGiMaterialTraits_globalIllumination(swigCPtr);
    return ret;
  }

  public virtual GcGiMaterialTraits.FinalGatherMode finalGather() {
    GcGiMaterialTraits.FinalGatherMode ret = (GcGiMaterialTraits.FinalGatherMode)pribemexPINVOKE.GcGiMaterialTraits_finalGather(swigCPtr);
    return ret;
  }
  #endregion new_advanced_material

  /// <summary>
  /// Each channel is one bit, so values combine; kUseAll is 127, the sum 1 + 2 + 4 + 8 + 16 + 32 +
  /// 64 of the seven channel bits.
  /// </summary>
  public enum ChannelFlags
  {
    kNone               = 0,
    kUseDiffuse         = 1,
    kUseSpecular        = 2,
    kUseReflection      = 4,
    kUseOpacity         = 8,
    kUseBump            = 16,
    kUseRefraction      = 32,
    kUseNormalMap       = 64,
    kUseAll             = 127
  }

  /// <summary>
  /// Cast and receive are separate bits, and kFinalGatherCastAndReceive is 3 = 1 | 2;
  /// GlobalIlluminationMode below uses the same layout.
  /// </summary>
  public enum FinalGatherMode
  {
    kFinalGatherNone           = 0,
    kFinalGatherCast           = 1,
    kFinalGatherReceive        = 2,
    kFinalGatherCastAndReceive = 3
  }

  public enum GlobalIlluminationMode
  {
    kGlobalIlluminationNone           = 0,
    kGlobalIlluminationCast           = 1,
    kGlobalIlluminationReceive        = 2,
    kGlobalIlluminationCastAndReceive = 3
  }

  public enum IlluminationModel
  {
    kBlinnShader                      = 0,
    kMetalShader                      = 1
  }

  public enum LuminanceMode
  {
    kSelfIllumination        = 0,
    kLuminance               = 1
  }

  public enum Mode
  {
    kRealistic                = 0,
    kAdvanced                 = 1
  }

  public enum NormalMapMethod
  {
    kTangentSpace = 0
  }
}
