/*
 * Exposes a native engine's enums, constants, string keys and free functions to C# through one
 * static class, and every property, method and field calls straight into pribemexPINVOKE.
 * Enum-typed values are properties that call a native getter on each read and cast the int it
 * returns. The int, string, char, long and double values near the end are static readonly fields,
 * each filled once during type initialization. Methods turn native pointers into wrapper objects
 * and map IntPtr.Zero to null, and many methods that pass wrapped objects throw any exception the
 * native side left pending. Out parameters are assigned in finally blocks, and three of the four
 * out-string methods copy the native text and then hand the buffer to GcCxxAdapter.delString.
 */
using System;

/// <summary>
/// Static entry point for the native engine. Each member forwards to pribemexPINVOKE and wraps any
/// returned handle. The static readonly fields at the end run in the type initializer, so if one
/// native getter fails, the first use of any member here throws TypeInitializationException.
/// </summary>
public class pribemex {
  /// <summary>
  /// Returns the raw int from the native getter with no cast, unlike the enum-typed properties
  /// below. Nothing is cached, so every read is a fresh native call and yields whatever the native
  /// side reports at that moment. eBad below works the same way, so comparing the two values costs
  /// two native transitions.
  /// </summary>
  public static int eGood {
    get {
      return pribemexPINVOKE.eGood_get();
    } 
  }

  public static int eBad {
    get {
      return pribemexPINVOKE.eBad_get();
    } 
  }

  /// <summary>
  /// First of a long run of LordeLio.EntityId properties, each of which makes one native call per
  /// read and casts the returned int. A C# cast to an enum never checks that the number names a
  /// declared member, so an unexpected native value comes back as an unnamed EntityId rather than
  /// as an error. Because these are properties and not constants, they cannot be case labels in a
  /// switch; compare them with == or use an if chain.
  /// </summary>
  public static LordeLio.EntityId kEntity2d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kEntity2d_get();
    } 
  }

  public static LordeLio.EntityId kEntity3d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kEntity3d_get();
    } 
  }

  public static LordeLio.EntityId kPointEnt2d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kPointEnt2d_get();
    } 
  }

  public static LordeLio.EntityId kPointEnt3d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kPointEnt3d_get();
    } 
  }

  public static LordeLio.EntityId kPosition2d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kPosition2d_get();
    } 
  }

  public static LordeLio.EntityId kPosition3d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kPosition3d_get();
    } 
  }

  public static LordeLio.EntityId kPointOnCurve2d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kPointOnCurve2d_get();
    } 
  }

  public static LordeLio.EntityId kPointOnCurve3d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kPointOnCurve3d_get();
    } 
  }

  public static LordeLio.EntityId kBoundedPlane {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kBoundedPlane_get();
    } 
  }

  public static LordeLio.EntityId kCircArc2d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kCircArc2d_get();
    } 
  }

  public static LordeLio.EntityId kCircArc3d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kCircArc3d_get();
    } 
  }

  public static LordeLio.EntityId kConic2d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kConic2d_get();
    } 
  }

  public static LordeLio.EntityId kConic3d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kConic3d_get();
    } 
  }

  public static LordeLio.EntityId kCurve2d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kCurve2d_get();
    } 
  }

  public static LordeLio.EntityId kCurve3d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kCurve3d_get();
    } 
  }

  public static LordeLio.EntityId kEllipArc2d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kEllipArc2d_get();
    } 
  }

  public static LordeLio.EntityId kEllipArc3d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kEllipArc3d_get();
    } 
  }

  public static LordeLio.EntityId kHelix {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kHelix_get();
    } 
  }

  public static LordeLio.EntityId kLine2d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kLine2d_get();
    } 
  }

  public static LordeLio.EntityId kLine3d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kLine3d_get();
    } 
  }

  public static LordeLio.EntityId kLinearEnt2d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kLinearEnt2d_get();
    } 
  }

  public static LordeLio.EntityId kLinearEnt3d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kLinearEnt3d_get();
    } 
  }

  public static LordeLio.EntityId kLineSeg2d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kLineSeg2d_get();
    } 
  }

  public static LordeLio.EntityId kLineSeg3d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kLineSeg3d_get();
    } 
  }

  public static LordeLio.EntityId kPlanarEnt {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kPlanarEnt_get();
    } 
  }

  public static LordeLio.EntityId kExternalCurve3d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kExternalCurve3d_get();
    } 
  }

  public static LordeLio.EntityId kExternalCurve2d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kExternalCurve2d_get();
    } 
  }

  public static LordeLio.EntityId kPlane {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kPlane_get();
    } 
  }

  public static LordeLio.EntityId kRay2d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kRay2d_get();
    } 
  }

  public static LordeLio.EntityId kRay3d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kRay3d_get();
    } 
  }

  public static LordeLio.EntityId kSurface {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kSurface_get();
    } 
  }

  public static LordeLio.EntityId kSphere {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kSphere_get();
    } 
  }

  public static LordeLio.EntityId kCone {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kCone_get();
    } 
  }

  public static LordeLio.EntityId kTorus {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kTorus_get();
    } 
  }

  public static LordeLio.EntityId kCylinder {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kCylinder_get();
    } 
  }

  public static LordeLio.EntityId kSplineEnt2d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kSplineEnt2d_get();
    } 
  }

  public static LordeLio.EntityId kSurfaceCurve2dTo3d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kSurfaceCurve2dTo3d_get();
    } 
  }

  public static LordeLio.EntityId kSurfaceCurve3dTo2d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kSurfaceCurve3dTo2d_get();
    } 
  }

  public static LordeLio.EntityId kPolyline2d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kPolyline2d_get();
    } 
  }

  public static LordeLio.EntityId kAugPolyline2d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kAugPolyline2d_get();
    } 
  }

  public static LordeLio.EntityId kNurbCurve2d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kNurbCurve2d_get();
    } 
  }

  public static LordeLio.EntityId kDSpline2d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kDSpline2d_get();
    } 
  }

  public static LordeLio.EntityId kCubicSplineCurve2d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kCubicSplineCurve2d_get();
    } 
  }

  public static LordeLio.EntityId kSplineEnt3d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kSplineEnt3d_get();
    } 
  }

  public static LordeLio.EntityId kPolyline3d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kPolyline3d_get();
    } 
  }

  public static LordeLio.EntityId kAugPolyline3d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kAugPolyline3d_get();
    } 
  }

  public static LordeLio.EntityId kNurbCurve3d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kNurbCurve3d_get();
    } 
  }

  public static LordeLio.EntityId kDSpline3d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kDSpline3d_get();
    } 
  }

  public static LordeLio.EntityId kCubicSplineCurve3d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kCubicSplineCurve3d_get();
    } 
  }

  public static LordeLio.EntityId kTrimmedCrv2d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kTrimmedCrv2d_get();
    } 
  }

  public static LordeLio.EntityId kCompositeCrv2d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kCompositeCrv2d_get();
    } 
  }

  public static LordeLio.EntityId kCompositeCrv3d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kCompositeCrv3d_get();
    } 
  }

  public static LordeLio.EntityId kEnvelope2d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kEnvelope2d_get();
    } 
  }

  public static LordeLio.EntityId kExternalSurface {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kExternalSurface_get();
    } 
  }

  public static LordeLio.EntityId kNurbSurface {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kNurbSurface_get();
    } 
  }

  public static LordeLio.EntityId kOffsetSurface {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kOffsetSurface_get();
    } 
  }

  public static LordeLio.EntityId kTrimmedSurface {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kTrimmedSurface_get();
    } 
  }

  public static LordeLio.EntityId kCurveBoundedSurface {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kCurveBoundedSurface_get();
    } 
  }

  public static LordeLio.EntityId kPointOnSurface {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kPointOnSurface_get();
    } 
  }

  public static LordeLio.EntityId kExternalBoundedSurface {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kExternalBoundedSurface_get();
    } 
  }

  public static LordeLio.EntityId kCurveCurveInt2d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kCurveCurveInt2d_get();
    } 
  }

  public static LordeLio.EntityId kCurveCurveInt3d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kCurveCurveInt3d_get();
    } 
  }

  public static LordeLio.EntityId kBoundBlock2d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kBoundBlock2d_get();
    } 
  }

  public static LordeLio.EntityId kBoundBlock3d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kBoundBlock3d_get();
    } 
  }

  public static LordeLio.EntityId kOffsetCurve2d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kOffsetCurve2d_get();
    } 
  }

  public static LordeLio.EntityId kOffsetCurve3d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kOffsetCurve3d_get();
    } 
  }

  public static LordeLio.EntityId kPolynomCurve3d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kPolynomCurve3d_get();
    } 
  }

  public static LordeLio.EntityId kBezierCurve3d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kBezierCurve3d_get();
    } 
  }

  /// <summary>
  /// Like the other EntityId properties, each read costs one native transition and builds nothing.
  /// Nothing in this class caches the result, so code that tests many entity kinds inside a loop
  /// can read the values it needs once into locals before the loop.
  /// </summary>
  public static LordeLio.EntityId kObject {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kObject_get();
    } 
  }

  public static LordeLio.EntityId kFitData3d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kFitData3d_get();
    } 
  }

  public static LordeLio.EntityId kHatch {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kHatch_get();
    } 
  }

  public static LordeLio.EntityId kTrimmedCurve2d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kTrimmedCurve2d_get();
    } 
  }

  public static LordeLio.EntityId kTrimmedCurve3d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kTrimmedCurve3d_get();
    } 
  }

  public static LordeLio.EntityId kCurveSampleData {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kCurveSampleData_get();
    } 
  }

  public static LordeLio.EntityId kEllipCone {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kEllipCone_get();
    } 
  }

  public static LordeLio.EntityId kEllipCylinder {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kEllipCylinder_get();
    } 
  }

  public static LordeLio.EntityId kIntervalBoundBlock {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kIntervalBoundBlock_get();
    } 
  }

  public static LordeLio.EntityId kClipBoundary2d {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kClipBoundary2d_get();
    } 
  }

  public static LordeLio.EntityId kExternalObject {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kExternalObject_get();
    } 
  }

  public static LordeLio.EntityId kCurveSurfaceInt {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kCurveSurfaceInt_get();
    } 
  }

  public static LordeLio.EntityId kSurfaceSurfaceInt {
    get {
      return (LordeLio.EntityId)pribemexPINVOKE.kSurfaceSurfaceInt_get();
    } 
  }

  /// <summary>
  /// The target type switches from EntityId to LordeLio.ExternalEntityKind. The cast pattern is
  /// unchanged, so a mismatch between the C# enum's members and the native numbering would not be
  /// caught here; it would only show up as an unnamed value.
  /// </summary>
  public static LordeLio.ExternalEntityKind kAcisEntity {
    get {
      return (LordeLio.ExternalEntityKind)pribemexPINVOKE.kAcisEntity_get();
    } 
  }

  public static LordeLio.ExternalEntityKind kExternalEntityUndefined {
    get {
      return (LordeLio.ExternalEntityKind)pribemexPINVOKE.kExternalEntityUndefined_get();
    } 
  }

  /// <summary>
  /// Start of the LordeLio.NurbSurfaceProperties values. Each getter casts one int on its own, so
  /// the eight values are only as consistent with each other as the native getters make them, and
  /// nothing in C# checks them for duplicates or overlaps.
  /// </summary>
  public static LordeLio.NurbSurfaceProperties kOpen {
    get {
      return (LordeLio.NurbSurfaceProperties)pribemexPINVOKE.kOpen_get();
    } 
  }

  public static LordeLio.NurbSurfaceProperties kClosed {
    get {
      return (LordeLio.NurbSurfaceProperties)pribemexPINVOKE.kClosed_get();
    } 
  }

  public static LordeLio.NurbSurfaceProperties kPeriodic {
    get {
      return (LordeLio.NurbSurfaceProperties)pribemexPINVOKE.kPeriodic_get();
    } 
  }

  public static LordeLio.NurbSurfaceProperties kRational {
    get {
      return (LordeLio.NurbSurfaceProperties)pribemexPINVOKE.kRational_get();
    } 
  }

  public static LordeLio.NurbSurfaceProperties kNoPoles {
    get {
      return (LordeLio.NurbSurfaceProperties)pribemexPINVOKE.kNoPoles_get();
    } 
  }

  public static LordeLio.NurbSurfaceProperties kPoleAtMin {
    get {
      return (LordeLio.NurbSurfaceProperties)pribemexPINVOKE.kPoleAtMin_get();
    } 
  }

  public static LordeLio.NurbSurfaceProperties kPoleAtMax {
    get {
      return (LordeLio.NurbSurfaceProperties)pribemexPINVOKE.kPoleAtMax_get();
    } 
  }

  public static LordeLio.NurbSurfaceProperties kPoleAtBoth {
    get {
      return (LordeLio.NurbSurfaceProperties)pribemexPINVOKE.kPoleAtBoth_get();
    } 
  }

  /// <summary>
  /// The three PointContainment values come from three separate native calls. Code that stores one
  /// of them and later compares it with a fresh read relies on the native getter returning the same
  /// int each time, which nothing in this class enforces.
  /// </summary>
  public static LordeLio.PointContainment kInside {
    get {
      return (LordeLio.PointContainment)pribemexPINVOKE.kInside_get();
    } 
  }

  public static LordeLio.PointContainment kOutside {
    get {
      return (LordeLio.PointContainment)pribemexPINVOKE.kOutside_get();
    } 
  }

  public static LordeLio.PointContainment kOnBoundary {
    get {
      return (LordeLio.PointContainment)pribemexPINVOKE.kOnBoundary_get();
    } 
  }

  /// <summary>
  /// LordeLioXConfig values, read and cast the same way as above. kNotDefined and kUnknown are
  /// distinct properties with distinct native getters, so whether they differ numerically is
  /// decided on the native side, not here.
  /// </summary>
  public static LordeLio.LordeLioXConfig kNotDefined {
    get {
      return (LordeLio.LordeLioXConfig)pribemexPINVOKE.kNotDefined_get();
    } 
  }

  public static LordeLio.LordeLioXConfig kUnknown {
    get {
      return (LordeLio.LordeLioXConfig)pribemexPINVOKE.kUnknown_get();
    } 
  }

  public static LordeLio.LordeLioXConfig kLeftRight {
    get {
      return (LordeLio.LordeLioXConfig)pribemexPINVOKE.kLeftRight_get();
    } 
  }

  public static LordeLio.LordeLioXConfig kRightLeft {
    get {
      return (LordeLio.LordeLioXConfig)pribemexPINVOKE.kRightLeft_get();
    } 
  }

  public static LordeLio.LordeLioXConfig kLeftLeft {
    get {
      return (LordeLio.LordeLioXConfig)pribemexPINVOKE.kLeftLeft_get();
    } 
  }

  public static LordeLio.LordeLioXConfig kRightRight {
    get {
      return (LordeLio.LordeLioXConfig)pribemexPINVOKE.kRightRight_get();
    } 
  }

  public static LordeLio.LordeLioXConfig kPointLeft {
    get {
      return (LordeLio.LordeLioXConfig)pribemexPINVOKE.kPointLeft_get();
    } 
  }

  public static LordeLio.LordeLioXConfig kPointRight {
    get {
      return (LordeLio.LordeLioXConfig)pribemexPINVOKE.kPointRight_get();
    } 
  }

  public static LordeLio.LordeLioXConfig kLeftOverlap {
    get {
      return (LordeLio.LordeLioXConfig)pribemexPINVOKE.kLeftOverlap_get();
    } 
  }

  public static LordeLio.LordeLioXConfig kOverlapLeft {
    get {
      return (LordeLio.LordeLioXConfig)pribemexPINVOKE.kOverlapLeft_get();
    } 
  }

  public static LordeLio.LordeLioXConfig kRightOverlap {
    get {
      return (LordeLio.LordeLioXConfig)pribemexPINVOKE.kRightOverlap_get();
    } 
  }

  public static LordeLio.LordeLioXConfig kOverlapRight {
    get {
      return (LordeLio.LordeLioXConfig)pribemexPINVOKE.kOverlapRight_get();
    } 
  }

  public static LordeLio.LordeLioXConfig kOverlapStart {
    get {
      return (LordeLio.LordeLioXConfig)pribemexPINVOKE.kOverlapStart_get();
    } 
  }

  public static LordeLio.LordeLioXConfig kOverlapEnd {
    get {
      return (LordeLio.LordeLioXConfig)pribemexPINVOKE.kOverlapEnd_get();
    } 
  }

  public static LordeLio.LordeLioXConfig kOverlapOverlap {
    get {
      return (LordeLio.LordeLioXConfig)pribemexPINVOKE.kOverlapOverlap_get();
    } 
  }

  /// <summary>
  /// ErrorCondition values, including kOk. This enum is a different type from Gcad.ErrorStatus,
  /// which most methods further down return, so a result from those methods cannot be compared with
  /// kOk without an explicit cast; the compiler rejects == between two different enum types.
  /// </summary>
  public static LordeLio.ErrorCondition kOk {
    get {
      return (LordeLio.ErrorCondition)pribemexPINVOKE.kOk_get();
    } 
  }

  public static LordeLio.ErrorCondition k0This {
    get {
      return (LordeLio.ErrorCondition)pribemexPINVOKE.k0This_get();
    } 
  }

  public static LordeLio.ErrorCondition k0Arg1 {
    get {
      return (LordeLio.ErrorCondition)pribemexPINVOKE.k0Arg1_get();
    } 
  }

  public static LordeLio.ErrorCondition k0Arg2 {
    get {
      return (LordeLio.ErrorCondition)pribemexPINVOKE.k0Arg2_get();
    } 
  }

  public static LordeLio.ErrorCondition kPerpendicularArg1Arg2 {
    get {
      return (LordeLio.ErrorCondition)pribemexPINVOKE.kPerpendicularArg1Arg2_get();
    } 
  }

  public static LordeLio.ErrorCondition kEqualArg1Arg2 {
    get {
      return (LordeLio.ErrorCondition)pribemexPINVOKE.kEqualArg1Arg2_get();
    } 
  }

  public static LordeLio.ErrorCondition kEqualArg1Arg3 {
    get {
      return (LordeLio.ErrorCondition)pribemexPINVOKE.kEqualArg1Arg3_get();
    } 
  }

  public static LordeLio.ErrorCondition kEqualArg2Arg3 {
    get {
      return (LordeLio.ErrorCondition)pribemexPINVOKE.kEqualArg2Arg3_get();
    } 
  }

  public static LordeLio.ErrorCondition kLinearlyDependentArg1Arg2Arg3 {
    get {
      return (LordeLio.ErrorCondition)pribemexPINVOKE.kLinearlyDependentArg1Arg2Arg3_get();
    } 
  }

  public static LordeLio.ErrorCondition kArg1TooBig {
    get {
      return (LordeLio.ErrorCondition)pribemexPINVOKE.kArg1TooBig_get();
    } 
  }

  public static LordeLio.ErrorCondition kArg1OnThis {
    get {
      return (LordeLio.ErrorCondition)pribemexPINVOKE.kArg1OnThis_get();
    } 
  }

  public static LordeLio.ErrorCondition kArg1InsideThis {
    get {
      return (LordeLio.ErrorCondition)pribemexPINVOKE.kArg1InsideThis_get();
    } 
  }

  /// <summary>
  /// LordeLioIntersectError is another separate enum type with its own kXXOk. It shares no type
  /// with ErrorCondition or Gcad.ErrorStatus, so its values cannot be compared with or assigned to
  /// those without a cast.
  /// </summary>
  public static LordeLio.LordeLioIntersectError kXXOk {
    get {
      return (LordeLio.LordeLioIntersectError)pribemexPINVOKE.kXXOk_get();
    } 
  }

  public static LordeLio.LordeLioIntersectError kXXIndexOutOfRange {
    get {
      return (LordeLio.LordeLioIntersectError)pribemexPINVOKE.kXXIndexOutOfRange_get();
    } 
  }

  public static LordeLio.LordeLioIntersectError kXXWrongDimensionAtIndex {
    get {
      return (LordeLio.LordeLioIntersectError)pribemexPINVOKE.kXXWrongDimensionAtIndex_get();
    } 
  }

  public static LordeLio.LordeLioIntersectError kXXUnknown {
    get {
      return (LordeLio.LordeLioIntersectError)pribemexPINVOKE.kXXUnknown_get();
    } 
  }

  /// <summary>
  /// The KnotParameterization values end the enum-typed properties. After them come methods, the
  /// kszVS properties that return opaque pointer wrappers, and finally the cached static readonly
  /// fields.
  /// </summary>
  public static LordeLio.KnotParameterization kChord {
    get {
      return (LordeLio.KnotParameterization)pribemexPINVOKE.kChord_get();
    } 
  }

  public static LordeLio.KnotParameterization kSqrtChord {
    get {
      return (LordeLio.KnotParameterization)pribemexPINVOKE.kSqrtChord_get();
    } 
  }

  public static LordeLio.KnotParameterization kUniform {
    get {
      return (LordeLio.KnotParameterization)pribemexPINVOKE.kUniform_get();
    } 
  }

  public static LordeLio.KnotParameterization kCustomParameterization {
    get {
      return (LordeLio.KnotParameterization)pribemexPINVOKE.kCustomParameterization_get();
    } 
  }

  public static LordeLio.KnotParameterization kNotDefinedKnotParam {
    get {
      return (LordeLio.KnotParameterization)pribemexPINVOKE.kNotDefinedKnotParam_get();
    } 
  }

  /// <summary>
  /// Copies a native wide-string pointer into a managed string through the native helper. It does
  /// not free cString. The out-string methods below call this helper first and
  /// GcCxxAdapter.delString second, so a caller passing its own buffer keeps the duty of releasing
  /// it. What a zero pointer yields is decided by the helper, not here.
  /// </summary>
  public static string ConvertGCHARToString(IntPtr cString) {
    return pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(cString);
  }

  /// <summary>
  /// Passes only the native pointer taken from pClassObj. The wrapper object itself is left as it
  /// was, so whatever the native side does with that pointer, pClassObj still holds the same
  /// address afterwards and should not be handed to other methods on the assumption that it still
  /// names a usable object.
  /// </summary>
  public static void deleteGcRxClass(GcRxClass pClassObj) {
    pribemexPINVOKE.deleteGcRxClass(GcRxClass.getCPtr(pClassObj));
  }

  /// <summary>
  /// Wraps the registry pointer with false as the second constructor argument. That is the value
  /// used here for objects reached through global getters; objects opened through gcdbOpenObject
  /// get true instead. A zero pointer gives null, so test the result. Each call builds a new
  /// wrapper, so two calls return distinct C# objects even for one native pointer, and reference
  /// equality between them says nothing about the native object.
  /// </summary>
  public static GcRxDictionary gcrxSysRegistry() {
    IntPtr cPtr = pribemexPINVOKE.gcrxSysRegistry();
    GcRxDictionary ret = (cPtr == IntPtr.Zero) ? null : new GcRxDictionary(cPtr, false);
    return ret;
  }

  /// <summary>
  /// GcDbTransactionManager comes from a different native getter than the GcTransactionManager
  /// returned by gcTransactionManagerPtr further down. The two wrapper types are distinct and
  /// nothing here converts between them. Both getters map a zero pointer to null and build a fresh
  /// wrapper on each call.
  /// </summary>
  public static GcDbTransactionManager gcdbTransactionManagerPtr() {
    IntPtr cPtr = pribemexPINVOKE.gcdbTransactionManagerPtr();
    GcDbTransactionManager ret = (cPtr == IntPtr.Zero) ? null : new GcDbTransactionManager(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The native call writes a pointer into pOutput_. The finally block then copies it into pOutput
  /// and frees the buffer with GcCxxAdapter.delString, in that order, because reading it after
  /// delString would touch released memory. Since finally runs on every exit, pOutput is assigned
  /// even when the native call throws. pOutput_ starts as zero, so if no pointer is written, both
  /// the helper and delString receive zero, and how they treat zero is up to them.
  /// </summary>
  public static Gcad.ErrorStatus gcutNewString(string pInput, out string pOutput) {
    IntPtr pOutput_ = new IntPtr();
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.gcutNewString(pInput, out pOutput_);
    } finally {
      pOutput = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(pOutput_);
      GcCxxAdapter.delString(pOutput_);
      pOutput_ = IntPtr.Zero;
    }
  }

  /// <summary>
  /// Converts a short group code to GcDb.DwgDataType by casting the native int result. An unknown
  /// code still yields a value of that enum type because the cast does no validation, so check the
  /// result against the members you expect before branching on it.
  /// </summary>
  public static GcDb.DwgDataType gcdbGroupCodeToType(short pCode) {
    return (GcDb.DwgDataType)pribemexPINVOKE.gcdbGroupCodeToType(pCode);
  }

  /// <summary>
  /// The native result is stored before the pending-exception check. When the native side recorded
  /// an exception, the bool is dropped and the exception is thrown instead. This store, check and
  /// return shape repeats in every method below that has the SWIGPendingException line. Methods
  /// without that line do no such check here, so a native failure reaches the caller only through
  /// their return value.
  /// </summary>
  public static bool gcdbIsCustomObject(GcDbObjectId id) {
    bool ret = pribemexPINVOKE.gcdbIsCustomObject(GcDbObjectId.getCPtr(id));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pObj is assigned in the finally block, so it is set on every exit path, including the one
  /// where the pending exception is thrown. A non-zero pointer gets a GcDbObject built with true as
  /// its second argument, unlike the false used for registry and manager getters. On the normal
  /// path, check the returned status and also test pObj for null, because a zero pointer maps to
  /// null whatever the status says.
  /// </summary>
  public static Gcad.ErrorStatus gcdbOpenObject(out GcDbObject pObj, GcDbObjectId id, GcDb.OpenMode mode, bool openErased, GcRxClass pClass) {
    IntPtr pObj_ = new IntPtr();
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbOpenObject__SWIG_0(out pObj_, GcDbObjectId.getCPtr(id), (int)mode, openErased, GcRxClass.getCPtr(pClass));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      pObj = (pObj_ == IntPtr.Zero) ? null : new GcDbObject(pObj_, true);
    }
  }

  /// <summary>
  /// Same shape as the gcdbOpenObject overload above, but through the gcdbOpenGcDbObject native
  /// entry. openErasedObject goes through unchanged as a bool, and mode is passed as its int value,
  /// so any GcDb.OpenMode value, named or not, reaches the native side without a check.
  /// </summary>
  public static Gcad.ErrorStatus gcdbOpenGcDbObject(out GcDbObject pObj, GcDbObjectId id, GcDb.OpenMode mode, bool openErasedObject) {
    IntPtr pObj_ = new IntPtr();
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbOpenGcDbObject__SWIG_0(out pObj_, GcDbObjectId.getCPtr(id), (int)mode, openErasedObject);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      pObj = (pObj_ == IntPtr.Zero) ? null : new GcDbObject(pObj_, true);
    }
  }

  /// <summary>
  /// Leaving out openErasedObject selects a different native entry point instead of passing a
  /// default from C#. The value used for that flag is therefore decided natively and is not visible
  /// here. The other shortened overloads in this class follow the same rule.
  /// </summary>
  public static Gcad.ErrorStatus gcdbOpenGcDbObject(out GcDbObject pObj, GcDbObjectId id, GcDb.OpenMode mode) {
    IntPtr pObj_ = new IntPtr();
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbOpenGcDbObject__SWIG_1(out pObj_, GcDbObjectId.getCPtr(id), (int)mode);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      pObj = (pObj_ == IntPtr.Zero) ? null : new GcDbObject(pObj_, true);
    }
  }

  /// <summary>
  /// Like every shortened overload here, this one calls its own native entry rather than forwarding
  /// to the longer C# overload. A change to how one overload handles its result, such as the
  /// pending check or the wrapper flag, has to be repeated in each of its siblings.
  /// </summary>
  public static Gcad.ErrorStatus gcdbOpenObject(out GcDbObject pObj, GcDbObjectId id, GcDb.OpenMode mode, bool openErased) {
    IntPtr pObj_ = new IntPtr();
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbOpenObject__SWIG_4(out pObj_, GcDbObjectId.getCPtr(id), (int)mode, openErased);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      pObj = (pObj_ == IntPtr.Zero) ? null : new GcDbObject(pObj_, true);
    }
  }

  public static Gcad.ErrorStatus gcdbOpenObject(out GcDbObject pObj, GcDbObjectId id, GcDb.OpenMode mode) {
    IntPtr pObj_ = new IntPtr();
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbOpenObject__SWIG_5(out pObj_, GcDbObjectId.getCPtr(id), (int)mode);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      pObj = (pObj_ == IntPtr.Zero) ? null : new GcDbObject(pObj_, true);
    }
  }

  /// <summary>
  /// With only an id as input, the compiler picks between this overload and the GcDbEntity one
  /// below by the declared type of the variable passed as out. A variable declared as GcDbObject
  /// and one declared as GcDbEntity therefore reach different native entries even though the other
  /// arguments look identical.
  /// </summary>
  public static Gcad.ErrorStatus gcdbOpenObject(out GcDbObject pObj, GcDbObjectId id) {
    IntPtr pObj_ = new IntPtr();
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbOpenObject__SWIG_6(out pObj_, GcDbObjectId.getCPtr(id));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      pObj = (pObj_ == IntPtr.Zero) ? null : new GcDbObject(pObj_, true);
    }
  }

  /// <summary>
  /// Entity form of gcdbOpenObject: the out parameter is a GcDbEntity, assigned in the finally
  /// block and built with true. Overload resolution goes by the out variable's declared type, so a
  /// variable declared as GcDbObject never reaches this method, whatever kind of object the id
  /// names.
  /// </summary>
  public static Gcad.ErrorStatus gcdbOpenObject(out GcDbEntity pEnt, GcDbObjectId id, GcDb.OpenMode mode, bool openErased) {
    IntPtr pEnt_ = new IntPtr();
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbOpenObject__SWIG_7(out pEnt_, GcDbObjectId.getCPtr(id), (int)mode, openErased);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      pEnt = (pEnt_ == IntPtr.Zero) ? null : new GcDbEntity(pEnt_, true);
    }
  }

  public static Gcad.ErrorStatus gcdbOpenObject(out GcDbEntity pEnt, GcDbObjectId id, GcDb.OpenMode mode) {
    IntPtr pEnt_ = new IntPtr();
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbOpenObject__SWIG_8(out pEnt_, GcDbObjectId.getCPtr(id), (int)mode);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      pEnt = (pEnt_ == IntPtr.Zero) ? null : new GcDbEntity(pEnt_, true);
    }
  }

  public static Gcad.ErrorStatus gcdbOpenObject(out GcDbEntity pEnt, GcDbObjectId id) {
    IntPtr pEnt_ = new IntPtr();
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbOpenObject__SWIG_9(out pEnt_, GcDbObjectId.getCPtr(id));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      pEnt = (pEnt_ == IntPtr.Zero) ? null : new GcDbEntity(pEnt_, true);
    }
  }

  /// <summary>
  /// gcdbOpenGcDbEntity mirrors gcdbOpenGcDbObject for entities: the same finally-block assignment,
  /// the same true flag on the wrapper, the same null for a zero pointer, and its own native entry.
  /// openErasedEntity is passed unchanged, and the two-argument overload below leaves that flag to
  /// the native side.
  /// </summary>
  public static Gcad.ErrorStatus gcdbOpenGcDbEntity(out GcDbEntity pEnt, GcDbObjectId id, GcDb.OpenMode mode, bool openErasedEntity) {
    IntPtr pEnt_ = new IntPtr();
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbOpenGcDbEntity__SWIG_0(out pEnt_, GcDbObjectId.getCPtr(id), (int)mode, openErasedEntity);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      pEnt = (pEnt_ == IntPtr.Zero) ? null : new GcDbEntity(pEnt_, true);
    }
  }

  public static Gcad.ErrorStatus gcdbOpenGcDbEntity(out GcDbEntity pEnt, GcDbObjectId id, GcDb.OpenMode mode) {
    IntPtr pEnt_ = new IntPtr();
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbOpenGcDbEntity__SWIG_1(out pEnt_, GcDbObjectId.getCPtr(id), (int)mode);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      pEnt = (pEnt_ == IntPtr.Zero) ? null : new GcDbEntity(pEnt_, true);
    }
  }

  /// <summary>
  /// Passes only the id's native pointer and returns the cast status. A pending native exception is
  /// rethrown after the call, which discards the status.
  /// </summary>
  public static Gcad.ErrorStatus gcdbResurrectMeNow(GcDbObjectId id) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbResurrectMeNow(GcDbObjectId.getCPtr(id));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// objName is a long array the caller allocates; the marshaller hands it to the native side, and
  /// its length is not checked in C#. The method returns only a status, so anything produced comes
  /// back through the arguments. gcdbGetObjectId below takes the same pair of arguments in the
  /// opposite order.
  /// </summary>
  public static Gcad.ErrorStatus gcdbGetGdsName(long[] objName, GcDbObjectId objId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbGetGdsName(objName, GcDbObjectId.getCPtr(objId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument order is the reverse of gcdbGetGdsName: the id comes first, then the long array.
  /// Both are passed straight through, and a pending native exception is rethrown after the call.
  /// </summary>
  public static Gcad.ErrorStatus gcdbGetObjectId(GcDbObjectId objId, long[] objName) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbGetObjectId(GcDbObjectId.getCPtr(objId), objName);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-returning wrapper with a pending check. The id goes by its native pointer, so the
  /// caller's GcDbObjectId object is never replaced by another instance.
  /// </summary>
  public static Gcad.ErrorStatus gcdbSetReferenced(GcDbObjectId objId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbSetReferenced(GcDbObjectId.getCPtr(objId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes two strings and returns the cast status with no pending-exception check, so a native
  /// failure shows only as a Gcad.ErrorStatus value.
  /// </summary>
  public static Gcad.ErrorStatus gcdbLoadMlineStyleFile(string sname, string fname) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcdbLoadMlineStyleFile(sname, fname);
  }

  /// <summary>
  /// pDb goes through GcDbDatabase.getCPtr. Unlike the id-based methods above, there is no
  /// pending-exception check after the call, so callers rely on the returned status alone.
  /// </summary>
  public static Gcad.ErrorStatus gcdbLoadLineTypeFile(string ltname, string fname, GcDbDatabase pDb) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcdbLoadLineTypeFile(ltname, fname, GcDbDatabase.getCPtr(pDb));
  }

  /// <summary>
  /// Returns the raw native address with no wrapper, so nothing managed tracks or frees it;
  /// releasing it is up to the caller through the native functions here. The size is a uint, so a
  /// negative int size needs an explicit cast, and in an unchecked context that cast turns it into
  /// a very large value rather than failing.
  /// </summary>
  public static IntPtr gcdbAlloc(uint arg0) {
    return pribemexPINVOKE.gcdbAlloc(arg0);
  }

  /// <summary>
  /// Passes the address and the uint size through and returns whatever IntPtr comes back. Nothing
  /// here compares the result with arg0 or checks it for zero.
  /// </summary>
  public static IntPtr gcdbRealloc(IntPtr arg0, uint arg1) {
    return pribemexPINVOKE.gcdbRealloc(arg0, arg1);
  }

  /// <summary>
  /// Passes the address through unchanged. This class keeps no record of allocations, so it cannot
  /// tell whether the address came from gcdbAlloc or whether it has already been passed here.
  /// </summary>
  public static void gcdbFree(IntPtr arg0) {
    pribemexPINVOKE.gcdbFree(arg0);
  }

  /// <summary>
  /// No arguments, no result and no check, so any failure here is invisible in C#. gcdbTerminate
  /// below is the same kind of bare call; of the three, only gcdbCleanUp reports a status.
  /// </summary>
  public static void gcdbInitialize() {
    pribemexPINVOKE.gcdbInitialize();
  }

  public static void gcdbTerminate() {
    pribemexPINVOKE.gcdbTerminate();
  }

  public static Gcad.ErrorStatus gcdbCleanUp() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcdbCleanUp();
  }

  /// <summary>
  /// Returns a managed string produced by the pribemexPINVOKE layer. Unlike gcutNewString, this
  /// method never sees a native pointer, so it has no buffer to free.
  /// </summary>
  public static string gcdbOriginalXrefFullPathFor(GcDbDatabase arg0) {
    return pribemexPINVOKE.gcdbOriginalXrefFullPathFor(GcDbDatabase.getCPtr(arg0));
  }

  /// <summary>
  /// Wraps the returned context with false and maps zero to null. The returned wrapper is a
  /// different C# object from arg0, even if the native side returns the same pointer it was given.
  /// </summary>
  public static GcGiContext gcdbSetDefaultGcGiContext(GcGiContext arg0) {
    IntPtr cPtr = pribemexPINVOKE.gcdbSetDefaultGcGiContext(GcGiContext.getCPtr(arg0));
    GcGiContext ret = (cPtr == IntPtr.Zero) ? null : new GcGiContext(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Each save method takes a database and a file name and returns the native status with no
  /// pending check. The target format is fixed by which method is called, not by any argument.
  /// </summary>
  public static Gcad.ErrorStatus gcdbSaveAs2004(GcDbDatabase pDb, string fileName) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcdbSaveAs2004(GcDbDatabase.getCPtr(pDb), fileName);
  }

  public static Gcad.ErrorStatus gcdbSaveAs2000(GcDbDatabase pDb, string fileName) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcdbSaveAs2000(GcDbDatabase.getCPtr(pDb), fileName);
  }

  public static Gcad.ErrorStatus gcdbSaveAsR14(GcDbDatabase pDb, string fileName) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcdbSaveAsR14(GcDbDatabase.getCPtr(pDb), fileName);
  }

  /// <summary>
  /// The precision overload and the two-argument overload below call separate native entries, so
  /// leaving precision out does not pass any particular number from C#; the native side chooses it.
  /// The same pairing holds for gcdbDxfOutAs2000 and gcdbDxfOutAsR12.
  /// </summary>
  public static Gcad.ErrorStatus gcdbDxfOutAs2004(GcDbDatabase pDb, string fileName, int precision) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcdbDxfOutAs2004__SWIG_0(GcDbDatabase.getCPtr(pDb), fileName, precision);
  }

  public static Gcad.ErrorStatus gcdbDxfOutAs2004(GcDbDatabase pDb, string fileName) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcdbDxfOutAs2004__SWIG_1(GcDbDatabase.getCPtr(pDb), fileName);
  }

  public static Gcad.ErrorStatus gcdbDxfOutAs2000(GcDbDatabase pDb, string fileName, int precision) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcdbDxfOutAs2000__SWIG_0(GcDbDatabase.getCPtr(pDb), fileName, precision);
  }

  public static Gcad.ErrorStatus gcdbDxfOutAs2000(GcDbDatabase pDb, string fileName) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcdbDxfOutAs2000__SWIG_1(GcDbDatabase.getCPtr(pDb), fileName);
  }

  public static Gcad.ErrorStatus gcdbDxfOutAsR12(GcDbDatabase pDb, string fileName, int precision) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcdbDxfOutAsR12__SWIG_0(GcDbDatabase.getCPtr(pDb), fileName, precision);
  }

  public static Gcad.ErrorStatus gcdbDxfOutAsR12(GcDbDatabase pDb, string fileName) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcdbDxfOutAsR12__SWIG_1(GcDbDatabase.getCPtr(pDb), fileName);
  }

  /// <summary>
  /// clr is passed by pointer, so any color the native side produces lands in the caller's
  /// GcCmColor, and the status says whether the input string was accepted. A pending native
  /// exception is rethrown after the call. The RGB, HSB and color-book variants below follow the
  /// same pattern with their own input strings.
  /// </summary>
  public static Gcad.ErrorStatus gccmGetColorFromACIName(GcCmColor clr, string pInput) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gccmGetColorFromACIName(GcCmColor.getCPtr(clr), pInput);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Gcad.ErrorStatus gccmGetColorFromRGBName(GcCmColor clr, string pInput) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gccmGetColorFromRGBName(GcCmColor.getCPtr(clr), pInput);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Gcad.ErrorStatus gccmGetFromHSBName(GcCmHSB hsb, string pInput) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gccmGetFromHSBName(GcCmHSB.getCPtr(hsb), pInput);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Gcad.ErrorStatus gccmGetColorFromColorBookName(GcCmColor clr, string pBookName, string pColorName) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gccmGetColorFromColorBookName(GcCmColor.getCPtr(clr), pBookName, pColorName);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes an opaque wide-string-pointer wrapper and returns nothing. The native side receives only
  /// the wrapper's pointer, so any result has to be read back through that wrapper, not from a
  /// return value.
  /// </summary>
  public static void gccmGetLocalizedColorNames(SWIGTYPE_p_p_wchar_t colors) {
    pribemexPINVOKE.gccmGetLocalizedColorNames(SWIGTYPE_p_p_wchar_t.getCPtr(colors));
  }

  /// <summary>
  /// searchOptions is a byte, while the GC_SRCH_ fields near the end are ints, so combining them
  /// and passing the result needs an explicit (byte) cast. In an unchecked context that cast keeps
  /// only the low eight bits; in a checked context a larger value throws OverflowException.
  /// resultSet and selSet both go to the native side by pointer.
  /// </summary>
  public static bool gcdbTextFind(GcDbDatabase pDatabase, GcDbObjectIdArray resultSet, string findString, string replaceString, byte searchOptions, GcDbObjectIdArray selSet) {
    bool ret = pribemexPINVOKE.gcdbTextFind__SWIG_0(GcDbDatabase.getCPtr(pDatabase), GcDbObjectIdArray.getCPtr(resultSet), findString, replaceString, searchOptions, GcDbObjectIdArray.getCPtr(selSet));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each shorter gcdbTextFind overload drops trailing parameters and calls its own native entry,
  /// so the values used for selSet, searchOptions and replaceString when they are left out are
  /// native and not visible here.
  /// </summary>
  public static bool gcdbTextFind(GcDbDatabase pDatabase, GcDbObjectIdArray resultSet, string findString, string replaceString, byte searchOptions) {
    bool ret = pribemexPINVOKE.gcdbTextFind__SWIG_1(GcDbDatabase.getCPtr(pDatabase), GcDbObjectIdArray.getCPtr(resultSet), findString, replaceString, searchOptions);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool gcdbTextFind(GcDbDatabase pDatabase, GcDbObjectIdArray resultSet, string findString, string replaceString) {
    bool ret = pribemexPINVOKE.gcdbTextFind__SWIG_2(GcDbDatabase.getCPtr(pDatabase), GcDbObjectIdArray.getCPtr(resultSet), findString, replaceString);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool gcdbTextFind(GcDbDatabase pDatabase, GcDbObjectIdArray resultSet, string findString) {
    bool ret = pribemexPINVOKE.gcdbTextFind__SWIG_3(GcDbDatabase.getCPtr(pDatabase), GcDbObjectIdArray.getCPtr(resultSet), findString);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Gcad.ErrorStatus applyCurDwgLayerTableChanges() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.applyCurDwgLayerTableChanges();
  }

  /// <summary>
  /// dimfit takes two ints named dimatfit and dimtmove, while dimatfit and dimtmove below each take
  /// one int named dimfit; dimunit, dimlunit and dimfrac pair up the same way. All the work is
  /// native: these methods only pass ints through, so no range check happens in C#.
  /// </summary>
  public static int dimfit(int dimatfit, int dimtmove) {
    return pribemexPINVOKE.dimfit(dimatfit, dimtmove);
  }

  public static int dimunit(int dimlunit, int dimfrac) {
    return pribemexPINVOKE.dimunit(dimlunit, dimfrac);
  }

  public static int dimatfit(int dimfit) {
    return pribemexPINVOKE.dimatfit(dimfit);
  }

  public static int dimtmove(int dimfit) {
    return pribemexPINVOKE.dimtmove(dimfit);
  }

  public static int dimlunit(int dimunit) {
    return pribemexPINVOKE.dimlunit(dimunit);
  }

  public static int dimfrac(int dimunit) {
    return pribemexPINVOKE.dimfrac(dimunit);
  }

  /// <summary>
  /// Two overloads share this name, one taking a string and one a GcDbObjectId. A bare null
  /// argument matches both reference types and fails to compile as ambiguous, so cast it, for
  /// example (string)null. Only the id overload checks for a pending native exception.
  /// </summary>
  public static string globalArrowName(string pName) {
    return pribemexPINVOKE.globalArrowName__SWIG_0(pName);
  }

  public static string globalArrowName(GcDbObjectId blockId) {
    string ret = pribemexPINVOKE.globalArrowName__SWIG_1(GcDbObjectId.getCPtr(blockId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same string-or-id overload pair as globalArrowName, with the same null ambiguity and the
  /// pending check only on the id form.
  /// </summary>
  public static string arrowName(string pName) {
    return pribemexPINVOKE.arrowName__SWIG_0(pName);
  }

  public static string arrowName(GcDbObjectId blockId) {
    string ret = pribemexPINVOKE.arrowName__SWIG_1(GcDbObjectId.getCPtr(blockId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// isBuiltInArrow and isZeroLengthArrow below take only a name and return the native bool
  /// unchanged, without a pending check.
  /// </summary>
  public static bool isBuiltInArrow(string pName) {
    return pribemexPINVOKE.isBuiltInArrow(pName);
  }

  public static bool isZeroLengthArrow(string pName) {
    return pribemexPINVOKE.isZeroLengthArrow(pName);
  }

  /// <summary>
  /// blockId goes by its native pointer, so if the native side writes an id, it writes into the
  /// object the caller passed; the status tells whether to rely on it. The overload without pDb
  /// calls a separate native entry, so which database it uses is chosen natively. getArrowId below
  /// has the same shape and the same pending check.
  /// </summary>
  public static Gcad.ErrorStatus findArrowId(string pName, GcDbObjectId blockId, GcDbDatabase pDb) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.findArrowId__SWIG_0(pName, GcDbObjectId.getCPtr(blockId), GcDbDatabase.getCPtr(pDb));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Gcad.ErrorStatus findArrowId(string pName, GcDbObjectId blockId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.findArrowId__SWIG_1(pName, GcDbObjectId.getCPtr(blockId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Gcad.ErrorStatus getArrowId(string pName, GcDbObjectId blockId, GcDbDatabase pDb) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.getArrowId__SWIG_0(pName, GcDbObjectId.getCPtr(blockId), GcDbDatabase.getCPtr(pDb));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Gcad.ErrorStatus getArrowId(string pName, GcDbObjectId blockId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.getArrowId__SWIG_1(pName, GcDbObjectId.getCPtr(blockId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two bools and the overloads that drop them map to separate native entries. Nothing here
  /// checks pHostDb for null or rethrows a pending native exception, so the returned status is the
  /// only report.
  /// </summary>
  public static Gcad.ErrorStatus gcdbResolveCurrentXRefs(GcDbDatabase pHostDb, bool useThreadEngine, bool doNewOnly) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcdbResolveCurrentXRefs__SWIG_0(GcDbDatabase.getCPtr(pHostDb), useThreadEngine, doNewOnly);
  }

  public static Gcad.ErrorStatus gcdbResolveCurrentXRefs(GcDbDatabase pHostDb, bool useThreadEngine) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcdbResolveCurrentXRefs__SWIG_1(GcDbDatabase.getCPtr(pHostDb), useThreadEngine);
  }

  public static Gcad.ErrorStatus gcdbResolveCurrentXRefs(GcDbDatabase pHostDb) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcdbResolveCurrentXRefs__SWIG_2(GcDbDatabase.getCPtr(pHostDb));
  }

  /// <summary>
  /// pFilename and pBlockName go through as strings and xrefBlkId by pointer, and the method checks
  /// for a pending native exception afterwards. gcdbOverlayXref below has an identical signature,
  /// so calling one in place of the other compiles without any warning.
  /// </summary>
  public static Gcad.ErrorStatus gcdbAttachXref(GcDbDatabase pHostDb, string pFilename, string pBlockName, GcDbObjectId xrefBlkId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbAttachXref(GcDbDatabase.getCPtr(pHostDb), pFilename, pBlockName, GcDbObjectId.getCPtr(xrefBlkId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Gcad.ErrorStatus gcdbOverlayXref(GcDbDatabase pHostDb, string pFilename, string pBlockName, GcDbObjectId xrefBlkId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbOverlayXref(GcDbDatabase.getCPtr(pHostDb), pFilename, pBlockName, GcDbObjectId.getCPtr(xrefBlkId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Detach takes only the host database and the block id and, like attach and overlay, rethrows a
  /// pending native exception after the call.
  /// </summary>
  public static Gcad.ErrorStatus gcdbDetachXref(GcDbDatabase pHostDb, GcDbObjectId xrefBlkId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbDetachXref(GcDbDatabase.getCPtr(pHostDb), GcDbObjectId.getCPtr(xrefBlkId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// xrefBlkIds is an id array passed by pointer. The overload with bQuiet and the one without it
  /// go to separate native entries. gcdbReloadXrefs below has the same pair of overloads and the
  /// same parameter list.
  /// </summary>
  public static Gcad.ErrorStatus gcdbUnloadXrefs(GcDbDatabase pHostDb, GcDbObjectIdArray xrefBlkIds, bool bQuiet) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbUnloadXrefs__SWIG_0(GcDbDatabase.getCPtr(pHostDb), GcDbObjectIdArray.getCPtr(xrefBlkIds), bQuiet);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Gcad.ErrorStatus gcdbUnloadXrefs(GcDbDatabase pHostDb, GcDbObjectIdArray xrefBlkIds) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbUnloadXrefs__SWIG_1(GcDbDatabase.getCPtr(pHostDb), GcDbObjectIdArray.getCPtr(xrefBlkIds));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Gcad.ErrorStatus gcdbReloadXrefs(GcDbDatabase pHostDb, GcDbObjectIdArray xrefBlkIds, bool bQuiet) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbReloadXrefs__SWIG_0(GcDbDatabase.getCPtr(pHostDb), GcDbObjectIdArray.getCPtr(xrefBlkIds), bQuiet);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Gcad.ErrorStatus gcdbReloadXrefs(GcDbDatabase pHostDb, GcDbObjectIdArray xrefBlkIds) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbReloadXrefs__SWIG_1(GcDbDatabase.getCPtr(pHostDb), GcDbObjectIdArray.getCPtr(xrefBlkIds));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// gcdbBindXrefs has three overloads that drop bQuiet and then bAllowUnresolved from the end;
  /// bInsertBind appears in all three. Each calls its own native entry and rethrows a pending
  /// exception.
  /// </summary>
  public static Gcad.ErrorStatus gcdbBindXrefs(GcDbDatabase pHostDb, GcDbObjectIdArray xrefBlkIds, bool bInsertBind, bool bAllowUnresolved, bool bQuiet) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbBindXrefs__SWIG_0(GcDbDatabase.getCPtr(pHostDb), GcDbObjectIdArray.getCPtr(xrefBlkIds), bInsertBind, bAllowUnresolved, bQuiet);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Gcad.ErrorStatus gcdbBindXrefs(GcDbDatabase pHostDb, GcDbObjectIdArray xrefBlkIds, bool bInsertBind, bool bAllowUnresolved) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbBindXrefs__SWIG_1(GcDbDatabase.getCPtr(pHostDb), GcDbObjectIdArray.getCPtr(xrefBlkIds), bInsertBind, bAllowUnresolved);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Gcad.ErrorStatus gcdbBindXrefs(GcDbDatabase pHostDb, GcDbObjectIdArray xrefBlkIds, bool bInsertBind) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbBindXrefs__SWIG_2(GcDbDatabase.getCPtr(pHostDb), GcDbObjectIdArray.getCPtr(xrefBlkIds), bInsertBind);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// gcdbXBindXrefs takes symbol ids rather than block ids but otherwise matches the bind shape,
  /// with bQuiet optional and bInsertBind required.
  /// </summary>
  public static Gcad.ErrorStatus gcdbXBindXrefs(GcDbDatabase pHostDb, GcDbObjectIdArray xrefSymbolIds, bool bInsertBind, bool bQuiet) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbXBindXrefs__SWIG_0(GcDbDatabase.getCPtr(pHostDb), GcDbObjectIdArray.getCPtr(xrefSymbolIds), bInsertBind, bQuiet);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Gcad.ErrorStatus gcdbXBindXrefs(GcDbDatabase pHostDb, GcDbObjectIdArray xrefSymbolIds, bool bInsertBind) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbXBindXrefs__SWIG_1(GcDbDatabase.getCPtr(pHostDb), GcDbObjectIdArray.getCPtr(xrefSymbolIds), bInsertBind);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing and does no pending check; the database pointer is the only input.
  /// </summary>
  public static void gcdbReleaseHostDwg(GcDbDatabase pHostDb) {
    pribemexPINVOKE.gcdbReleaseHostDwg(GcDbDatabase.getCPtr(pHostDb));
  }

  /// <summary>
  /// contextHandle comes back as a ulong through out, and gcdbClearSetupForLayouts below takes a
  /// ulong of the same name. This class does not store it, so the caller must keep it between the
  /// two calls. The out value is marshalled directly by the PINVOKE layer, with no finally block
  /// here.
  /// </summary>
  public static Gcad.ErrorStatus gcdbDoSetupForLayouts(GcDbDatabase pDatabase, out ulong contextHandle) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcdbDoSetupForLayouts(GcDbDatabase.getCPtr(pDatabase), out contextHandle);
  }

  public static Gcad.ErrorStatus gcdbClearSetupForLayouts(ulong contextHandle) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcdbClearSetupForLayouts(contextHandle);
  }

  /// <summary>
  /// First of the kszVS properties. Each read calls the native getter and wraps the pointer in a
  /// new SWIGTYPE_p_wchar_t built with false, or returns null for a zero pointer. The text is not
  /// copied into a managed string, and every read allocates a fresh wrapper, so keep one reference
  /// when the value is needed repeatedly.
  /// </summary>
  public static SWIGTYPE_p_wchar_t kszVSFlat {
    get {
      IntPtr cPtr = pribemexPINVOKE.kszVSFlat_get();
      SWIGTYPE_p_wchar_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_wchar_t(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_wchar_t kszVSFlatWithEdges {
    get {
      IntPtr cPtr = pribemexPINVOKE.kszVSFlatWithEdges_get();
      SWIGTYPE_p_wchar_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_wchar_t(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_wchar_t kszVSGouraud {
    get {
      IntPtr cPtr = pribemexPINVOKE.kszVSGouraud_get();
      SWIGTYPE_p_wchar_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_wchar_t(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_wchar_t kszVSGouraudWithEdges {
    get {
      IntPtr cPtr = pribemexPINVOKE.kszVSGouraudWithEdges_get();
      SWIGTYPE_p_wchar_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_wchar_t(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_wchar_t kszVS2DWireframe {
    get {
      IntPtr cPtr = pribemexPINVOKE.kszVS2DWireframe_get();
      SWIGTYPE_p_wchar_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_wchar_t(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_wchar_t kszVS3DWireframe {
    get {
      IntPtr cPtr = pribemexPINVOKE.kszVS3DWireframe_get();
      SWIGTYPE_p_wchar_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_wchar_t(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_wchar_t kszVSBasic {
    get {
      IntPtr cPtr = pribemexPINVOKE.kszVSBasic_get();
      SWIGTYPE_p_wchar_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_wchar_t(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_wchar_t kszVSHidden {
    get {
      IntPtr cPtr = pribemexPINVOKE.kszVSHidden_get();
      SWIGTYPE_p_wchar_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_wchar_t(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_wchar_t kszVSRealistic {
    get {
      IntPtr cPtr = pribemexPINVOKE.kszVSRealistic_get();
      SWIGTYPE_p_wchar_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_wchar_t(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_wchar_t kszVSConceptual {
    get {
      IntPtr cPtr = pribemexPINVOKE.kszVSConceptual_get();
      SWIGTYPE_p_wchar_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_wchar_t(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_wchar_t kszVSCustom {
    get {
      IntPtr cPtr = pribemexPINVOKE.kszVSCustom_get();
      SWIGTYPE_p_wchar_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_wchar_t(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_wchar_t kszVSShadesOfGray {
    get {
      IntPtr cPtr = pribemexPINVOKE.kszVSShadesOfGray_get();
      SWIGTYPE_p_wchar_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_wchar_t(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_wchar_t kszVSSketchy {
    get {
      IntPtr cPtr = pribemexPINVOKE.kszVSSketchy_get();
      SWIGTYPE_p_wchar_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_wchar_t(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_wchar_t kszVSXRay {
    get {
      IntPtr cPtr = pribemexPINVOKE.kszVSXRay_get();
      SWIGTYPE_p_wchar_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_wchar_t(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_wchar_t kszVSShadedWithEdges {
    get {
      IntPtr cPtr = pribemexPINVOKE.kszVSShadedWithEdges_get();
      SWIGTYPE_p_wchar_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_wchar_t(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_wchar_t kszVSShaded {
    get {
      IntPtr cPtr = pribemexPINVOKE.kszVSShaded_get();
      SWIGTYPE_p_wchar_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_wchar_t(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_wchar_t kszVSDim {
    get {
      IntPtr cPtr = pribemexPINVOKE.kszVSDim_get();
      SWIGTYPE_p_wchar_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_wchar_t(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_wchar_t kszVSBrighten {
    get {
      IntPtr cPtr = pribemexPINVOKE.kszVSBrighten_get();
      SWIGTYPE_p_wchar_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_wchar_t(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_wchar_t kszVSThicken {
    get {
      IntPtr cPtr = pribemexPINVOKE.kszVSThicken_get();
      SWIGTYPE_p_wchar_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_wchar_t(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_wchar_t kszVSTransparent {
    get {
      IntPtr cPtr = pribemexPINVOKE.kszVSTransparent_get();
      SWIGTYPE_p_wchar_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_wchar_t(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_wchar_t kszVSLinePattern {
    get {
      IntPtr cPtr = pribemexPINVOKE.kszVSLinePattern_get();
      SWIGTYPE_p_wchar_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_wchar_t(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_wchar_t kszVSFacePattern {
    get {
      IntPtr cPtr = pribemexPINVOKE.kszVSFacePattern_get();
      SWIGTYPE_p_wchar_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_wchar_t(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_wchar_t kszVSColorChange {
    get {
      IntPtr cPtr = pribemexPINVOKE.kszVSColorChange_get();
      SWIGTYPE_p_wchar_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_wchar_t(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_wchar_t kszVSJitterOff {
    get {
      IntPtr cPtr = pribemexPINVOKE.kszVSJitterOff_get();
      SWIGTYPE_p_wchar_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_wchar_t(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_wchar_t kszVSOverhangOff {
    get {
      IntPtr cPtr = pribemexPINVOKE.kszVSOverhangOff_get();
      SWIGTYPE_p_wchar_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_wchar_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Last of the kszVS properties. All of them share the same null mapping and per-read wrapping,
  /// and none checks for a pending native exception.
  /// </summary>
  public static SWIGTYPE_p_wchar_t kszVSEdgeColorOff {
    get {
      IntPtr cPtr = pribemexPINVOKE.kszVSEdgeColorOff_get();
      SWIGTYPE_p_wchar_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_wchar_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Returns the filter manager for the given database, wrapped with false, or null for a zero
  /// pointer. pDb is not checked here before its pointer is taken.
  /// </summary>
  public static GcLyLayerFilterManager gclyGetLayerFilterManager(GcDbDatabase pDb) {
    IntPtr cPtr = pribemexPINVOKE.gclyGetLayerFilterManager(GcDbDatabase.getCPtr(pDb));
    GcLyLayerFilterManager ret = (cPtr == IntPtr.Zero) ? null : new GcLyLayerFilterManager(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The setter returns a native status, while the getter below wraps the current pointer with
  /// false. The getter builds a new wrapper, so the object it returns is not the same C# instance
  /// that was passed to the setter, even when the native pointer matches.
  /// </summary>
  public static Gcad.ErrorStatus gcdbSetHostApplicationServices(GcDbHostApplicationServices pServices) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcdbSetHostApplicationServices(GcDbHostApplicationServices.getCPtr(pServices));
  }

  public static GcDbHostApplicationServices gcdbHostApplicationServices() {
    IntPtr cPtr = pribemexPINVOKE.gcdbHostApplicationServices();
    GcDbHostApplicationServices ret = (cPtr == IntPtr.Zero) ? null : new GcDbHostApplicationServices(cPtr, false);
    return ret;
  }

  public static Gcad.ErrorStatus gcdbSendInitialDwgFileOpenComplete(GcDbDatabase pDb) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcdbSendInitialDwgFileOpenComplete(GcDbDatabase.getCPtr(pDb));
  }

  /// <summary>
  /// Wraps the GcTransactionManager pointer with false, or returns null. See
  /// gcdbTransactionManagerPtr above for the separate getter of a different type.
  /// </summary>
  public static GcTransactionManager gcTransactionManagerPtr() {
    IntPtr cPtr = pribemexPINVOKE.gcTransactionManagerPtr();
    GcTransactionManager ret = (cPtr == IntPtr.Zero) ? null : new GcTransactionManager(cPtr, false);
    return ret;
  }

  /// <summary>
  /// gcedUpgradeDocOpen and gcedDowngradeDocOpen below take no document argument and return only a
  /// status; of the two, only the downgrade takes bPromptForSave.
  /// </summary>
  public static Gcad.ErrorStatus gcedUpgradeDocOpen() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcedUpgradeDocOpen();
  }

  public static Gcad.ErrorStatus gcedDowngradeDocOpen(bool bPromptForSave) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcedDowngradeDocOpen(bPromptForSave);
  }

  /// <summary>
  /// Both this getter and curDoc below wrap with false and return null for a zero pointer, so
  /// curDoc can be null and must be tested before use. Each call builds a new wrapper.
  /// </summary>
  public static GcApDocManager gcDocManagerPtr() {
    IntPtr cPtr = pribemexPINVOKE.gcDocManagerPtr();
    GcApDocManager ret = (cPtr == IntPtr.Zero) ? null : new GcApDocManager(cPtr, false);
    return ret;
  }

  public static GcApDocument curDoc() {
    IntPtr cPtr = pribemexPINVOKE.curDoc();
    GcApDocument ret = (cPtr == IntPtr.Zero) ? null : new GcApDocument(cPtr, false);
    return ret;
  }

  /// <summary>
  /// pts goes through by pointer, and the bool result is returned only after a pending-exception
  /// check.
  /// </summary>
  public static bool gcgiIsValidClipBoundary(LordeLioPoint2dArray pts) {
    bool ret = pribemexPINVOKE.gcgiIsValidClipBoundary(LordeLioPoint2dArray.getCPtr(pts));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// blkRefs is an id array passed by pointer, so whatever the native side produces has to be read
  /// from that array after checking the status.
  /// </summary>
  public static Gcad.ErrorStatus gcgiGetRegenBlockRefStack(GcDbObjectIdArray blkRefs) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcgiGetRegenBlockRefStack(GcDbObjectIdArray.getCPtr(blkRefs));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string gcedGetAppName() {
    return pribemexPINVOKE.gcedGetAppName();
  }

  /// <summary>
  /// vport and the two double arrays go straight through. The arrays are not length-checked in C#.
  /// </summary>
  public static int gcedUpdate(int vport, double[] p1, double[] p2) {
    return pribemexPINVOKE.gcedUpdate(vport, p1, p2);
  }

  public static int gcedUsrBrk() {
    return pribemexPINVOKE.gcedUsrBrk();
  }

  /// <summary>
  /// gcedDefun, gcedDefunEx, gcedSetFunHelp and gcedUndef return the native int unchanged, with no
  /// check. Nothing here keeps a table of the names or numbers registered.
  /// </summary>
  public static int gcedDefun(string pszName, int nFuncNum) {
    return pribemexPINVOKE.gcedDefun(pszName, nFuncNum);
  }

  public static int gcedDefunEx(string pszGlobalName, string pszLocalName, int nFuncNum) {
    return pribemexPINVOKE.gcedDefunEx(pszGlobalName, pszLocalName, nFuncNum);
  }

  public static int gcedSetFunHelp(string pszFunctionName, string pszHelpfile, string pszTopic, int iCmd) {
    return pribemexPINVOKE.gcedSetFunHelp(pszFunctionName, pszHelpfile, pszTopic, iCmd);
  }

  public static int gcedUndef(string sname, int nFuncNum) {
    return pribemexPINVOKE.gcedUndef(sname, nFuncNum);
  }

  public static int gcedGetFunCode() {
    return pribemexPINVOKE.gcedGetFunCode();
  }

  /// <summary>
  /// Every resbuf wrapper this class creates, here and in the out parameters below, is built with
  /// false as its second argument. A zero pointer from the native side reaches the caller as null
  /// and must be tested before use.
  /// </summary>
  public static resbuf gcedGetArgs() {
    IntPtr cPtr = pribemexPINVOKE.gcedGetArgs();
    resbuf ret = (cPtr == IntPtr.Zero) ? null : new resbuf(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The gcedRet methods each pass one value, or none, through and return the native int.
  /// gcedRetList and gcedRetVal pass the resbuf only by its pointer, so the wrapper object stays in
  /// the caller's hands.
  /// </summary>
  public static int gcedRetList(resbuf rbuf) {
    return pribemexPINVOKE.gcedRetList(resbuf.getCPtr(rbuf));
  }

  public static int gcedRetVal(resbuf rbuf) {
    return pribemexPINVOKE.gcedRetVal(resbuf.getCPtr(rbuf));
  }

  public static int gcedRetPoint(double[] pt) {
    return pribemexPINVOKE.gcedRetPoint(pt);
  }

  public static int gcedRetStr(string s) {
    return pribemexPINVOKE.gcedRetStr(s);
  }

  public static int gcedRetName(long[] aname, int type) {
    return pribemexPINVOKE.gcedRetName(aname, type);
  }

  public static int gcedRetInt(int ival) {
    return pribemexPINVOKE.gcedRetInt(ival);
  }

  public static int gcedRetReal(double rval) {
    return pribemexPINVOKE.gcedRetReal(rval);
  }

  public static int gcedRetT() {
    return pribemexPINVOKE.gcedRetT();
  }

  public static int gcedRetNil() {
    return pribemexPINVOKE.gcedRetNil();
  }

  public static int gcedRetVoid() {
    return pribemexPINVOKE.gcedRetVoid();
  }

  /// <summary>
  /// The string and the two arrays go through the marshaller unchanged. The int result is the only
  /// status, so read the arrays only after checking it.
  /// </summary>
  public static int gcedEntSel(string str, long[] entres, double[] ptres) {
    return pribemexPINVOKE.gcedEntSel(str, entres, ptres);
  }

  /// <summary>
  /// refstkres is assigned in the finally block from the out pointer, as a resbuf built with false
  /// or as null. xformres is passed by its opaque pointer. gcedNEntSelP below takes a pickflag and
  /// the p_a_4 wrapper type instead of the p_a_3 one.
  /// </summary>
  public static int gcedNEntSel(string str, long[] entres, double[] ptres, SWIGTYPE_p_a_3__double xformres, out resbuf refstkres) {
    IntPtr refstkres_ = new IntPtr();
    try {
      return pribemexPINVOKE.gcedNEntSel(str, entres, ptres, SWIGTYPE_p_a_3__double.getCPtr(xformres), out refstkres_);
    } finally {
      refstkres = (refstkres_ == IntPtr.Zero) ? null : new resbuf(refstkres_, false);
    }
  }

  public static int gcedNEntSelP(string str, long[] entres, double[] ptres, int pickflag, SWIGTYPE_p_a_4__double xformres, out resbuf refstkres) {
    IntPtr refstkres_ = new IntPtr();
    try {
      return pribemexPINVOKE.gcedNEntSelP(str, entres, ptres, pickflag, SWIGTYPE_p_a_4__double.getCPtr(xformres), out refstkres_);
    } finally {
      refstkres = (refstkres_ == IntPtr.Zero) ? null : new resbuf(refstkres_, false);
    }
  }

  /// <summary>
  /// pt1 and pt2 are raw IntPtr values passed unchanged, so IntPtr.Zero can be given for either.
  /// filter goes by its resbuf pointer, and ss is the caller's long array.
  /// </summary>
  public static int gcedSSGet(string str, IntPtr pt1, IntPtr pt2, resbuf filter, long[] ss) {
    return pribemexPINVOKE.gcedSSGet(str, pt1, pt2, resbuf.getCPtr(filter), ss);
  }

  /// <summary>
  /// gset and pset are both assigned in the finally block, each mapped from zero to null on its
  /// own, so one can be null while the other is not.
  /// </summary>
  public static int gcedSSGetFirst(out resbuf gset, out resbuf pset) {
    IntPtr gset_ = new IntPtr();
    IntPtr pset_ = new IntPtr();
    try {
      return pribemexPINVOKE.gcedSSGetFirst(out gset_, out pset_);
    } finally {
      gset = (gset_ == IntPtr.Zero) ? null : new resbuf(gset_, false);
      pset = (pset_ == IntPtr.Zero) ? null : new resbuf(pset_, false);
    }
  }

  public static int gcedSSSetFirst(long[] pset, long[] unused) {
    return pribemexPINVOKE.gcedSSSetFirst(pset, unused);
  }

  public static int gcedSSFree(long[] sname) {
    return pribemexPINVOKE.gcedSSFree(sname);
  }

  /// <summary>
  /// len is ref: its value on entry is passed in, and the native value replaces it on return.
  /// </summary>
  public static int gcedSSLength(long[] sname, ref int len) {
    return pribemexPINVOKE.gcedSSLength(sname, ref len);
  }

  public static int gcedSSAdd(long[] ename, long[] sname, long[] result) {
    return pribemexPINVOKE.gcedSSAdd(ename, sname, result);
  }

  public static int gcedSSDel(long[] ename, long[] ss) {
    return pribemexPINVOKE.gcedSSDel(ename, ss);
  }

  public static int gcedSSMemb(long[] ename, long[] ss) {
    return pribemexPINVOKE.gcedSSMemb(ename, ss);
  }

  /// <summary>
  /// i is an int index passed unchanged; no bounds check happens in C#.
  /// </summary>
  public static int gcedSSName(long[] ss, int i, long[] entres) {
    return pribemexPINVOKE.gcedSSName(ss, i, entres);
  }

  /// <summary>
  /// rbpp is the first parameter here, unlike most methods, and is filled from the out pointer in
  /// the finally block. gcedSSNameXEx below adds a uint flags argument.
  /// </summary>
  public static int gcedSSNameX(out resbuf rbpp, long[] ss, int i) {
    IntPtr rbpp_ = new IntPtr();
    try {
      return pribemexPINVOKE.gcedSSNameX(out rbpp_, ss, i);
    } finally {
      rbpp = (rbpp_ == IntPtr.Zero) ? null : new resbuf(rbpp_, false);
    }
  }

  public static int gcedSSNameXEx(out resbuf rbpp, long[] ss, int i, uint flags) {
    IntPtr rbpp_ = new IntPtr();
    try {
      return pribemexPINVOKE.gcedSSNameXEx(out rbpp_, ss, i, flags);
    } finally {
      rbpp = (rbpp_ == IntPtr.Zero) ? null : new resbuf(rbpp_, false);
    }
  }

  /// <summary>
  /// from and to are resbuf wrappers passed by pointer. disp and the arrays go through unchanged,
  /// and the result array must be allocated by the caller.
  /// </summary>
  public static int gcedTrans(double[] pt, resbuf from, resbuf to, int disp, double[] result) {
    return pribemexPINVOKE.gcedTrans(pt, resbuf.getCPtr(from), resbuf.getCPtr(to), disp, result);
  }

  public static int gcedSetVar(string sym, resbuf val) {
    return pribemexPINVOKE.gcedSetVar(sym, resbuf.getCPtr(val));
  }

  public static int gcedInitGet(int val, string kwl) {
    return pribemexPINVOKE.gcedInitGet(val, kwl);
  }

  /// <summary>
  /// gcedGetSym returns its value through out as a new resbuf wrapper, while gcedGetVar below takes
  /// a resbuf the caller supplies. Code moved between the two has to switch between these patterns.
  /// </summary>
  public static int gcedGetSym(string sname, out resbuf value) {
    IntPtr value_ = new IntPtr();
    try {
      return pribemexPINVOKE.gcedGetSym(sname, out value_);
    } finally {
      value = (value_ == IntPtr.Zero) ? null : new resbuf(value_, false);
    }
  }

  public static int gcedPutSym(string sname, resbuf value) {
    return pribemexPINVOKE.gcedPutSym(sname, resbuf.getCPtr(value));
  }

  public static int gcedHelp(string szFilename, string szTopic, int iCmd) {
    return pribemexPINVOKE.gcedHelp(szFilename, szTopic, iCmd);
  }

  public static int gcedHelpForExternal(string pszFunctionName) {
    return pribemexPINVOKE.gcedHelpForExternal(pszFunctionName);
  }

  /// <summary>
  /// Returns the list as a resbuf built with false, or null for a zero pointer.
  /// </summary>
  public static resbuf gcedGrxLoaded() {
    IntPtr cPtr = pribemexPINVOKE.gcedGrxLoaded();
    resbuf ret = (cPtr == IntPtr.Zero) ? null : new resbuf(cPtr, false);
    return ret;
  }

  public static int gcedGrxLoad(string app) {
    return pribemexPINVOKE.gcedGrxLoad(app);
  }

  public static int gcedGrxUnload(string app) {
    return pribemexPINVOKE.gcedGrxUnload(app);
  }

  /// <summary>
  /// args goes in by pointer, and result comes back through the finally-assigned out parameter,
  /// null when the native side sets no pointer.
  /// </summary>
  public static int gcedInvoke(resbuf args, out resbuf result) {
    IntPtr result_ = new IntPtr();
    try {
      return pribemexPINVOKE.gcedInvoke(resbuf.getCPtr(args), out result_);
    } finally {
      result = (result_ == IntPtr.Zero) ? null : new resbuf(result_, false);
    }
  }

  public static int gcedGetVar(string sym, resbuf result) {
    return pribemexPINVOKE.gcedGetVar(sym, resbuf.getCPtr(result));
  }

  public static int gcedSetEnv(string sym, string val) {
    return pribemexPINVOKE.gcedSetEnv(sym, val);
  }

  public static int gcedSetCfg(string sym, string val) {
    return pribemexPINVOKE.gcedSetCfg(sym, val);
  }

  public static int gcedMenuCmd(string str) {
    return pribemexPINVOKE.gcedMenuCmd(str);
  }

  public static int gcedPrompt(string str) {
    return pribemexPINVOKE.gcedPrompt(str);
  }

  public static int gcedAlert(string str) {
    return pribemexPINVOKE.gcedAlert(str);
  }

  /// <summary>
  /// The Get methods with a ref result pass its current value in and take the native value back.
  /// The C# side does not reset it, so test the int result before reading the ref variable.
  /// </summary>
  public static int gcedGetAngle(double[] pt, string prompt, ref double result) {
    return pribemexPINVOKE.gcedGetAngle(pt, prompt, ref result);
  }

  public static int gcedGetCorner(double[] pt, string prompt, double[] result) {
    return pribemexPINVOKE.gcedGetCorner(pt, prompt, result);
  }

  public static int gcedGetDist(double[] pt, string prompt, ref double result) {
    return pribemexPINVOKE.gcedGetDist(pt, prompt, ref result);
  }

  public static int gcedGetOrient(double[] pt, string prompt, ref double result) {
    return pribemexPINVOKE.gcedGetOrient(pt, prompt, ref result);
  }

  public static int gcedGetPoint(double[] pt, string prompt, double[] result) {
    return pribemexPINVOKE.gcedGetPoint(pt, prompt, result);
  }

  public static int gcedGetInt(string prompt, ref int result) {
    return pribemexPINVOKE.gcedGetInt(prompt, ref result);
  }

  public static int gcedGetReal(string prompt, ref double result) {
    return pribemexPINVOKE.gcedGetReal(prompt, ref result);
  }

  /// <summary>
  /// vlist comes back through out in the finally block; zero gives null.
  /// </summary>
  public static int gcedVports(out resbuf vlist) {
    IntPtr vlist_ = new IntPtr();
    try {
      return pribemexPINVOKE.gcedVports(out vlist_);
    } finally {
      vlist = (vlist_ == IntPtr.Zero) ? null : new resbuf(vlist_, false);
    }
  }

  public static int gcedTextScr() {
    return pribemexPINVOKE.gcedTextScr();
  }

  public static int gcedGraphScr() {
    return pribemexPINVOKE.gcedGraphScr();
  }

  public static int gcedTextPage() {
    return pribemexPINVOKE.gcedTextPage();
  }

  public static int gcedRedraw(long[] ent, int mode) {
    return pribemexPINVOKE.gcedRedraw(ent, mode);
  }

  public static int gcedOsnap(double[] pt, string mode, double[] result) {
    return pribemexPINVOKE.gcedOsnap(pt, mode, result);
  }

  /// <summary>
  /// type is ref, and result is a caller-supplied resbuf passed by pointer, so the caller must
  /// create result before calling.
  /// </summary>
  public static int gcedGrRead(int track, ref int type, resbuf result) {
    return pribemexPINVOKE.gcedGrRead(track, ref type, resbuf.getCPtr(result));
  }

  public static int gcedGrText(int box, string text, int hl) {
    return pribemexPINVOKE.gcedGrText(box, text, hl);
  }

  public static int gcedGrDraw(double[] from, double[] to, int color, int hl) {
    return pribemexPINVOKE.gcedGrDraw(from, to, color, hl);
  }

  /// <summary>
  /// mat is an opaque pointer wrapper; the method passes only its pointer.
  /// </summary>
  public static int gcedGrVecs(resbuf vlist, SWIGTYPE_p_a_4__double mat) {
    return pribemexPINVOKE.gcedGrVecs(resbuf.getCPtr(vlist), SWIGTYPE_p_a_4__double.getCPtr(mat));
  }

  public static int gcedXformSS(long[] ssname, SWIGTYPE_p_a_4__double genmat) {
    return pribemexPINVOKE.gcedXformSS(ssname, SWIGTYPE_p_a_4__double.getCPtr(genmat));
  }

  public static int gcedSetView(resbuf view, int vport) {
    return pribemexPINVOKE.gcedSetView(resbuf.getCPtr(view), vport);
  }

  /// <summary>
  /// gcedGetFileD takes a caller-supplied result resbuf, while gcedGetFileNavDialog below returns a
  /// new one through out. Both pass flags as a plain int.
  /// </summary>
  public static int gcedGetFileD(string title, string defawlt, string ext, int flags, resbuf result) {
    return pribemexPINVOKE.gcedGetFileD(title, defawlt, ext, flags, resbuf.getCPtr(result));
  }

  public static int gcedGetFileNavDialog(string title, string defawlt, string ext, string dlgname, int flags, out resbuf result) {
    IntPtr result_ = new IntPtr();
    try {
      return pribemexPINVOKE.gcedGetFileNavDialog(title, defawlt, ext, dlgname, flags, out result_);
    } finally {
      result = (result_ == IntPtr.Zero) ? null : new resbuf(result_, false);
    }
  }

  public static int gcedTextBox(resbuf args, double[] pt1, double[] pt2) {
    return pribemexPINVOKE.gcedTextBox(resbuf.getCPtr(args), pt1, pt2);
  }

  public static int gcedTablet(resbuf args, out resbuf result) {
    IntPtr result_ = new IntPtr();
    try {
      return pribemexPINVOKE.gcedTablet(resbuf.getCPtr(args), out result_);
    } finally {
      result = (result_ == IntPtr.Zero) ? null : new resbuf(result_, false);
    }
  }

  /// <summary>
  /// result is an opaque wide-string-pointer wrapper. The method returns only the native int and
  /// copies no text into managed memory.
  /// </summary>
  public static int gcedGetCName(string cmd, SWIGTYPE_p_p_wchar_t result) {
    return pribemexPINVOKE.gcedGetCName(cmd, SWIGTYPE_p_p_wchar_t.getCPtr(result));
  }

  public static int gcedEatCommandThroat() {
    return pribemexPINVOKE.gcedEatCommandThroat();
  }

  /// <summary>
  /// The gcdbEnt methods below take entity names as long arrays and return native ints or resbuf
  /// wrappers built with false. None of them checks for a pending native exception.
  /// </summary>
  public static int gcdbEntDel(long[] ent) {
    return pribemexPINVOKE.gcdbEntDel(ent);
  }

  public static resbuf gcdbEntGetX(long[] ent, resbuf args) {
    IntPtr cPtr = pribemexPINVOKE.gcdbEntGetX(ent, resbuf.getCPtr(args));
    resbuf ret = (cPtr == IntPtr.Zero) ? null : new resbuf(cPtr, false);
    return ret;
  }

  public static resbuf gcdbEntGet(long[] ent) {
    IntPtr cPtr = pribemexPINVOKE.gcdbEntGet(ent);
    resbuf ret = (cPtr == IntPtr.Zero) ? null : new resbuf(cPtr, false);
    return ret;
  }

  public static int gcdbEntLast(long[] result) {
    return pribemexPINVOKE.gcdbEntLast(result);
  }

  public static int gcdbEntNext(long[] ent, long[] result) {
    return pribemexPINVOKE.gcdbEntNext(ent, result);
  }

  public static int gcdbEntUpd(long[] ent) {
    return pribemexPINVOKE.gcdbEntUpd(ent);
  }

  public static int gcdbEntMod(resbuf ent) {
    return pribemexPINVOKE.gcdbEntMod(resbuf.getCPtr(ent));
  }

  public static int gcdbEntMake(resbuf ent) {
    return pribemexPINVOKE.gcdbEntMake(resbuf.getCPtr(ent));
  }

  public static int gcdbEntMakeX(resbuf entm, long[] result) {
    return pribemexPINVOKE.gcdbEntMakeX(resbuf.getCPtr(entm), result);
  }

  public static int gcdbRegApp(string appname) {
    return pribemexPINVOKE.gcdbRegApp(appname);
  }

  /// <summary>
  /// gcdbTblNext and gcdbTblSearch return resbuf wrappers or null. rewind and setnext are plain
  /// ints passed through, not bools.
  /// </summary>
  public static resbuf gcdbTblNext(string tblname, int rewind) {
    IntPtr cPtr = pribemexPINVOKE.gcdbTblNext(tblname, rewind);
    resbuf ret = (cPtr == IntPtr.Zero) ? null : new resbuf(cPtr, false);
    return ret;
  }

  public static resbuf gcdbTblSearch(string tblname, string sym, int setnext) {
    IntPtr cPtr = pribemexPINVOKE.gcdbTblSearch(tblname, sym, setnext);
    resbuf ret = (cPtr == IntPtr.Zero) ? null : new resbuf(cPtr, false);
    return ret;
  }

  /// <summary>
  /// gcdbNamedObjDict takes a caller's long array. The dictionary methods below take the same kind
  /// of array as dict or dictname.
  /// </summary>
  public static int gcdbNamedObjDict(long[] result) {
    return pribemexPINVOKE.gcdbNamedObjDict(result);
  }

  public static resbuf gcdbDictSearch(long[] dict, string sym, int setnext) {
    IntPtr cPtr = pribemexPINVOKE.gcdbDictSearch(dict, sym, setnext);
    resbuf ret = (cPtr == IntPtr.Zero) ? null : new resbuf(cPtr, false);
    return ret;
  }

  public static resbuf gcdbDictNext(long[] dict, int rewind) {
    IntPtr cPtr = pribemexPINVOKE.gcdbDictNext(dict, rewind);
    resbuf ret = (cPtr == IntPtr.Zero) ? null : new resbuf(cPtr, false);
    return ret;
  }

  public static int gcdbDictRename(long[] dictname, string oldsym, string newsym) {
    return pribemexPINVOKE.gcdbDictRename(dictname, oldsym, newsym);
  }

  public static int gcdbDictRemove(long[] dictname, string symname) {
    return pribemexPINVOKE.gcdbDictRemove(dictname, symname);
  }

  public static int gcdbDictAdd(long[] dictname, string symname, long[] newobj) {
    return pribemexPINVOKE.gcdbDictAdd(dictname, symname, newobj);
  }

  public static int gcdbTblObjName(string tblname, string sym, long[] result) {
    return pribemexPINVOKE.gcdbTblObjName(tblname, sym, result);
  }

  /// <summary>
  /// v is ref, passed in and replaced by the native value; unit is an int passed unchanged.
  /// </summary>
  public static int gcdbAngToF(string str, int unit, ref double v) {
    return pribemexPINVOKE.gcdbAngToF(str, unit, ref v);
  }

  public static int gcdbRawAngToF(string str, int unit, ref double v) {
    return pribemexPINVOKE.gcdbRawAngToF(str, unit, ref v);
  }

  public static int gcdbDisToF(string str, int unit, ref double v) {
    return pribemexPINVOKE.gcdbDisToF(str, unit, ref v);
  }

  /// <summary>
  /// Four point arrays and a result array go through unchanged, and teston is an int, not a bool.
  /// </summary>
  public static int gcdbInters(double[] from1, double[] to1, double[] from2, double[] to2, int teston, double[] result) {
    return pribemexPINVOKE.gcdbInters(from1, to1, from2, to2, teston, result);
  }

  public static int gcdbSNValid(string tbstr, int pipetest) {
    return pribemexPINVOKE.gcdbSNValid(tbstr, pipetest);
  }

  public static int gds_queueexpr(string expr) {
    return pribemexPINVOKE.gds_queueexpr(expr);
  }

  /// <summary>
  /// sResult is a GcString passed by pointer, so any text comes back inside the caller's object.
  /// Unlike the int-returning input methods above, this one checks for a pending native exception.
  /// </summary>
  public static int gcedGetString(int cronly, string prompt, GcString sResult) {
    int ret = pribemexPINVOKE.gcedGetString(cronly, prompt, GcString.getCPtr(sResult));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int gcedGetKword(string prompt, GcString sResult) {
    int ret = pribemexPINVOKE.gcedGetKword(prompt, GcString.getCPtr(sResult));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int gcedGetInput(GcString sOut) {
    int ret = pribemexPINVOKE.gcedGetInput(GcString.getCPtr(sOut));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int gcedCmdUndefine(string cmdStr, int undefIt) {
    return pribemexPINVOKE.gcedCmdUndefine(cmdStr, undefIt);
  }

  public static int gcedPopCommandDirectory(string cmdDirName) {
    return pribemexPINVOKE.gcedPopCommandDirectory(cmdDirName);
  }

  /// <summary>
  /// Three overloads share this name. Two write into a caller's GcString and check for a pending
  /// exception, while the third returns an out string.
  /// </summary>
  public static Gcad.ErrorStatus gcedGetCommandForDocument(GcApDocument pDoc, GcString sCmdName, bool bLocalized) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcedGetCommandForDocument__SWIG_0(GcApDocument.getCPtr(pDoc), GcString.getCPtr(sCmdName), bLocalized);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Gcad.ErrorStatus gcedGetCommandForDocument(GcApDocument pDoc, GcString sCmdName) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcedGetCommandForDocument__SWIG_1(GcApDocument.getCPtr(pDoc), GcString.getCPtr(sCmdName));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// In the finally block the native buffer is copied first and freed with GcCxxAdapter.delString
  /// second. pGlobalCmdName_ starts as zero, so if the native call never sets it, both steps
  /// receive zero. This overload has no pending-exception check.
  /// </summary>
  public static Gcad.ErrorStatus gcedGetCommandForDocument(GcApDocument pDoc, out string pGlobalCmdName) {
    IntPtr pGlobalCmdName_ = new IntPtr();
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.gcedGetCommandForDocument__SWIG_2(GcApDocument.getCPtr(pDoc), out pGlobalCmdName_);
    } finally {
      pGlobalCmdName = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(pGlobalCmdName_);
      GcCxxAdapter.delString(pGlobalCmdName_);
      pGlobalCmdName_ = IntPtr.Zero;
    }
  }

  /// <summary>
  /// The handle is an int and flags is optional; the one-argument overload calls its own native
  /// entry.
  /// </summary>
  public static bool gcedSetOLELock(int handle, int flags) {
    return pribemexPINVOKE.gcedSetOLELock__SWIG_0(handle, flags);
  }

  public static bool gcedSetOLELock(int handle) {
    return pribemexPINVOKE.gcedSetOLELock__SWIG_1(handle);
  }

  public static bool gcedClearOLELock(int handle) {
    return pribemexPINVOKE.gcedClearOLELock(handle);
  }

  public static void gcedPostCommandPrompt() {
    pribemexPINVOKE.gcedPostCommandPrompt();
  }

  /// <summary>
  /// The password overload and the single-argument overload call separate native entries, and
  /// neither checks for a pending exception.
  /// </summary>
  public static Gcad.ErrorStatus gcedSyncFileOpen(string pszFileToOpen, string wszPassword) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcedSyncFileOpen__SWIG_0(pszFileToOpen, wszPassword);
  }

  public static Gcad.ErrorStatus gcedSyncFileOpen(string pszFileToOpen) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcedSyncFileOpen__SWIG_1(pszFileToOpen);
  }

  /// <summary>
  /// color is passed by pointer, so any color chosen lands in the caller's GcCmColor. The bool
  /// result is returned after a pending-exception check.
  /// </summary>
  public static bool gcedSetColorPrompt(string promptString, GcCmColor color, bool bAllowMetaColor) {
    bool ret = pribemexPINVOKE.gcedSetColorPrompt(promptString, GcCmColor.getCPtr(color), bAllowMetaColor);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool gcedIsMenuGroupLoaded(string pszGroupName) {
    return pribemexPINVOKE.gcedIsMenuGroupLoaded(pszGroupName);
  }

  public static bool gcedLoadPartialMenu(string pszMenuFile) {
    return pribemexPINVOKE.gcedLoadPartialMenu(pszMenuFile);
  }

  public static bool gcedUnloadPartialMenu(string pszMenuFile) {
    return pribemexPINVOKE.gcedUnloadPartialMenu(pszMenuFile);
  }

  public static void gcedReloadMenus(bool bIncrementalReloading) {
    pribemexPINVOKE.gcedReloadMenus(bIncrementalReloading);
  }

  public static void gcedSendModelessOperationStart(string strContext) {
    pribemexPINVOKE.gcedSendModelessOperationStart(strContext);
  }

  public static void gcedSendModelessOperationEnded(string strContext) {
    pribemexPINVOKE.gcedSendModelessOperationEnded(strContext);
  }

  public static void gcedUpdateDisplay() {
    pribemexPINVOKE.gcedUpdateDisplay();
  }

  /// <summary>
  /// The state toggled by bEnable lives only on the native side. This class does not mirror it, and
  /// gcedIsUpdateDisplayPaused below asks the native side directly.
  /// </summary>
  public static void gcedUpdateDisplayPause(bool bEnable) {
    pribemexPINVOKE.gcedUpdateDisplayPause(bEnable);
  }

  public static bool gcedIsUpdateDisplayPaused() {
    return pribemexPINVOKE.gcedIsUpdateDisplayPaused();
  }

  /// <summary>
  /// The parameterless overload calls its own native entry rather than passing a default for
  /// useDialog.
  /// </summary>
  public static bool gcedInitDialog(bool useDialog) {
    return pribemexPINVOKE.gcedInitDialog__SWIG_0(useDialog);
  }

  public static bool gcedInitDialog() {
    return pribemexPINVOKE.gcedInitDialog__SWIG_1();
  }

  /// <summary>
  /// gcedInitCommandVersion returns a byte. The no-argument overload calls a separate native entry,
  /// so the version it uses is chosen natively.
  /// </summary>
  public static byte gcedInitCommandVersion(byte nVersion) {
    return pribemexPINVOKE.gcedInitCommandVersion__SWIG_0(nVersion);
  }

  public static byte gcedInitCommandVersion() {
    return pribemexPINVOKE.gcedInitCommandVersion__SWIG_1();
  }

  public static byte gcedGetCommandVersion() {
    return pribemexPINVOKE.gcedGetCommandVersion();
  }

  /// <summary>
  /// Same pattern: the no-argument overload leaves the value of disable to its own native entry.
  /// </summary>
  public static void gcedDisableDefaultGRXExceptionHandler(bool disable) {
    pribemexPINVOKE.gcedDisableDefaultGRXExceptionHandler__SWIG_0(disable);
  }

  public static void gcedDisableDefaultGRXExceptionHandler() {
    pribemexPINVOKE.gcedDisableDefaultGRXExceptionHandler__SWIG_1();
  }

  /// <summary>
  /// gcedVportTableRecords2Vports and gcedVports2VportTableRecords below take no arguments and
  /// return only a status; the direction is fixed by which one is called.
  /// </summary>
  public static Gcad.ErrorStatus gcedVportTableRecords2Vports() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcedVportTableRecords2Vports();
  }

  public static Gcad.ErrorStatus gcedVports2VportTableRecords() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcedVports2VportTableRecords();
  }

  /// <summary>
  /// operation is cast to its int value, so any GcDb.VpFreezeOps value, named or not, reaches the
  /// native side. layerIds goes by pointer, and a pending exception is rethrown.
  /// </summary>
  public static Gcad.ErrorStatus gcedVPLayer(GcDbObjectId vpId, GcDbObjectIdArray layerIds, GcDb.VpFreezeOps operation) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcedVPLayer(GcDbObjectId.getCPtr(vpId), GcDbObjectIdArray.getCPtr(layerIds), (int)operation);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Gcad.ErrorStatus gcedMspace() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcedMspace();
  }

  public static Gcad.ErrorStatus gcedPspace() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcedPspace();
  }

  /// <summary>
  /// Two overloads, one taking a viewport number and one a GcDbViewport wrapper. Neither checks for
  /// a pending exception.
  /// </summary>
  public static Gcad.ErrorStatus gcedSetCurrentVPort(int vpnumber) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcedSetCurrentVPort__SWIG_0(vpnumber);
  }

  public static Gcad.ErrorStatus gcedSetCurrentVPort(GcDbViewport pVp) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcedSetCurrentVPort__SWIG_1(GcDbViewport.getCPtr(pVp));
  }

  public static int gcedIsDragging() {
    return pribemexPINVOKE.gcedIsDragging();
  }

  public static Gcad.ErrorStatus gcedSetCurrentView(GcDbViewTableRecord pVwRec, GcDbViewport pVP) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcedSetCurrentView(GcDbViewTableRecord.getCPtr(pVwRec), GcDbViewport.getCPtr(pVP));
  }

  /// <summary>
  /// namedViewId goes by pointer, and a pending native exception is rethrown after the call.
  /// </summary>
  public static Gcad.ErrorStatus gcedRestoreCurrentView(GcDbObjectId namedViewId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcedRestoreCurrentView(GcDbObjectId.getCPtr(namedViewId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a short, and the setter below takes a short, so an int needs an explicit cast to pass.
  /// </summary>
  public static short gcedGetCurVportCircleSides() {
    return pribemexPINVOKE.gcedGetCurVportCircleSides();
  }

  public static Gcad.ErrorStatus gcedSetCurVportCircleSides(short value) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcedSetCurVportCircleSides(value);
  }

  /// <summary>
  /// Both factors come back through out doubles marshalled directly, with no finally block, since
  /// value types need no wrapping.
  /// </summary>
  public static void gcedGetCurVportPixelToDisplay(out double xFactor, out double yFactor) {
    pribemexPINVOKE.gcedGetCurVportPixelToDisplay(out xFactor, out yFactor);
  }

  public static void gcedGetCurVportScreenToDisplay(out double xFactor, out double yFactor) {
    pribemexPINVOKE.gcedGetCurVportScreenToDisplay(out xFactor, out yFactor);
  }

  /// <summary>
  /// mat is passed by pointer. The getter below takes the same argument type, so its result comes
  /// back in the caller's matrix object rather than as a return value.
  /// </summary>
  public static Gcad.ErrorStatus gcedSetCurrentUCS(LordeLioMatrix3d mat) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcedSetCurrentUCS(LordeLioMatrix3d.getCPtr(mat));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Gcad.ErrorStatus gcedGetCurrentUCS(LordeLioMatrix3d mat) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcedGetCurrentUCS(LordeLioMatrix3d.getCPtr(mat));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Gcad.ErrorStatus gcedRestorePreviousUCS() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcedRestorePreviousUCS();
  }

  /// <summary>
  /// The shorter overloads drop allowTabs and then useNewUI, each calling its own native entry, so
  /// the values used when they are left out are native.
  /// </summary>
  public static int gcedEditMTextInteractive(GcDbMText pMText, bool useNewUI, bool allowTabs) {
    return pribemexPINVOKE.gcedEditMTextInteractive__SWIG_0(GcDbMText.getCPtr(pMText), useNewUI, allowTabs);
  }

  public static int gcedEditMTextInteractive(GcDbMText pMText, bool useNewUI) {
    return pribemexPINVOKE.gcedEditMTextInteractive__SWIG_1(GcDbMText.getCPtr(pMText), useNewUI);
  }

  public static int gcedEditMTextInteractive(GcDbMText pMText) {
    return pribemexPINVOKE.gcedEditMTextInteractive__SWIG_2(GcDbMText.getCPtr(pMText));
  }

  /// <summary>
  /// familyType and tabCtrlFlags are plain ints. The shorter overloads call their own native
  /// entries and leave title and tabCtrlFlags to the native side.
  /// </summary>
  public static int gcedEditDimstyleInteractiveEx(GcDbDatabase pDb, GcDbDimStyleTableRecord pRec, int familyType, string title, int tabCtrlFlags) {
    return pribemexPINVOKE.gcedEditDimstyleInteractiveEx__SWIG_0(GcDbDatabase.getCPtr(pDb), GcDbDimStyleTableRecord.getCPtr(pRec), familyType, title, tabCtrlFlags);
  }

  public static int gcedEditDimstyleInteractiveEx(GcDbDatabase pDb, GcDbDimStyleTableRecord pRec, int familyType, string title) {
    return pribemexPINVOKE.gcedEditDimstyleInteractiveEx__SWIG_1(GcDbDatabase.getCPtr(pDb), GcDbDimStyleTableRecord.getCPtr(pRec), familyType, title);
  }

  public static int gcedEditDimstyleInteractiveEx(GcDbDatabase pDb, GcDbDimStyleTableRecord pRec, int familyType) {
    return pribemexPINVOKE.gcedEditDimstyleInteractiveEx__SWIG_2(GcDbDatabase.getCPtr(pDb), GcDbDimStyleTableRecord.getCPtr(pRec), familyType);
  }

  /// <summary>
  /// Returns a uint built natively from the int argument; no range check on color happens in C#.
  /// </summary>
  public static uint gcedGetRGB(int color) {
    return pribemexPINVOKE.gcedGetRGB(color);
  }

  /// <summary>
  /// sset goes by pointer, so the ids come back in the caller's array, and a pending exception is
  /// rethrown.
  /// </summary>
  public static Gcad.ErrorStatus gcedGetCurrentSelectionSet(GcDbObjectIdArray sset) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcedGetCurrentSelectionSet(GcDbObjectIdArray.getCPtr(sset));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Gcad.ErrorStatus gcedGetFullSubentPathsForCurrentSelection(GcDbObjectId selectedObject, GcDbFullSubentPathArray selectedSubentities) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcedGetFullSubentPathsForCurrentSelection(GcDbObjectId.getCPtr(selectedObject), GcDbFullSubentPathArray.getCPtr(selectedSubentities));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the pointer getters above, this wraps the result with true and does no zero check, so
  /// it always returns a non-null GcDbObjectId, even if the native side returned zero.
  /// gcedViewportIdFromNumber and gcedGetCurViewportObjectId below do the same.
  /// </summary>
  public static GcDbObjectId gcedActiveViewportId() {
    return new GcDbObjectId(pribemexPINVOKE.gcedActiveViewportId(), true);
  }

  public static GcDbObjectId gcedViewportIdFromNumber(int nVpNum) {
    return new GcDbObjectId(pribemexPINVOKE.gcedViewportIdFromNumber(nVpNum), true);
  }

  public static int gcedNumberOfViewports() {
    return pribemexPINVOKE.gcedNumberOfViewports();
  }

  public static GcDbObjectId gcedGetCurViewportObjectId() {
    return new GcDbObjectId(pribemexPINVOKE.gcedGetCurViewportObjectId(), true);
  }

  /// <summary>
  /// viewportId is passed by pointer, so an id produced by the native side appears in the caller's
  /// object; check the status before using it.
  /// </summary>
  public static Gcad.ErrorStatus gcedCreateViewportByView(GcDbDatabase pDb, GcDbObjectId view, LordeLioPoint2d location, double scale, GcDbObjectId viewportId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcedCreateViewportByView(GcDbDatabase.getCPtr(pDb), GcDbObjectId.getCPtr(view), LordeLioPoint2d.getCPtr(location), scale, GcDbObjectId.getCPtr(viewportId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// labelBlockId, sheetViewId and viewportId all go by pointer, and location is passed as its
  /// wrapper's pointer. The DWG variant below takes extents in place of a view name.
  /// </summary>
  public static Gcad.ErrorStatus gcedCreateEnhancedViewportOnDrop(string filename, string viewName, LordeLioPoint2d location, double scale, GcDbObjectId labelBlockId, GcDbObjectId sheetViewId, GcDbObjectId viewportId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcedCreateEnhancedViewportOnDrop(filename, viewName, LordeLioPoint2d.getCPtr(location), scale, GcDbObjectId.getCPtr(labelBlockId), GcDbObjectId.getCPtr(sheetViewId), GcDbObjectId.getCPtr(viewportId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Gcad.ErrorStatus gcedCreateEnhancedViewportOnDropDWG(string filename, GcDbExtents extents, LordeLioPoint2d location, double scale, GcDbObjectId labelBlockId, GcDbObjectId sheetViewId, GcDbObjectId viewportId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcedCreateEnhancedViewportOnDropDWG(filename, GcDbExtents.getCPtr(extents), LordeLioPoint2d.getCPtr(location), scale, GcDbObjectId.getCPtr(labelBlockId), GcDbObjectId.getCPtr(sheetViewId), GcDbObjectId.getCPtr(viewportId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload writes into a caller's GcString and rethrows a pending exception. The
  /// one-argument overload below returns a new GcString built with false, or null for zero, and has
  /// no such check.
  /// </summary>
  public static Gcad.ErrorStatus gcedGetUnitsValueString(GcDb.UnitsValue units, GcString sUnits) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcedGetUnitsValueString__SWIG_0((int)units, GcString.getCPtr(sUnits));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static GcString gcedGetUnitsValueString(GcDb.UnitsValue units) {
    IntPtr cPtr = pribemexPINVOKE.gcedGetUnitsValueString__SWIG_1((int)units);
    GcString ret = (cPtr == IntPtr.Zero) ? null : new GcString(cPtr, false);
    return ret;
  }

  /// <summary>
  /// conversionFactor is out and marshalled directly. The bool tells whether it is meaningful, and
  /// the enum is passed as its int value.
  /// </summary>
  public static bool gcedGetUnitsConversion(GcDb.UnitsValue blkInsunits, out double conversionFactor) {
    return pribemexPINVOKE.gcedGetUnitsConversion((int)blkInsunits, out conversionFactor);
  }

  /// <summary>
  /// strIn and strOut are both GcString wrappers passed by pointer. gcdbSystemRangeToCanonical
  /// below takes the same arguments in the same order.
  /// </summary>
  public static bool gcdbCanonicalToSystemRange(int eUnits, GcString strIn, GcString strOut) {
    bool ret = pribemexPINVOKE.gcdbCanonicalToSystemRange(eUnits, GcString.getCPtr(strIn), GcString.getCPtr(strOut));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool gcdbSystemRangeToCanonical(int eUnits, GcString strIn, GcString strOut) {
    bool ret = pribemexPINVOKE.gcdbSystemRangeToCanonical(eUnits, GcString.getCPtr(strIn), GcString.getCPtr(strOut));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// gcedEnableUsrbrk and gcedDisableUsrbrk change state that only the native side holds;
  /// gcedIsUsrbrkDisabled reads it back.
  /// </summary>
  public static void gcedEnableUsrbrk() {
    pribemexPINVOKE.gcedEnableUsrbrk();
  }

  public static void gcedDisableUsrbrk() {
    pribemexPINVOKE.gcedDisableUsrbrk();
  }

  public static bool gcedIsUsrbrkDisabled() {
    return pribemexPINVOKE.gcedIsUsrbrkDisabled();
  }

  public static bool gcedIsInBackgroundMode() {
    return pribemexPINVOKE.gcedIsInBackgroundMode();
  }

  /// <summary>
  /// Returns the uint exactly as the native side reports it, with no cast to an enum.
  /// </summary>
  public static uint gcedGetBlockEditMode() {
    return pribemexPINVOKE.gcedGetBlockEditMode();
  }

  public static void gcedOpenDocWindowsMinimized(bool bMinimized) {
    pribemexPINVOKE.gcedOpenDocWindowsMinimized(bMinimized);
  }

  public static bool gcedCompareToCurrentViewport(GcDbViewTableRecord pVwRec) {
    return pribemexPINVOKE.gcedCompareToCurrentViewport(GcDbViewTableRecord.getCPtr(pVwRec));
  }

  public static uint gcedGetAnimationFrameId() {
    return pribemexPINVOKE.gcedGetAnimationFrameId();
  }

  /// <summary>
  /// Show and hide both take a subentity path array by pointer and rethrow a pending exception;
  /// gcedShowConstraintBarForAll takes only a bool.
  /// </summary>
  public static bool gcedShowConstraintBar(GcDbFullSubentPathArray subentPaths) {
    bool ret = pribemexPINVOKE.gcedShowConstraintBar(GcDbFullSubentPathArray.getCPtr(subentPaths));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool gcedHideConstraintBar(GcDbFullSubentPathArray subentPaths) {
    bool ret = pribemexPINVOKE.gcedHideConstraintBar(GcDbFullSubentPathArray.getCPtr(subentPaths));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool gcedShowConstraintBarForAll(bool bToShow) {
    return pribemexPINVOKE.gcedShowConstraintBarForAll(bToShow);
  }

  /// <summary>
  /// resultingBoundarySet is a LordeLioVoidPtrArray passed by pointer, so the method returns only a
  /// status and whatever the native side produces is read from that array. Its elements are untyped
  /// pointers, and nothing here wraps them.
  /// </summary>
  public static Gcad.ErrorStatus gcedTraceBoundary(LordeLioPoint3d seedPoint, bool detectIslands, LordeLioVoidPtrArray resultingBoundarySet) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcedTraceBoundary(LordeLioPoint3d.getCPtr(seedPoint), detectIslands, LordeLioVoidPtrArray.getCPtr(resultingBoundarySet));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Add and remove pass only the reactor's pointer. This class keeps no list of added reactors.
  /// </summary>
  public static Gcad.ErrorStatus gcdbAddFieldReactor(GcFdFieldReactor pReactor) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcdbAddFieldReactor(GcFdFieldReactor.getCPtr(pReactor));
  }

  public static Gcad.ErrorStatus gcdbRemoveFieldReactor(GcFdFieldReactor pReactor) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcdbRemoveFieldReactor(GcFdFieldReactor.getCPtr(pReactor));
  }

  /// <summary>
  /// Returns the field engine built with false, or null.
  /// </summary>
  public static GcFdFieldEngine gcdbGetFieldEngine() {
    IntPtr cPtr = pribemexPINVOKE.gcdbGetFieldEngine();
    GcFdFieldEngine ret = (cPtr == IntPtr.Zero) ? null : new GcFdFieldEngine(cPtr, false);
    return ret;
  }

  /// <summary>
  /// pszPrefix and pszSuffix are copied to managed strings in the finally block, and the locals are
  /// reset to zero. Unlike gcutNewString, this method does not call GcCxxAdapter.delString on them,
  /// so the native buffers remain under native control.
  /// </summary>
  public static bool gcdbGetFieldMarkers(out string pszPrefix, out string pszSuffix) {
    IntPtr pszPrefix_ = new IntPtr();
    IntPtr pszSuffix_ = new IntPtr();
    try {
      return pribemexPINVOKE.gcdbGetFieldMarkers(out pszPrefix_, out pszSuffix_);
    } finally {
      pszPrefix = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(pszPrefix_);
      pszPrefix_ = IntPtr.Zero;
      pszSuffix = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(pszSuffix_);
      pszSuffix_ = IntPtr.Zero;
    }
  }

  public static bool gcdbHasFields(string pszText) {
    return pribemexPINVOKE.gcdbHasFields(pszText);
  }

  /// <summary>
  /// nStartPos and nEndPos come back through out ints. iSearchFrom is passed unchanged, with no
  /// bounds check against pszText in C#.
  /// </summary>
  public static bool gcdbFindField(string pszText, int iSearchFrom, out int nStartPos, out int nEndPos) {
    return pribemexPINVOKE.gcdbFindField(pszText, iSearchFrom, out nStartPos, out nEndPos);
  }

  /// <summary>
  /// gcdbEvaluateFields has fourteen overloads, seven for a single GcDbObjectId and seven for a
  /// GcDbObjectIdArray. In each group, six drop trailing parameters, each calling its own native
  /// entry, and one takes an id array of fields plus an evaluator id. pNumFound and pNumEvaluated
  /// are ref, so their values on entry go to the native side, and nEvalFlag is cast to its int
  /// value.
  /// </summary>
  public static Gcad.ErrorStatus gcdbEvaluateFields(GcDbObjectId objId, int nContext, string pszPropName, GcDbDatabase pDb, GcFd.EvalFields nEvalFlag, ref int pNumFound, ref int pNumEvaluated) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbEvaluateFields__SWIG_0(GcDbObjectId.getCPtr(objId), nContext, pszPropName, GcDbDatabase.getCPtr(pDb), (int)nEvalFlag, ref pNumFound, ref pNumEvaluated);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Gcad.ErrorStatus gcdbEvaluateFields(GcDbObjectId objId, int nContext, string pszPropName, GcDbDatabase pDb, GcFd.EvalFields nEvalFlag, ref int pNumFound) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbEvaluateFields__SWIG_1(GcDbObjectId.getCPtr(objId), nContext, pszPropName, GcDbDatabase.getCPtr(pDb), (int)nEvalFlag, ref pNumFound);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Gcad.ErrorStatus gcdbEvaluateFields(GcDbObjectId objId, int nContext, string pszPropName, GcDbDatabase pDb, GcFd.EvalFields nEvalFlag) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbEvaluateFields__SWIG_2(GcDbObjectId.getCPtr(objId), nContext, pszPropName, GcDbDatabase.getCPtr(pDb), (int)nEvalFlag);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Gcad.ErrorStatus gcdbEvaluateFields(GcDbObjectId objId, int nContext, string pszPropName, GcDbDatabase pDb) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbEvaluateFields__SWIG_3(GcDbObjectId.getCPtr(objId), nContext, pszPropName, GcDbDatabase.getCPtr(pDb));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Gcad.ErrorStatus gcdbEvaluateFields(GcDbObjectId objId, int nContext, string pszPropName) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbEvaluateFields__SWIG_4(GcDbObjectId.getCPtr(objId), nContext, pszPropName);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The shortest forms pass only the id and nContext, so every other choice, such as the property
  /// name, database and evaluation flag, is made natively.
  /// </summary>
  public static Gcad.ErrorStatus gcdbEvaluateFields(GcDbObjectId objId, int nContext) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbEvaluateFields__SWIG_5(GcDbObjectId.getCPtr(objId), nContext);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Gcad.ErrorStatus gcdbEvaluateFields(GcDbObjectId objId, int nContext, GcDbObjectIdArray pFieldsToEvaluate, string pszEvaluatorId, GcDbDatabase pDb, GcFd.EvalFields nEvalFlag, ref int pNumFound, ref int pNumEvaluated) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbEvaluateFields__SWIG_6(GcDbObjectId.getCPtr(objId), nContext, GcDbObjectIdArray.getCPtr(pFieldsToEvaluate), pszEvaluatorId, GcDbDatabase.getCPtr(pDb), (int)nEvalFlag, ref pNumFound, ref pNumEvaluated);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Gcad.ErrorStatus gcdbEvaluateFields(GcDbObjectIdArray objIds, int nContext, string pszPropName, GcDbDatabase pDb, GcFd.EvalFields nEvalFlag, ref int pNumFound, ref int pNumEvaluated) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbEvaluateFields__SWIG_7(GcDbObjectIdArray.getCPtr(objIds), nContext, pszPropName, GcDbDatabase.getCPtr(pDb), (int)nEvalFlag, ref pNumFound, ref pNumEvaluated);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Gcad.ErrorStatus gcdbEvaluateFields(GcDbObjectIdArray objIds, int nContext, string pszPropName, GcDbDatabase pDb, GcFd.EvalFields nEvalFlag, ref int pNumFound) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbEvaluateFields__SWIG_8(GcDbObjectIdArray.getCPtr(objIds), nContext, pszPropName, GcDbDatabase.getCPtr(pDb), (int)nEvalFlag, ref pNumFound);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Gcad.ErrorStatus gcdbEvaluateFields(GcDbObjectIdArray objIds, int nContext, string pszPropName, GcDbDatabase pDb, GcFd.EvalFields nEvalFlag) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbEvaluateFields__SWIG_9(GcDbObjectIdArray.getCPtr(objIds), nContext, pszPropName, GcDbDatabase.getCPtr(pDb), (int)nEvalFlag);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Gcad.ErrorStatus gcdbEvaluateFields(GcDbObjectIdArray objIds, int nContext, string pszPropName, GcDbDatabase pDb) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbEvaluateFields__SWIG_10(GcDbObjectIdArray.getCPtr(objIds), nContext, pszPropName, GcDbDatabase.getCPtr(pDb));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Gcad.ErrorStatus gcdbEvaluateFields(GcDbObjectIdArray objIds, int nContext, string pszPropName) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbEvaluateFields__SWIG_11(GcDbObjectIdArray.getCPtr(objIds), nContext, pszPropName);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Gcad.ErrorStatus gcdbEvaluateFields(GcDbObjectIdArray objIds, int nContext) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbEvaluateFields__SWIG_12(GcDbObjectIdArray.getCPtr(objIds), nContext);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Gcad.ErrorStatus gcdbEvaluateFields(GcDbObjectIdArray objIds, int nContext, GcDbObjectIdArray pFieldsToEvaluate, string pszEvaluatorId, GcDbDatabase pDb, GcFd.EvalFields nEvalFlag, ref int pNumFound, ref int pNumEvaluated) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbEvaluateFields__SWIG_13(GcDbObjectIdArray.getCPtr(objIds), nContext, GcDbObjectIdArray.getCPtr(pFieldsToEvaluate), pszEvaluatorId, GcDbDatabase.getCPtr(pDb), (int)nEvalFlag, ref pNumFound, ref pNumEvaluated);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The database overload has no pending-exception check, while the id-array overload below does;
  /// nOption is cast to its int value.
  /// </summary>
  public static Gcad.ErrorStatus gcdbConvertFieldsToText(GcDbDatabase pDb, GcStringArray pEvalIds, GcFd.ConvertFieldToText nOption) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcdbConvertFieldsToText__SWIG_0(GcDbDatabase.getCPtr(pDb), GcStringArray.getCPtr(pEvalIds), (int)nOption);
  }

  public static Gcad.ErrorStatus gcdbConvertFieldsToText(GcDbObjectIdArray objIds, GcStringArray pEvalIds, GcFd.ConvertFieldToText nOption) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbConvertFieldsToText__SWIG_1(GcDbObjectIdArray.getCPtr(objIds), GcStringArray.getCPtr(pEvalIds), (int)nOption);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The first four gcdbMakeFieldCode overloads write into a caller's GcString and check for a
  /// pending exception. The last returns an out string, and pHyperlink can be left out only in the
  /// GcString forms.
  /// </summary>
  public static Gcad.ErrorStatus gcdbMakeFieldCode(string pszFieldExpr, GcString sFieldCode, string pszEvalId, string pszFormat, GcHyperlink pHyperlink) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbMakeFieldCode__SWIG_0(pszFieldExpr, GcString.getCPtr(sFieldCode), pszEvalId, pszFormat, GcHyperlink.getCPtr(pHyperlink));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Gcad.ErrorStatus gcdbMakeFieldCode(string pszFieldExpr, GcString sFieldCode, string pszEvalId, string pszFormat) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbMakeFieldCode__SWIG_1(pszFieldExpr, GcString.getCPtr(sFieldCode), pszEvalId, pszFormat);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Gcad.ErrorStatus gcdbMakeFieldCode(string pszFieldExpr, GcString sFieldCode, string pszEvalId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbMakeFieldCode__SWIG_2(pszFieldExpr, GcString.getCPtr(sFieldCode), pszEvalId);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Gcad.ErrorStatus gcdbMakeFieldCode(string pszFieldExpr, GcString sFieldCode) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.gcdbMakeFieldCode__SWIG_3(pszFieldExpr, GcString.getCPtr(sFieldCode));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pszFieldCode is copied from the native buffer, the buffer is then freed with
  /// GcCxxAdapter.delString, and the local is zeroed, all in the finally block. This overload has
  /// no pending check.
  /// </summary>
  public static Gcad.ErrorStatus gcdbMakeFieldCode(string pszFieldExpr, out string pszFieldCode, string pszEvalId, string pszFormat, GcHyperlink pHyperlink) {
    IntPtr pszFieldCode_ = new IntPtr();
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.gcdbMakeFieldCode__SWIG_4(pszFieldExpr, out pszFieldCode_, pszEvalId, pszFormat, GcHyperlink.getCPtr(pHyperlink));
    } finally {
      pszFieldCode = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(pszFieldCode_);
      GcCxxAdapter.delString(pszFieldCode_);
      pszFieldCode_ = IntPtr.Zero;
    }
  }

  /// <summary>
  /// The getter casts the native int to GcDbField.EvalOption and the setter below casts back.
  /// Nothing here stores the option.
  /// </summary>
  public static GcDbField.EvalOption gcdbGlobalFieldEvaluationOption() {
    return (GcDbField.EvalOption)pribemexPINVOKE.gcdbGlobalFieldEvaluationOption();
  }

  public static Gcad.ErrorStatus gcdbSetGlobalFieldEvaluationOption(GcDbField.EvalOption nEvalOption) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcdbSetGlobalFieldEvaluationOption((int)nEvalOption);
  }

  /// <summary>
  /// pDoc and pFilter go by pointer. The remove call below takes the same pair, and nothing here
  /// tracks which filters were added.
  /// </summary>
  public static Gcad.ErrorStatus addSSgetFilterInputContextReactor(GcApDocument pDoc, GcEdSSGetFilter2 pFilter) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.addSSgetFilterInputContextReactor(GcApDocument.getCPtr(pDoc), GcEdSSGetFilter2.getCPtr(pFilter));
  }

  public static Gcad.ErrorStatus removeSSgetFilterInputContextReactor(GcApDocument pDoc, GcEdSSGetFilter2 pFilter) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.removeSSgetFilterInputContextReactor(GcApDocument.getCPtr(pDoc), GcEdSSGetFilter2.getCPtr(pFilter));
  }

  /// <summary>
  /// Passes the two strings and the int unchanged and returns nothing.
  /// </summary>
  public static void gcad__assert(string arg0, string arg1, int arg2) {
    pribemexPINVOKE.gcad__assert(arg0, arg1, arg2);
  }

  /// <summary>
  /// result is ref; oldunit and newunit are strings passed unchanged.
  /// </summary>
  public static int gcutCvUnit(double value, string oldunit, string newunit, ref double result) {
    return pribemexPINVOKE.gcutCvUnit(value, oldunit, newunit, ref result);
  }

  public static int gcutWcMatch(string string_, string pattern) {
    return pribemexPINVOKE.gcutWcMatch(string_, pattern);
  }

  /// <summary>
  /// gcutNewRb returns a new resbuf built with false, or null, and gcutRelRb below takes a resbuf
  /// by pointer. Nothing in this class tracks which resbufs were created or released.
  /// </summary>
  public static resbuf gcutNewRb(int v) {
    IntPtr cPtr = pribemexPINVOKE.gcutNewRb(v);
    resbuf ret = (cPtr == IntPtr.Zero) ? null : new resbuf(cPtr, false);
    return ret;
  }

  public static int gcutRelRb(resbuf rb) {
    return pribemexPINVOKE.gcutRelRb(resbuf.getCPtr(rb));
  }

  /// <summary>
  /// result is assigned in the finally block, and it is null if no pointer was written.
  /// </summary>
  public static int gcutRbDup(resbuf source, out resbuf result) {
    IntPtr result_ = new IntPtr();
    try {
      return pribemexPINVOKE.gcutRbDup(resbuf.getCPtr(source), out result_);
    } finally {
      result = (result_ == IntPtr.Zero) ? null : new resbuf(result_, false);
    }
  }

  /// <summary>
  /// Point arrays pass straight through. gcutPolar returns void, so its only output is ptres.
  /// </summary>
  public static double gcutAngle(double[] pt1, double[] pt2) {
    return pribemexPINVOKE.gcutAngle(pt1, pt2);
  }

  public static double gcutDistance(double[] pt1, double[] pt2) {
    return pribemexPINVOKE.gcutDistance(pt1, pt2);
  }

  public static void gcutPolar(double[] pt, double angle, double dist, double[] ptres) {
    pribemexPINVOKE.gcutPolar(pt, angle, dist, ptres);
  }

  /// <summary>
  /// The character tests take and return int. A C# char argument converts to int implicitly, and
  /// the int result must be compared with zero, since C# does not accept an int as a bool.
  /// </summary>
  public static int gcutIsAlpha(int c) {
    return pribemexPINVOKE.gcutIsAlpha(c);
  }

  public static int gcutIsUpper(int c) {
    return pribemexPINVOKE.gcutIsUpper(c);
  }

  public static int gcutIsLower(int c) {
    return pribemexPINVOKE.gcutIsLower(c);
  }

  public static int gcutIsDigit(int c) {
    return pribemexPINVOKE.gcutIsDigit(c);
  }

  public static int gcutIsXDigit(int c) {
    return pribemexPINVOKE.gcutIsXDigit(c);
  }

  public static int gcutIsSpace(int c) {
    return pribemexPINVOKE.gcutIsSpace(c);
  }

  public static int gcutIsPunct(int c) {
    return pribemexPINVOKE.gcutIsPunct(c);
  }

  public static int gcutIsAlNum(int c) {
    return pribemexPINVOKE.gcutIsAlNum(c);
  }

  public static int gcutIsPrint(int c) {
    return pribemexPINVOKE.gcutIsPrint(c);
  }

  public static int gcutIsGraph(int c) {
    return pribemexPINVOKE.gcutIsGraph(c);
  }

  public static int gcutIsCntrl(int c) {
    return pribemexPINVOKE.gcutIsCntrl(c);
  }

  /// <summary>
  /// gcutToUpper and gcutToLower return int, so cast the result back to char to use it as a
  /// character.
  /// </summary>
  public static int gcutToUpper(int c) {
    return pribemexPINVOKE.gcutToUpper(c);
  }

  public static int gcutToLower(int c) {
    return pribemexPINVOKE.gcutToLower(c);
  }

  /// <summary>
  /// Builds a GcString with false and no zero check, so the result is never null in C#, unlike the
  /// GcString returned by gcedGetUnitsValueString.
  /// </summary>
  public static GcString gcdbAnnotationScaleCollectionName() {
    return new GcString(pribemexPINVOKE.gcdbAnnotationScaleCollectionName(), false);
  }

  /// <summary>
  /// Add and remove return bools and pass only the reactor's pointer.
  /// </summary>
  public static bool gcdbAddAnnotationScaleReactor(GcDbAnnotationScaleReactor pReactor) {
    return pribemexPINVOKE.gcdbAddAnnotationScaleReactor(GcDbAnnotationScaleReactor.getCPtr(pReactor));
  }

  public static bool gcdbRemoveAnnotationScaleReactor(GcDbAnnotationScaleReactor pReactor) {
    return pribemexPINVOKE.gcdbRemoveAnnotationScaleReactor(GcDbAnnotationScaleReactor.getCPtr(pReactor));
  }

  /// <summary>
  /// Returns the native bool unchanged, with no check.
  /// </summary>
  public static bool gcedFiberWorld() {
    return pribemexPINVOKE.gcedFiberWorld();
  }

  /// <summary>
  /// forFutureUse and pForFutureUse are passed through as given, and rb goes by its pointer.
  /// </summary>
  public static int gcedCmdS(resbuf rb, bool forFutureUse, GcApDocument pForFutureUse) {
    return pribemexPINVOKE.gcedCmdS(resbuf.getCPtr(rb), forFutureUse, GcApDocument.getCPtr(pForFutureUse));
  }

  public static bool gcedPendingCmdCTokens() {
    return pribemexPINVOKE.gcedPendingCmdCTokens();
  }

  public static bool gcedResumingInvocation() {
    return pribemexPINVOKE.gcedResumingInvocation();
  }

  public static void gcedCallBackOnCancel() {
    pribemexPINVOKE.gcedCallBackOnCancel();
  }

  public static bool gcedCmdCWasCancelled() {
    return pribemexPINVOKE.gcedCmdCWasCancelled();
  }

  /// <summary>
  /// pInfo is built with true, like the objects from gcdbOpenObject and unlike most pointer results
  /// here, and it is assigned in the finally block.
  /// </summary>
  public static Gcad.ErrorStatus gcdbGetSummaryInfo(GcDbDatabase pDb, out GcDbDatabaseSummaryInfo pInfo) {
    IntPtr pInfo_ = new IntPtr();
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.gcdbGetSummaryInfo(GcDbDatabase.getCPtr(pDb), out pInfo_);
    } finally {
      pInfo = (pInfo_ == IntPtr.Zero) ? null : new GcDbDatabaseSummaryInfo(pInfo_, true);
    }
  }

  /// <summary>
  /// gcdbPutSummaryInfo has a database overload and a single-argument overload that call different
  /// native entries; gcdbValidateCustomSummaryInfoKey pairs the same way.
  /// </summary>
  public static Gcad.ErrorStatus gcdbPutSummaryInfo(GcDbDatabaseSummaryInfo pInfo, GcDbDatabase pDb) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcdbPutSummaryInfo__SWIG_0(GcDbDatabaseSummaryInfo.getCPtr(pInfo), GcDbDatabase.getCPtr(pDb));
  }

  public static Gcad.ErrorStatus gcdbValidateCustomSummaryInfoKey(string key, GcDbDatabaseSummaryInfo pInfo) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcdbValidateCustomSummaryInfoKey__SWIG_0(key, GcDbDatabaseSummaryInfo.getCPtr(pInfo));
  }

  public static Gcad.ErrorStatus gcdbValidateCustomSummaryInfoKey(string key) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcdbValidateCustomSummaryInfoKey__SWIG_1(key);
  }

  public static Gcad.ErrorStatus gcdbPutSummaryInfo(GcDbDatabaseSummaryInfo pInfo) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.gcdbPutSummaryInfo__SWIG_1(GcDbDatabaseSummaryInfo.getCPtr(pInfo));
  }

  /// <summary>
  /// Wraps with false, or returns null.
  /// </summary>
  public static GcDbSummaryInfoManager gcdbSummaryInfoManager() {
    IntPtr cPtr = pribemexPINVOKE.gcdbSummaryInfoManager();
    GcDbSummaryInfoManager ret = (cPtr == IntPtr.Zero) ? null : new GcDbSummaryInfoManager(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Start of the cached values. Static field initializers run in textual order during type
  /// initialization, so this getter is called before the one for the last field in the class.
  /// Because these are readonly rather than const, they are not compile-time constants: they cannot
  /// be case labels, attribute arguments or default parameter values.
  /// </summary>
  public static readonly int GC_GRX_DOTNET_EXPORT = pribemexPINVOKE.GC_GRX_DOTNET_EXPORT_get();
  public static readonly int GC_GRX_DOTNET_SWIG_IGNORE = pribemexPINVOKE.GC_GRX_DOTNET_SWIG_IGNORE_get();
  public static readonly int GC_GRX_DOTNET_TODO = pribemexPINVOKE.GC_GRX_DOTNET_TODO_get();
  public static readonly int Belsavio_Boolean_is_bool = pribemexPINVOKE.Belsavio_Boolean_is_bool_get();
  public static readonly int Belsavio_Int32_is_int = pribemexPINVOKE.Belsavio_Int32_is_int_get();
  public static readonly int _GC64 = pribemexPINVOKE._GC64_get();
  /// <summary>
  /// NULL is an int field filled from the native side, not the C# null literal. C# names are
  /// case-sensitive, so it never clashes with null, and it compares only as an int.
  /// </summary>
  public static readonly int NULL = pribemexPINVOKE.NULL_get();
  public static readonly int GCARRAY_GROWTH_THRESHOLD = pribemexPINVOKE.GCARRAY_GROWTH_THRESHOLD_get();
  /// <summary>
  /// A nested delegate type, not a field, so placing it between fields adds nothing to type
  /// initialization. It takes and returns IntPtr.
  /// </summary>
  public delegate IntPtr gcedSSSetDelegate(IntPtr str);
  /// <summary>
  /// String values are copied into managed strings once, at type initialization, so later changes
  /// on the native side are not seen through these fields.
  /// </summary>
  public static readonly string GCDB_MODEL_SPACE = pribemexPINVOKE.GCDB_MODEL_SPACE_get();
  public static readonly string GCDB_PAPER_SPACE = pribemexPINVOKE.GCDB_PAPER_SPACE_get();
  public static readonly string GCDB_NULL_HANDLE = pribemexPINVOKE.GCDB_NULL_HANDLE_get();
  public static readonly string GCDB_OPEN_BRACE_STR = pribemexPINVOKE.GCDB_OPEN_BRACE_STR_get();
  /// <summary>
  /// The brace values come both as strings and as single chars, from separate getters. Nothing
  /// checks that each char matches its string.
  /// </summary>
  public static readonly char GCDB_OPEN_BRACE_CHAR = pribemexPINVOKE.GCDB_OPEN_BRACE_CHAR_get();
  public static readonly string GCDB_CLOSE_BRACE_STR = pribemexPINVOKE.GCDB_CLOSE_BRACE_STR_get();
  public static readonly char GCDB_CLOSE_BRACE_CHAR = pribemexPINVOKE.GCDB_CLOSE_BRACE_CHAR_get();
  public static readonly string GCDB_GROUP_DICTIONARY = pribemexPINVOKE.GCDB_GROUP_DICTIONARY_get();
  public static readonly string GCDB_MLINESTYLE_DICTIONARY = pribemexPINVOKE.GCDB_MLINESTYLE_DICTIONARY_get();
  public static readonly string GCDB_LAYOUT_DICTIONARY = pribemexPINVOKE.GCDB_LAYOUT_DICTIONARY_get();
  public static readonly string GCDB_PLOTSETTINGS_DICTIONARY = pribemexPINVOKE.GCDB_PLOTSETTINGS_DICTIONARY_get();
  public static readonly string GCDB_PLOTSTYLENAME_DICTIONARY = pribemexPINVOKE.GCDB_PLOTSTYLENAME_DICTIONARY_get();
  public static readonly string GCDB_MATERIAL_DICTIONARY = pribemexPINVOKE.GCDB_MATERIAL_DICTIONARY_get();
  public static readonly string GCDB_VISUALSTYLE_DICTIONARY = pribemexPINVOKE.GCDB_VISUALSTYLE_DICTIONARY_get();
  public static readonly string GCDB_COLOR_DICTIONARY = pribemexPINVOKE.GCDB_COLOR_DICTIONARY_get();
  public static readonly string GCDB_TABLESTYLE_DICTIONARY = pribemexPINVOKE.GCDB_TABLESTYLE_DICTIONARY_get();
  public static readonly string GCDB_EMBEDDED_OBJECT_STR = pribemexPINVOKE.GCDB_EMBEDDED_OBJECT_STR_get();
  public static readonly string GCDB_LAYERSTATES_DICTIONARY = pribemexPINVOKE.GCDB_LAYERSTATES_DICTIONARY_get();
  public static readonly string GCDB_FIELD_DICTIONARY = pribemexPINVOKE.GCDB_FIELD_DICTIONARY_get();
  public static readonly string GCDB_FIELDLIST = pribemexPINVOKE.GCDB_FIELDLIST_get();
  public static readonly string GCDB_ENHANCED_BLOCK = pribemexPINVOKE.GCDB_ENHANCED_BLOCK_get();
  public static readonly string GCDB_ENHANCED_BLOCK_EVALKEY = pribemexPINVOKE.GCDB_ENHANCED_BLOCK_EVALKEY_get();
  public static readonly string GCDB_ENHANCED_BLOCK_REF = pribemexPINVOKE.GCDB_ENHANCED_BLOCK_REF_get();
  public static readonly string GCDB_SECTION_MANAGER = pribemexPINVOKE.GCDB_SECTION_MANAGER_get();
  public static readonly string GCDB_DATALINK = pribemexPINVOKE.GCDB_DATALINK_get();
  public static readonly string GCDB_MLEADERSTYLE_DICTIONARY = pribemexPINVOKE.GCDB_MLEADERSTYLE_DICTIONARY_get();
  public static readonly string GCDB_ASSOCNETWORK_DICTIONARY = pribemexPINVOKE.GCDB_ASSOCNETWORK_DICTIONARY_get();
  public static readonly string GCDB_SECTIONSTYLE_DICTIONARY = pribemexPINVOKE.GCDB_SECTIONSTYLE_DICTIONARY_get();
  public static readonly string GCDB_DETAILSTYLE_DICTIONARY = pribemexPINVOKE.GCDB_DETAILSTYLE_DICTIONARY_get();
  /// <summary>
  /// The GCRX_CMD values are readonly ints. Combining them with | happens at run time, and because
  /// they are not const they cannot be combined inside attribute arguments.
  /// </summary>
  public static readonly int GCRX_CMD_MODAL = pribemexPINVOKE.GCRX_CMD_MODAL_get();
  public static readonly int GCRX_CMD_TRANSPARENT = pribemexPINVOKE.GCRX_CMD_TRANSPARENT_get();
  public static readonly int GCRX_CMD_USEPICKSET = pribemexPINVOKE.GCRX_CMD_USEPICKSET_get();
  public static readonly int GCRX_CMD_REDRAW = pribemexPINVOKE.GCRX_CMD_REDRAW_get();
  public static readonly int GCRX_CMD_NOPERSPECTIVE = pribemexPINVOKE.GCRX_CMD_NOPERSPECTIVE_get();
  public static readonly int GCRX_CMD_NOMULTIPLE = pribemexPINVOKE.GCRX_CMD_NOMULTIPLE_get();
  public static readonly int GCRX_CMD_NOTILEMODE = pribemexPINVOKE.GCRX_CMD_NOTILEMODE_get();
  public static readonly int GCRX_CMD_NOPAPERSPACE = pribemexPINVOKE.GCRX_CMD_NOPAPERSPACE_get();
  public static readonly int GCRX_CMD_NOOEM = pribemexPINVOKE.GCRX_CMD_NOOEM_get();
  public static readonly int GCRX_CMD_UNDEFINED = pribemexPINVOKE.GCRX_CMD_UNDEFINED_get();
  public static readonly int GCRX_CMD_INPROGRESS = pribemexPINVOKE.GCRX_CMD_INPROGRESS_get();
  public static readonly int GCRX_CMD_DEFUN = pribemexPINVOKE.GCRX_CMD_DEFUN_get();
  public static readonly int GCRX_CMD_LISPASCMD = pribemexPINVOKE.GCRX_CMD_LISPASCMD_get();
  public static readonly int GCRX_CMD_PGPINIT = pribemexPINVOKE.GCRX_CMD_PGPINIT_get();
  public static readonly int GCRX_CMD_NONEWSTACK = pribemexPINVOKE.GCRX_CMD_NONEWSTACK_get();
  public static readonly int GCRX_CMD_NOINTERNALLOCK = pribemexPINVOKE.GCRX_CMD_NOINTERNALLOCK_get();
  public static readonly int GCRX_CMD_DOCREADLOCK = pribemexPINVOKE.GCRX_CMD_DOCREADLOCK_get();
  public static readonly int GCRX_CMD_DOCEXCLUSIVELOCK = pribemexPINVOKE.GCRX_CMD_DOCEXCLUSIVELOCK_get();
  public static readonly int GCRX_CMD_SESSION = pribemexPINVOKE.GCRX_CMD_SESSION_get();
  public static readonly int GCRX_CMD_INTERRUPTIBLE = pribemexPINVOKE.GCRX_CMD_INTERRUPTIBLE_get();
  public static readonly int GCRX_CMD_NOHISTORY = pribemexPINVOKE.GCRX_CMD_NOHISTORY_get();
  public static readonly int GCRX_CMD_NO_UNDO_MARKER = pribemexPINVOKE.GCRX_CMD_NO_UNDO_MARKER_get();
  public static readonly int GCRX_CMD_NOBEDIT = pribemexPINVOKE.GCRX_CMD_NOBEDIT_get();
  public static readonly int GCRX_CMD_NOACTIONRECORDING = pribemexPINVOKE.GCRX_CMD_NOACTIONRECORDING_get();
  public static readonly int GCRX_CMD_ACTIONMACRO = pribemexPINVOKE.GCRX_CMD_ACTIONMACRO_get();
  public static readonly int GCRX_CMD_RELAXASSOC = pribemexPINVOKE.GCRX_CMD_RELAXASSOC_get();
  public static readonly int GCRX_CMD_CORE = pribemexPINVOKE.GCRX_CMD_CORE_get();
  public static readonly int GCRX_CMD_NOINFERCONSTRAINT = pribemexPINVOKE.GCRX_CMD_NOINFERCONSTRAINT_get();
  public static readonly int GCRX_CMD_TEMPSHOWDYNDIM = pribemexPINVOKE.GCRX_CMD_TEMPSHOWDYNDIM_get();
  /// <summary>
  /// An int length limit read from the native side. Nothing in this class applies it to names
  /// passed to the methods above.
  /// </summary>
  public static readonly int GCRX_MAX_CMDNAME_LEN = pribemexPINVOKE.GCRX_MAX_CMDNAME_LEN_get();
  public static readonly string GCRX_COMMAND_DOCK = pribemexPINVOKE.GCRX_COMMAND_DOCK_get();
  public static readonly string GCRX_CLASS_DICTIONARY = pribemexPINVOKE.GCRX_CLASS_DICTIONARY_get();
  public static readonly string GCRX_DYNAMIC_LINKER = pribemexPINVOKE.GCRX_DYNAMIC_LINKER_get();
  public static readonly string GCRX_SERVICE_DICTIONARY = pribemexPINVOKE.GCRX_SERVICE_DICTIONARY_get();
  public static readonly string GCRX_KERNEL_SERVICES = pribemexPINVOKE.GCRX_KERNEL_SERVICES_get();
  public static readonly string GCRX_PROTOCOL_REACTOR_MANAGER = pribemexPINVOKE.GCRX_PROTOCOL_REACTOR_MANAGER_get();
  /// <summary>
  /// Reactor callback delegate types. Their pointer parameters arrive as raw IntPtr values with no
  /// wrapping, so a handler must wrap or convert them itself. If an instance is handed to native
  /// code as a function pointer, it must stay referenced from managed code for as long as the
  /// native side may call it, or the garbage collector can reclaim it.
  /// </summary>
  public delegate void GcAppReactorAdapter_BeginDoubleClickDelegate(IntPtr clickPoint);
  public delegate void GcAppReactorAdapter_BeginQuitDelegate();
  public delegate void GcAppReactorAdapter_QuitAbortedDelegate();
  public delegate void GcAppReactorAdapter_QuitWillStartDelegate();
  public delegate void GcAppReactorAdapter_SysVarChangedDelegate(IntPtr varName, bool success);
  public delegate void GcAppReactorAdapter_SysVarWillChangeDelegate(IntPtr varName);

  public delegate void GcAppReactorExAdapter_CustomModeBeginDelegate();
  public delegate void GcAppReactorExAdapter_CustomModeEndDelegate();
  public delegate void GcDbDatabaseReactorAdapter_GoodbyeDelegate(IntPtr pDb);

  public delegate void GcDbDatabaseReactorAdapter_HeaderSysVarChangedDelegate(IntPtr pDb, IntPtr name, bool bSuccess);
  public delegate void GcDbDatabaseReactorAdapter_HeaderSysVarWillChangeDelegate(IntPtr pDb, IntPtr name);
  public delegate void GcDbDatabaseReactorAdapter_ObjectAppendedDelegate(IntPtr pDb, IntPtr pObject);
  public delegate void GcDbDatabaseReactorAdapter_ObjectErasedDelegate(IntPtr pDb, IntPtr pObject, bool erased);
  public delegate void GcDbDatabaseReactorAdapter_ObjectModifiedDelegate(IntPtr pDb, IntPtr pObject);
  public delegate void GcDbDatabaseReactorAdapter_ObjectOpenedForModifyDelegate(IntPtr pDb, IntPtr pObject);
  public delegate void GcDbDatabaseReactorAdapter_ObjectReAppendedDelegate(IntPtr pDb, IntPtr pObject);
  public delegate void GcDbDatabaseReactorAdapter_ObjectUnAppendedDelegate(IntPtr pDb, IntPtr pObject);
  public delegate void GcDbDatabaseReactorAdapter_ProxyResurrectionCompletedDelegate(IntPtr pDb, IntPtr appname, IntPtr objectIds);

  public delegate bool GcDbDaltaNiaOverruleBase_CustomFilterDelegate(IntPtr pRxObject);

  /// <summary>
  /// Unlike the other callbacks, this one receives a wrapped GcDbMTextFragment rather than an
  /// IntPtr and returns an int, while userData stays a raw IntPtr.
  /// </summary>
  public delegate int GcDbMTextEnumDelegate(GcDbMTextFragment callBack, IntPtr userData);
  public delegate void GcDbObjectReactorAdapter_CopiedDelegate(IntPtr dbObj, IntPtr newObj);
  public delegate void GcDbObjectReactorAdapter_ErasedDelegate(IntPtr dbObj, bool bErasing);
  public delegate void GcDbObjectReactorAdapter_ObjectClosedDelegate(IntPtr objId);
  public delegate void GcDbObjectReactorAdapter_StatusDelegate(IntPtr dbObj);
  public delegate void GcDbObjectReactorAdapter_SubObjModifiedDelegate(IntPtr dbObj, IntPtr subObj);

  public delegate void GcDocManagerReactorAdapter_ActivationModifiedDelegate(bool bActivation);

  public delegate void GcDocManagerReactorAdapter_DestroyedDelegate(IntPtr fileName);

  /// <summary>
  /// The three lock modes arrive as GcAp.DocLockMode values, while the document and the file name
  /// stay raw pointers.
  /// </summary>
  public delegate void GcDocManagerReactorAdapter_LockModeChangeDelegate(IntPtr pDoc, GcAp.DocLockMode mode1, GcAp.DocLockMode mode2, GcAp.DocLockMode mode3, IntPtr fileName);
  public delegate void GcDocManagerReactorAdapter_LockModeChangeVetoedDelegate(IntPtr pDoc, IntPtr fileName);
  public delegate void GcDocManagerReactorAdapter_StatusChangedDelegate(IntPtr pDoc);

  public delegate void GcDocumentReactorAdapter_BeginDwgOpenDelegate(IntPtr fileName);
  public delegate void GcDocumentReactorAdapter_CommandDelegate(IntPtr cmdStr);
  public delegate void GcDocumentReactorAdapter_DocStatusDelegate(IntPtr pDb);
  public delegate void GcDocumentReactorAdapter_EndDwgOpenDelegate(IntPtr fileName, IntPtr pDb);
  public delegate void GcDocumentReactorAdapter_LayoutSwitchedDelegate(IntPtr newLayoutName);
  public delegate void GcDocumentReactorAdapter_LayoutToBeSwitchedDelegate(IntPtr newlayoutSwitched, IntPtr oldlayoutSwitched);
  public delegate void GcDocumentReactorAdapter_LispCancelledDelegate();
  public delegate void GcDocumentReactorAdapter_LispEndedDelegate();
  public delegate void GcDocumentReactorAdapter_LispWillStartDelegate(IntPtr firstLine);
  public delegate void GcDocumentReactorAdapter_PickfirstModifiedDelegate();
  public delegate void GcDocumentReactorAdapter_UnknownCommandDelegate(IntPtr cmdStr, IntPtr al);
  public delegate void GcDocumentReactorAdapter_ViewChangedDelegate();

  public delegate void GcEdJig_SamplerDelegate();
  public delegate void GcEdJig_UpdateDelegate();
  public delegate void GcLayoutManagerReactorAdapter_LayoutCopiedDelegate(IntPtr oldName, IntPtr oldLayoutId, IntPtr newName, IntPtr newLayoutId);
  public delegate void GcLayoutManagerReactorAdapter_LayoutRenameStatusDelegate(IntPtr oldName, IntPtr newName, IntPtr layoutId);
  public delegate void GcLayoutManagerReactorAdapter_LayoutStatusDelegate(IntPtr layoutName, IntPtr pLayoutId);
  public delegate void GcLayoutManagerReactorAdapter_LayoutsReorderedDelegate();
  public delegate void GcLayoutManagerReactorAdapter_RefreshLayoutTabsDelegate();
  /// <summary>
  /// The input-context callbacks pass prompts, keywords and points as raw IntPtr; only numeric
  /// defaults, flags and returned values arrive as managed ints, doubles or bools.
  /// </summary>
  public delegate void GcMgInputContextReactorAdapter_BeginEntselDelegate(IntPtr promptString, int initGetFlags, IntPtr pKeywords);
  public delegate void GcMgInputContextReactorAdapter_BeginGetAngleDelegate(IntPtr pointIn, IntPtr promptString, int initGetFlags, IntPtr pKeywords);
  public delegate void GcMgInputContextReactorAdapter_BeginGetCornerDelegate(IntPtr firstCorner, IntPtr promptString, int initGetFlags, IntPtr pKeywords);
  public delegate void GcMgInputContextReactorAdapter_BeginGetDistanceDelegate(IntPtr pointIn, IntPtr promptString, int initGetFlags, IntPtr pKeywords);

  public delegate void GcMgInputContextReactorAdapter_BeginGetIntegerDelegate(int dfault, IntPtr promptString, int initGetFlags, IntPtr pKeywords);
  public delegate void GcMgInputContextReactorAdapter_BeginGetKeywordDelegate(IntPtr promptString, int initGetFlags, IntPtr pKeywords);
  public delegate void GcMgInputContextReactorAdapter_BeginGetOrientationDelegate(IntPtr pointIn, IntPtr promptString, int initGetFlags, IntPtr pKeywords);
  public delegate void GcMgInputContextReactorAdapter_BeginGetPointDelegate(IntPtr pointIn, IntPtr promptString, int initGetFlags, IntPtr pKeywords);
  public delegate void GcMgInputContextReactorAdapter_BeginGetRealDelegate(double dfault, IntPtr promptString, int initGetFlags, IntPtr pKeywords);
  public delegate void GcMgInputContextReactorAdapter_BeginGetStringDelegate(IntPtr promptString, int initGetFlags);
  public delegate void GcMgInputContextReactorAdapter_BeginNentselDelegate(IntPtr promptString, bool pickFlag, int initGetFlags, IntPtr pKeywords);
  public delegate void GcMgInputContextReactorAdapter_BeginQuiescentStateDelegate();
  public delegate void GcMgInputContextReactorAdapter_BeginSSGetDelegate(IntPtr pPrompt, int initGetFlags, IntPtr pKeywords, IntPtr pSSControls, IntPtr points, IntPtr entMask);
  /// <summary>
  /// The End callbacks start with a Gcad.PromptStatus, so a handler can test the status before
  /// touching any of the IntPtr arguments that follow.
  /// </summary>
  public delegate void GcMgInputContextReactorAdapter_EndEntselDelegate(Gcad.PromptStatus returnStatus, IntPtr entPicked, IntPtr pickPoint, IntPtr pKeyword);
  public delegate void GcMgInputContextReactorAdapter_EndGetAngleDelegate(Gcad.PromptStatus returnStatus, double angle, IntPtr pKeyword);
  public delegate void GcMgInputContextReactorAdapter_EndGetCornerDelegate(Gcad.PromptStatus returnStatus, IntPtr secondCorner, IntPtr pKeyword);
  public delegate void GcMgInputContextReactorAdapter_EndGetDistanceDelegate(Gcad.PromptStatus returnStatus, double distance, IntPtr pKeyword);

  public delegate void GcMgInputContextReactorAdapter_EndGetIntegerDelegate(Gcad.PromptStatus returnStatus, int retValue, IntPtr pKeyword);
  public delegate void GcMgInputContextReactorAdapter_EndGetKeywordDelegate(Gcad.PromptStatus returnStatus, IntPtr pKeyword);
  public delegate void GcMgInputContextReactorAdapter_EndGetOrientationDelegate(Gcad.PromptStatus returnStatus, double angle, IntPtr pKeyword);
  public delegate void GcMgInputContextReactorAdapter_EndGetPointDelegate(Gcad.PromptStatus returnStatus, IntPtr pointOut, IntPtr pKeyword);
  public delegate void GcMgInputContextReactorAdapter_EndGetRealDelegate(Gcad.PromptStatus returnStatus, double returnValue, IntPtr pKeyword);
  public delegate void GcMgInputContextReactorAdapter_EndGetStringDelegate(Gcad.PromptStatus returnStatus, IntPtr pString);
  public delegate void GcMgInputContextReactorAdapter_EndNentselDelegate(Gcad.PromptStatus returnStatus, IntPtr entPicked, IntPtr pickPoint, IntPtr xform, IntPtr referenceStack, IntPtr pKeyword);
  public delegate void GcMgInputContextReactorAdapter_EndQuiescentStateDelegate();
  public delegate void GcMgInputContextReactorAdapter_EndSSGetDelegate(Gcad.PromptStatus returnStatus, IntPtr ss);
  public delegate void GcMgInputContextReactorAdapter_EndingEntselDelegate(Gcad.PromptStatus returnStatus, IntPtr pickedEntity, IntPtr pickedPoint, IntPtr service);
  public delegate void GcMgInputContextReactorAdapter_EndingSSGetDelegate(Gcad.PromptStatus returnStatus, int ssgetFlags, IntPtr service, IntPtr selectionSet);
  public delegate void GcMgInputContextReactorAdapter_SSGetAddFilterDelegate(int ssgetFlags, IntPtr service, IntPtr selectionSet, IntPtr subSelectionSet);
  public delegate void GcMgInputContextReactorAdapter_SSGetRemoveFilterDelegate(int ssgetFlags, IntPtr service, IntPtr selectionSet, IntPtr subSelectionSet, IntPtr removeIndexes, IntPtr removeSubentIndexes);
  /// <summary>
  /// Database event callbacks. Every database, id map and name arrives as an IntPtr, and of these
  /// only XrefSubcommandBindItem carries an int.
  /// </summary>
  public delegate void DaltaNiaDatabaseEventAdapter_AbortAttachDelegate(IntPtr pFromDb);

  public delegate void DaltaNiaDatabaseEventAdapter_AbortDeepCloneDelegate(IntPtr idMap);
  public delegate void DaltaNiaDatabaseEventAdapter_AbortInsertDelegate(IntPtr pToDb);
  public delegate void DaltaNiaDatabaseEventAdapter_AbortRestoreDelegate(IntPtr pToDb);
  public delegate void DaltaNiaDatabaseEventAdapter_AbortSaveDelegate(IntPtr pDb);
  public delegate void DaltaNiaDatabaseEventAdapter_AbortWblockDelegate(IntPtr pToDb);
  public delegate void DaltaNiaDatabaseEventAdapter_BeginAttachDelegate(IntPtr pToDb, IntPtr filename, IntPtr pFromDb);
  public delegate void DaltaNiaDatabaseEventAdapter_BeginDeepCloneDelegate(IntPtr pToDb, IntPtr idMap);
  public delegate void DaltaNiaDatabaseEventAdapter_BeginDeepCloneXlationDelegate(IntPtr idMap);
  public delegate void DaltaNiaDatabaseEventAdapter_BeginInsertWithMatrix3dDelegate(IntPtr pToDb, IntPtr xfm, IntPtr pFromDb);
  public delegate void DaltaNiaDatabaseEventAdapter_BeginInsertWithNameDelegate(IntPtr pToDb, IntPtr blockName, IntPtr pFromDb);
  public delegate void DaltaNiaDatabaseEventAdapter_BeginRestoreDelegate(IntPtr pToDb, IntPtr filename, IntPtr pFromDb);
  public delegate void DaltaNiaDatabaseEventAdapter_BeginSaveDelegate(IntPtr pDb, IntPtr intendedName);
  public delegate void DaltaNiaDatabaseEventAdapter_BeginWblockDelegate(IntPtr pToDb, IntPtr pFromDb);
  public delegate void DaltaNiaDatabaseEventAdapter_BeginWblockObjectsDelegate(IntPtr pFromDb, IntPtr idMap);
  public delegate void DaltaNiaDatabaseEventAdapter_BeginWblockWithIdDelegate(IntPtr pToDb, IntPtr pFromDb, IntPtr blockId);
  public delegate void DaltaNiaDatabaseEventAdapter_BeginWblockWithPoint3dDelegate(IntPtr pToDb, IntPtr pFromDb, IntPtr insertionPoint);
  public delegate void DaltaNiaDatabaseEventAdapter_ComandeeredDelegate(IntPtr pToDb, IntPtr id, IntPtr pFromDb);
  public delegate void DaltaNiaDatabaseEventAdapter_DatabaseStatusDelegate(IntPtr pDb);

  public delegate void DaltaNiaDatabaseEventAdapter_DwgFileOpenedDelegate(IntPtr pDb, IntPtr filename);
  public delegate void DaltaNiaDatabaseEventAdapter_DxfInStatusDelegate(IntPtr pDb);
  public delegate void DaltaNiaDatabaseEventAdapter_DxfOutStatusDelegate(IntPtr pDb);
  public delegate void DaltaNiaDatabaseEventAdapter_EndAttachDelegate(IntPtr pToDb);
  public delegate void DaltaNiaDatabaseEventAdapter_EndDeepCloneDelegate(IntPtr idMap);
  public delegate void DaltaNiaDatabaseEventAdapter_EndInsertDelegate(IntPtr pToDb);
  public delegate void DaltaNiaDatabaseEventAdapter_EndRestoreDelegate(IntPtr pToDb);
  public delegate void DaltaNiaDatabaseEventAdapter_EndWblockDelegate(IntPtr pToDb);
  public delegate void DaltaNiaDatabaseEventAdapter_InitialDwgFileOpenCompleteDelegate(IntPtr pDb);
  public delegate void DaltaNiaDatabaseEventAdapter_OtherAttachDelegate(IntPtr pToDb, IntPtr pFromDb);
  public delegate void DaltaNiaDatabaseEventAdapter_OtherInsertDelegate(IntPtr pToDb, IntPtr idMap, IntPtr pFromDb);
  public delegate void DaltaNiaDatabaseEventAdapter_OtherWblockDelegate(IntPtr pToDb, IntPtr idMap, IntPtr pFromDb);
  public delegate void DaltaNiaDatabaseEventAdapter_PartialOpenNoticeDelegate(IntPtr pDb);
  public delegate void DaltaNiaDatabaseEventAdapter_RedirectedDelegate(IntPtr newId, IntPtr oldId);
  public delegate void DaltaNiaDatabaseEventAdapter_SaveCompleteDelegate(IntPtr pDb, IntPtr actualName);
  public delegate void DaltaNiaDatabaseEventAdapter_WblockNoticeDelegate(IntPtr pFromDb);
  public delegate void DaltaNiaDatabaseEventAdapter_XrefSubcommandBindItemDelegate(IntPtr pHost, int activity, IntPtr blockId);

  /// <summary>
  /// The overrule callbacks differ in return type: uint for SetAttributes and
  /// ViewportDrawLogicalFlags, bool for WorldDraw, and void for ViewportDraw.
  /// </summary>
  public delegate uint DaltaNiaDrawableOverrule_SetAttributesDelegate(IntPtr pSubject, IntPtr traits);
  public delegate void DaltaNiaDrawableOverrule_ViewportDrawDelegate(IntPtr pSubject, IntPtr vd);
  public delegate uint DaltaNiaDrawableOverrule_ViewportDrawLogicalFlagsDelegate(IntPtr pSubject, IntPtr vd);
  public delegate bool DaltaNiaDrawableOverrule_WorldDrawDelegate(IntPtr pSubject, IntPtr wd);

  public delegate void DaltaNiaHighlightOverrule_Delegate(IntPtr pSubject, IntPtr subId, bool highlightAll);
  public delegate void OdMgWorldDraw_geometry_FuncPtrDelegate(GcGiViewportDraw pVd);

  public delegate void CJigMEntity_SubViewportDrawDelegate(IntPtr pVd);

  public delegate void CJigMEntity_SubWorldDrawDelegate(IntPtr pWd);
  /// <summary>
  /// Takes nothing and returns nothing.
  /// </summary>
  public delegate void GcRxFunctionPtrDelegate();

  /// <summary>
  /// The cached values resume here after the delegate types and are filled in the same single pass,
  /// in textual order, as the fields above.
  /// </summary>
  public static readonly int GD_DBRAY_H = pribemexPINVOKE.GD_DBRAY_H_get();
  public static readonly string DYNAMIC_CONSTRAINT_LAYER_OLD = pribemexPINVOKE.DYNAMIC_CONSTRAINT_LAYER_OLD_get();
  public static readonly string DYNAMIC_CONSTRAINT_LAYER_HIDDEN_OLD = pribemexPINVOKE.DYNAMIC_CONSTRAINT_LAYER_HIDDEN_OLD_get();
  public static readonly string DYNAMIC_CONSTRAINT_LAYER = pribemexPINVOKE.DYNAMIC_CONSTRAINT_LAYER_get();
  public static readonly string DYNAMIC_CONSTRAINT_LAYER_HIDDEN = pribemexPINVOKE.DYNAMIC_CONSTRAINT_LAYER_HIDDEN_get();
  public static readonly int MSTYLE_NAME_LENGTH = pribemexPINVOKE.MSTYLE_NAME_LENGTH_get();
  public static readonly int MSTYLE_DESCRIPTION_LENGTH = pribemexPINVOKE.MSTYLE_DESCRIPTION_LENGTH_get();
  public static readonly int LTYPE_LENGTH = pribemexPINVOKE.LTYPE_LENGTH_get();
  public static readonly int MLINE_MAX_ELEMENTS = pribemexPINVOKE.MLINE_MAX_ELEMENTS_get();
  public static readonly int MSTYLE_DXF_FILL_ON = pribemexPINVOKE.MSTYLE_DXF_FILL_ON_get();
  public static readonly int MSTYLE_DXF_SHOW_MITERS = pribemexPINVOKE.MSTYLE_DXF_SHOW_MITERS_get();
  public static readonly int MSTYLE_DXF_START_SQUARE_CAP = pribemexPINVOKE.MSTYLE_DXF_START_SQUARE_CAP_get();
  public static readonly int MSTYLE_DXF_START_INNER_ARCS = pribemexPINVOKE.MSTYLE_DXF_START_INNER_ARCS_get();
  public static readonly int MSTYLE_DXF_START_ROUND_CAP = pribemexPINVOKE.MSTYLE_DXF_START_ROUND_CAP_get();
  public static readonly int MSTYLE_DXF_END_SQUARE_CAP = pribemexPINVOKE.MSTYLE_DXF_END_SQUARE_CAP_get();
  public static readonly int MSTYLE_DXF_END_INNER_ARCS = pribemexPINVOKE.MSTYLE_DXF_END_INNER_ARCS_get();
  public static readonly int MSTYLE_DXF_END_ROUND_CAP = pribemexPINVOKE.MSTYLE_DXF_END_ROUND_CAP_get();
  public static readonly int MSTYLE_DXF_JUST_TOP = pribemexPINVOKE.MSTYLE_DXF_JUST_TOP_get();
  public static readonly int MSTYLE_DXF_JUST_ZERO = pribemexPINVOKE.MSTYLE_DXF_JUST_ZERO_get();
  public static readonly int MSTYLE_DXF_JUST_BOT = pribemexPINVOKE.MSTYLE_DXF_JUST_BOT_get();
  public static readonly string GCDB_DATA_ADAPTER_EXCEL = pribemexPINVOKE.GCDB_DATA_ADAPTER_EXCEL_get();
  public static readonly int MAX_PSPACE_LAYOUTS = pribemexPINVOKE.MAX_PSPACE_LAYOUTS_get();
  /// <summary>
  /// Read as a double, so equality with a computed depth holds only if exactly the same double
  /// value is produced.
  /// </summary>
  public static readonly double GCDB_INFINITE_XCLIP_DEPTH = pribemexPINVOKE.GCDB_INFINITE_XCLIP_DEPTH_get();
  public static readonly string GC_DOCUMENT_MANAGER_OBJ = pribemexPINVOKE.GC_DOCUMENT_MANAGER_OBJ_get();
  public static readonly int GcGiSelectionMarkerGCADReserveStart = pribemexPINVOKE.GcGiSelectionMarkerGCADReserveStart_get();
  public static readonly int GcGiSelectionMarkerGCADReserveEnd = pribemexPINVOKE.GcGiSelectionMarkerGCADReserveEnd_get();
  public static readonly int GcGiSelectionMarkerGCADSelectionPreviewOff = pribemexPINVOKE.GcGiSelectionMarkerGCADSelectionPreviewOff_get();
  public static readonly int GcGiSelectionMarkerGCADSelectionPreviewOn = pribemexPINVOKE.GcGiSelectionMarkerGCADSelectionPreviewOn_get();
  /// <summary>
  /// The HELP_ values are long, while gcedHelp and gcedSetFunHelp take iCmd as int, so passing one
  /// needs an explicit cast, which in an unchecked context drops the high bits.
  /// </summary>
  public static readonly long HELP_CONTENTS = pribemexPINVOKE.HELP_CONTENTS_get();
  public static readonly long HELP_HELPONHELP = pribemexPINVOKE.HELP_HELPONHELP_get();
  public static readonly long HELP_PARTIALKEY = pribemexPINVOKE.HELP_PARTIALKEY_get();
  public static readonly string GCRX_EVENT_OBJ = pribemexPINVOKE.GCRX_EVENT_OBJ_get();
  public static readonly string GCED_SERVICES = pribemexPINVOKE.GCED_SERVICES_get();
  public static readonly string GCED_EDITOR_OBJ = pribemexPINVOKE.GCED_EDITOR_OBJ_get();
  public static readonly string GCDB_SUMMINFO_INVALID_CHARACTERS = pribemexPINVOKE.GCDB_SUMMINFO_INVALID_CHARACTERS_get();
  /// <summary>
  /// The GC_SRCH_ values are int, and gcdbTextFind takes searchOptions as byte, so a combination of
  /// them needs an explicit cast to pass.
  /// </summary>
  public static readonly int GC_SRCH_BLOCK = pribemexPINVOKE.GC_SRCH_BLOCK_get();
  public static readonly int GC_SRCH_DIM_TEXT = pribemexPINVOKE.GC_SRCH_DIM_TEXT_get();
  public static readonly int GC_SRCH_TEXT = pribemexPINVOKE.GC_SRCH_TEXT_get();
  public static readonly int GC_SRCH_LINK_DESC = pribemexPINVOKE.GC_SRCH_LINK_DESC_get();
  public static readonly int GC_SRCH_LINK_URL = pribemexPINVOKE.GC_SRCH_LINK_URL_get();
  public static readonly int GC_SRCH_MATCH_CASE = pribemexPINVOKE.GC_SRCH_MATCH_CASE_get();
  public static readonly int GC_SRCH_WHOLE_WORD = pribemexPINVOKE.GC_SRCH_WHOLE_WORD_get();
  public static readonly int GC_SRCH_DEFAULT = pribemexPINVOKE.GC_SRCH_DEFAULT_get();
  /// <summary>
  /// Five readonly int values read once; nothing in this class consumes them.
  /// </summary>
  public static readonly int SECURITYPARAMS_ENCRYPT_DATA = pribemexPINVOKE.SECURITYPARAMS_ENCRYPT_DATA_get();
  public static readonly int SECURITYPARAMS_ENCRYPT_PROPS = pribemexPINVOKE.SECURITYPARAMS_ENCRYPT_PROPS_get();
  public static readonly int SECURITYPARAMS_SIGN_DATA = pribemexPINVOKE.SECURITYPARAMS_SIGN_DATA_get();
  public static readonly int SECURITYPARAMS_ADD_TIMESTAMP = pribemexPINVOKE.SECURITYPARAMS_ADD_TIMESTAMP_get();
  public static readonly int SECURITYPARAMS_ALGID_RC4 = pribemexPINVOKE.SECURITYPARAMS_ALGID_RC4_get();
  /// <summary>
  /// Four int fields, each read from its own native getter like the rest.
  /// </summary>
  public static readonly int X = pribemexPINVOKE.X_get();
  public static readonly int Y = pribemexPINVOKE.Y_get();
  public static readonly int Z = pribemexPINVOKE.Z_get();
  public static readonly int T = pribemexPINVOKE.T_get();
  /// <summary>
  /// PAUSE is a string, not an int like its neighbours.
  /// </summary>
  public static readonly string PAUSE = pribemexPINVOKE.PAUSE_get();
  /// <summary>
  /// The RSG_ and INP_ values are two separate sets of readonly ints, each value from its own
  /// native getter; this class applies none of them itself.
  /// </summary>
  public static readonly int RSG_NONULL = pribemexPINVOKE.RSG_NONULL_get();
  public static readonly int RSG_NOZERO = pribemexPINVOKE.RSG_NOZERO_get();
  public static readonly int RSG_NONEG = pribemexPINVOKE.RSG_NONEG_get();
  public static readonly int RSG_NOLIM = pribemexPINVOKE.RSG_NOLIM_get();
  public static readonly int RSG_GETZ = pribemexPINVOKE.RSG_GETZ_get();
  public static readonly int RSG_DASH = pribemexPINVOKE.RSG_DASH_get();
  public static readonly int RSG_2D = pribemexPINVOKE.RSG_2D_get();
  public static readonly int RSG_OTHER = pribemexPINVOKE.RSG_OTHER_get();
  public static readonly int RSG_DDISTFIRST = pribemexPINVOKE.RSG_DDISTFIRST_get();
  public static readonly int RSG_TRACKUCS = pribemexPINVOKE.RSG_TRACKUCS_get();
  public static readonly int RSG_NOORTHOZ = pribemexPINVOKE.RSG_NOORTHOZ_get();
  public static readonly int RSG_NOOSNAP = pribemexPINVOKE.RSG_NOOSNAP_get();
  public static readonly int RSG_NODDIST = pribemexPINVOKE.RSG_NODDIST_get();
  public static readonly int INP_NNULL = pribemexPINVOKE.INP_NNULL_get();
  public static readonly int INP_NZERO = pribemexPINVOKE.INP_NZERO_get();
  public static readonly int INP_NNEG = pribemexPINVOKE.INP_NNEG_get();
  public static readonly int INP_NLIM = pribemexPINVOKE.INP_NLIM_get();
  public static readonly int INP_DASH = pribemexPINVOKE.INP_DASH_get();
  public static readonly int INP_NZCOORD = pribemexPINVOKE.INP_NZCOORD_get();
  public static readonly int RQSAVE = pribemexPINVOKE.RQSAVE_get();
  public static readonly int RQEND = pribemexPINVOKE.RQEND_get();
  public static readonly int RQQUIT = pribemexPINVOKE.RQQUIT_get();
  public static readonly int RQCFG = pribemexPINVOKE.RQCFG_get();
  public static readonly int RQXLOAD = pribemexPINVOKE.RQXLOAD_get();
  public static readonly int RQXUNLD = pribemexPINVOKE.RQXUNLD_get();
  public static readonly int RQSUBR = pribemexPINVOKE.RQSUBR_get();
  public static readonly int RQHUP = pribemexPINVOKE.RQHUP_get();
  public static readonly int RQXHELP = pribemexPINVOKE.RQXHELP_get();
  public static readonly int RSRSLT = pribemexPINVOKE.RSRSLT_get();
  public static readonly int RSERR = pribemexPINVOKE.RSERR_get();
  public static readonly int RTNONE = pribemexPINVOKE.RTNONE_get();
  public static readonly int RTREAL = pribemexPINVOKE.RTREAL_get();
  public static readonly int RTPOINT = pribemexPINVOKE.RTPOINT_get();
  public static readonly int RTSHORT = pribemexPINVOKE.RTSHORT_get();
  public static readonly int RTANG = pribemexPINVOKE.RTANG_get();
  public static readonly int RTSTR = pribemexPINVOKE.RTSTR_get();
  public static readonly int RTENAME = pribemexPINVOKE.RTENAME_get();
  public static readonly int RTPICKS = pribemexPINVOKE.RTPICKS_get();
  public static readonly int RTORINT = pribemexPINVOKE.RTORINT_get();
  public static readonly int RT3DPOINT = pribemexPINVOKE.RT3DPOINT_get();
  public static readonly int RTLONG = pribemexPINVOKE.RTLONG_get();
  public static readonly int RTVOID = pribemexPINVOKE.RTVOID_get();
  public static readonly int RTLB = pribemexPINVOKE.RTLB_get();
  public static readonly int RTLE = pribemexPINVOKE.RTLE_get();
  public static readonly int RTDOTE = pribemexPINVOKE.RTDOTE_get();
  public static readonly int RTNIL = pribemexPINVOKE.RTNIL_get();
  public static readonly int RTDXF0 = pribemexPINVOKE.RTDXF0_get();
  public static readonly int RTT = pribemexPINVOKE.RTT_get();
  public static readonly int RTRESBUF = pribemexPINVOKE.RTRESBUF_get();
  public static readonly int RTMODELESS = pribemexPINVOKE.RTMODELESS_get();
  public static readonly int RTLONG_PTR = pribemexPINVOKE.RTLONG_PTR_get();
  public static readonly int RTINT64 = pribemexPINVOKE.RTINT64_get();
  public static readonly int RTCOROUTINEINFO = pribemexPINVOKE.RTCOROUTINEINFO_get();
  /// <summary>
  /// Because RTNORM and the other status values are readonly and not const, code that switches on
  /// an int result from the methods above cannot write them as constant case labels; use an if
  /// chain or a case guard with when instead.
  /// </summary>
  public static readonly int RTNORM = pribemexPINVOKE.RTNORM_get();
  public static readonly int RTERROR = pribemexPINVOKE.RTERROR_get();
  public static readonly int RTCAN = pribemexPINVOKE.RTCAN_get();
  public static readonly int RTREJ = pribemexPINVOKE.RTREJ_get();
  public static readonly int RTFAIL = pribemexPINVOKE.RTFAIL_get();
  public static readonly int RTKWORD = pribemexPINVOKE.RTKWORD_get();
  public static readonly int RTINPUTTRUNCATED = pribemexPINVOKE.RTINPUTTRUNCATED_get();
  /// <summary>
  /// WM_GCAD_KEEPFOCUS and the IMAGE values are ints read once; as readonly fields they can only be
  /// compared at run time.
  /// </summary>
  public static readonly int WM_GCAD_KEEPFOCUS = pribemexPINVOKE.WM_GCAD_KEEPFOCUS_get();
  public static readonly int IMAGE_MAJOR_VER = pribemexPINVOKE.IMAGE_MAJOR_VER_get();
  public static readonly int IMAGE_MINOR_VER = pribemexPINVOKE.IMAGE_MINOR_VER_get();
  public static readonly int IMAGE_CORRECTIVE_VER = pribemexPINVOKE.IMAGE_CORRECTIVE_VER_get();
  public static readonly int IMAGE_INTERNAL_VER = pribemexPINVOKE.IMAGE_INTERNAL_VER_get();
  /// <summary>
  /// From here to the end the values are name strings read once from the native side. They are
  /// ordinary managed strings, so comparisons use whatever StringComparison the caller chooses.
  /// </summary>
  public static readonly string regAppAcadName = pribemexPINVOKE.regAppAcadName_get();
  public static readonly string modelSpaceStr_R12 = pribemexPINVOKE.modelSpaceStr_R12_get();
  public static readonly string paperSpaceStr = pribemexPINVOKE.paperSpaceStr_get();
  public static readonly string paperSpaceStr_R12 = pribemexPINVOKE.paperSpaceStr_R12_get();
  public static readonly string layerDefpointsNameStr = pribemexPINVOKE.layerDefpointsNameStr_get();
  public static readonly string layerZeroNameStr = pribemexPINVOKE.layerZeroNameStr_get();
  public static readonly string layerConstraintsNameStr = pribemexPINVOKE.layerConstraintsNameStr_get();
  public static readonly string layerSystemLightsNameStr = pribemexPINVOKE.layerSystemLightsNameStr_get();
  public static readonly string byBlockNameStr = pribemexPINVOKE.byBlockNameStr_get();
  public static readonly string byLayerNameStr = pribemexPINVOKE.byLayerNameStr_get();
  public static readonly string linetypeContinuousNameStr = pribemexPINVOKE.linetypeContinuousNameStr_get();
  public static readonly string standardStr = pribemexPINVOKE.standardStr_get();
  public static readonly string standardImperialDictStr = pribemexPINVOKE.standardImperialDictStr_get();
  public static readonly string standardMetricDictStr = pribemexPINVOKE.standardMetricDictStr_get();
  public static readonly string metricDimStandardStr = pribemexPINVOKE.metricDimStandardStr_get();
  public static readonly string viewportActiveNameStr = pribemexPINVOKE.viewportActiveNameStr_get();
  public static readonly string plotStyleNormalNameStr = pribemexPINVOKE.plotStyleNormalNameStr_get();
  public static readonly string materialGlobalNameStr = pribemexPINVOKE.materialGlobalNameStr_get();
  public static readonly string ACAD_BACKGROUND = pribemexPINVOKE.ACAD_BACKGROUND_get();
  public static readonly string ACAD_GROUP = pribemexPINVOKE.ACAD_GROUP_get();
  public static readonly string ACAD_PLOTSTYLENAME = pribemexPINVOKE.ACAD_PLOTSTYLENAME_get();
  public static readonly string ACAD_LAYOUT = pribemexPINVOKE.ACAD_LAYOUT_get();
  public static readonly string ACAD_MLINESTYLE = pribemexPINVOKE.ACAD_MLINESTYLE_get();
  public static readonly string ACAD_PLOTSETTINGS = pribemexPINVOKE.ACAD_PLOTSETTINGS_get();
  public static readonly string ACAD_COLOR_DICT = pribemexPINVOKE.ACAD_COLOR_DICT_get();
  public static readonly string ACAD_MATERIAL_DICT = pribemexPINVOKE.ACAD_MATERIAL_DICT_get();
  public static readonly string ACAD_TABLESTYLE_DICT = pribemexPINVOKE.ACAD_TABLESTYLE_DICT_get();
  public static readonly string ACAD_MLEADERSTYLE = pribemexPINVOKE.ACAD_MLEADERSTYLE_get();
  public static readonly string ACAD_VISUALSTYLE = pribemexPINVOKE.ACAD_VISUALSTYLE_get();
  public static readonly string ACAD_DETAILVIEWSTYLE_DICT = pribemexPINVOKE.ACAD_DETAILVIEWSTYLE_DICT_get();
  public static readonly string ACAD_SECTIONVIEWSTYLE_DICT = pribemexPINVOKE.ACAD_SECTIONVIEWSTYLE_DICT_get();
  public static readonly string ACAD_SECTION_MANAGER = pribemexPINVOKE.ACAD_SECTION_MANAGER_get();
  public static readonly string ACAD_SCALELIST = pribemexPINVOKE.ACAD_SCALELIST_get();
  public static readonly string ACAD_RENDER_SETTINGS = pribemexPINVOKE.ACAD_RENDER_SETTINGS_get();
  public static readonly string ACAD_RENDER_PLOT_SETTINGS = pribemexPINVOKE.ACAD_RENDER_PLOT_SETTINGS_get();
  public static readonly string ACAD_RENDER_GLOBAL = pribemexPINVOKE.ACAD_RENDER_GLOBAL_get();
  public static readonly string ACAD_RENDER_ENVIRONMENT = pribemexPINVOKE.ACAD_RENDER_ENVIRONMENT_get();
  public static readonly string ACAD_RENDER_ACTIVE_SETTINGSL = pribemexPINVOKE.ACAD_RENDER_ACTIVE_SETTINGSL_get();
  public static readonly string ACAD_RENDER_ENTRIES = pribemexPINVOKE.ACAD_RENDER_ENTRIES_get();
  public static readonly string ACAD_RENDER_RAPIDRT_SETTINGSL = pribemexPINVOKE.ACAD_RENDER_RAPIDRT_SETTINGSL_get();
  public static readonly string ACAD_RENDER_ACTIVE_RAPIDRT_SLETTINGS = pribemexPINVOKE.ACAD_RENDER_ACTIVE_RAPIDRT_SLETTINGS_get();
  public static readonly string ACAD_VBA = pribemexPINVOKE.ACAD_VBA_get();
  public static readonly string ACAD_IMAGE_DICT = pribemexPINVOKE.ACAD_IMAGE_DICT_get();
  public static readonly string ACAD_WIPEOUT_VARS = pribemexPINVOKE.ACAD_WIPEOUT_VARS_get();
  public static readonly string ACAD_IMAGE_VARS = pribemexPINVOKE.ACAD_IMAGE_VARS_get();
  public static readonly string ACAD_MATERIAL_MAPPER = pribemexPINVOKE.ACAD_MATERIAL_MAPPER_get();
  public static readonly string ACAD_MATERIAL_MAPPER_2 = pribemexPINVOKE.ACAD_MATERIAL_MAPPER_2_get();
  public static readonly string ACDB_ANNOTATIONSCALE_VIEW_COLLLECTION = pribemexPINVOKE.ACDB_ANNOTATIONSCALE_VIEW_COLLLECTION_get();
  public static readonly string ACAD_NAMEDPATH = pribemexPINVOKE.ACAD_NAMEDPATH_get();
  public static readonly string ACAD_MOTION = pribemexPINVOKE.ACAD_MOTION_get();
  public static readonly string ACDB_RECOMPOSE_DATA = pribemexPINVOKE.ACDB_RECOMPOSE_DATA_get();
  public static readonly string ACDBBLOCKREPBTAG = pribemexPINVOKE.ACDBBLOCKREPBTAG_get();
  public static readonly string ACAD_POINTCLOUD_DICT = pribemexPINVOKE.ACAD_POINTCLOUD_DICT_get();
  public static readonly string ACAD_PERSUBENTMGR = pribemexPINVOKE.ACAD_PERSUBENTMGR_get();
  public static readonly string ACAD_ASSOCPERSSUBENTMANAGERL = pribemexPINVOKE.ACAD_ASSOCPERSSUBENTMANAGERL_get();
  public static readonly string ACDBCONTEXTDATAMANAGER = pribemexPINVOKE.ACDBCONTEXTDATAMANAGER_get();
  public static readonly string ADSK_XREC_LAYOUTTHUMBNAIL = pribemexPINVOKE.ADSK_XREC_LAYOUTTHUMBNAIL_get();
  public static readonly string ACAD_LAYOUTSELFREF = pribemexPINVOKE.ACAD_LAYOUTSELFREF_get();
  public static readonly string ACAD_POINTCLOUD_EX_DICT = pribemexPINVOKE.ACAD_POINTCLOUD_EX_DICT_get();
  /// <summary>
  /// The last cached field. Once type initialization reaches it, every native getter for the fields
  /// above has been called exactly once for this class.
  /// </summary>
  public static readonly string ANNOTATION_SCALE_REACTOR_MANAGER = pribemexPINVOKE.ANNOTATION_SCALE_REACTOR_MANAGER_get();
}
