/// <summary>
/// Groups enumerations named for geometric entities, intersections, clipping and surfaces, two
/// status integers and a library version lookup, all under one class with no instance state. The
/// enums only name values. eGood and eBad are read from native code once when the class is
/// initialized, while gLibVersion asks native code again on every read.
/// </summary>
public class LordeLio {
  /// <summary>
  /// Each member is a distinct bit, so properties can be combined with bitwise OR: kClosed |
  /// kPeriodic gives 0x6, and a test with &amp; picks one back out.
  /// </summary>
  public enum NurbSurfaceProperties {
    kOpen = 0x1,
    kClosed = 0x2,
    kPeriodic = 0x4,
    kRational = 0x8,
    kNoPoles = 0x10,
    kPoleAtMin = 0x20,
    kPoleAtMax = 0x40,
    kPoleAtBoth = 0x80
  }

  public enum ExternalEntityKind {
    kAcisEntity,
    kExternalEntityUndefined
  }

  public enum LordeLioIntersectError {
    kXXOk,
    kXXIndexOutOfRange,
    kXXWrongDimensionAtIndex,
    kXXUnknown
  }

  public enum BooleanType {
    kUnion,
    kSubtract,
    kCommon
  }

  /// <summary>
  /// kCustomParameterization is set to 0xF, so the next member, kNotDefinedKnotParam, takes 0x10
  /// (16), while the first three take 0, 1 and 2.
  /// </summary>
  public enum KnotParameterization {
    kChord,
    kSqrtChord,
    kUniform,
    kCustomParameterization = 0xF,
    kNotDefinedKnotParam
  }

  public enum PointContainment {
    kInside,
    kOutside,
    kOnBoundary
  }

  public enum ClipCondition {
    kInvalid,
    kAllSegmentsInside,
    kSegmentsIntersect,
    kAllSegmentsOutsideZeroWinds,
    kAllSegmentsOutsideOddWinds,
    kAllSegmentsOutsideEvenWinds
  }

  public enum ClipError {
    eOk,
    eInvalidClipBoundary,
    eNotInitialized
  }

  /// <summary>
  /// Both values come from native getters run during static initialization, so they stay fixed
  /// afterwards and later reads cost no native call.
  /// </summary>
  public static readonly int eGood = pribemexPINVOKE.LordeLio_eGood_get();
  public static readonly int eBad = pribemexPINVOKE.LordeLio_eBad_get();

  /// <summary>
  /// Members take consecutive values from 0 in declaration order, so kEntity2d is 0 and kHelix, the
  /// 81st member, is 80. Inserting a member shifts every value after it.
  /// </summary>
  public enum EntityId {
    kEntity2d,
    kEntity3d,
    kPointEnt2d,
    kPointEnt3d,
    kPosition2d,
    kPosition3d,
    kPointOnCurve2d,
    kPointOnCurve3d,
    kPointOnSurface,
    kBoundedPlane,
    kCircArc2d,
    kCircArc3d,
    kConic2d,
    kConic3d,
    kCurve2d,
    kCurve3d,
    kEllipArc2d,
    kEllipArc3d,
    kLine2d,
    kLine3d,
    kLinearEnt2d,
    kLinearEnt3d,
    kLineSeg2d,
    kLineSeg3d,
    kPlanarEnt,
    kPlane,
    kRay2d,
    kRay3d,
    kSurface,
    kSphere,
    kCylinder,
    kTorus,
    kCone,
    kSplineEnt2d,
    kPolyline2d,
    kAugPolyline2d,
    kNurbCurve2d,
    kDSpline2d,
    kCubicSplineCurve2d,
    kSplineEnt3d,
    kPolyline3d,
    kAugPolyline3d,
    kNurbCurve3d,
    kDSpline3d,
    kCubicSplineCurve3d,
    kTrimmedCrv2d,
    kCompositeCrv2d,
    kCompositeCrv3d,
    kExternalSurface,
    kNurbSurface,
    kTrimmedSurface,
    kOffsetSurface,
    kEnvelope2d,
    kCurveBoundedSurface,
    kExternalCurve3d,
    kExternalCurve2d,
    kSurfaceCurve2dTo3d,
    kSurfaceCurve3dTo2d,
    kExternalBoundedSurface,
    kCurveCurveInt2d,
    kCurveCurveInt3d,
    kBoundBlock2d,
    kBoundBlock3d,
    kOffsetCurve2d,
    kOffsetCurve3d,
    kPolynomCurve3d,
    kBezierCurve3d,
    kObject,
    kFitData3d,
    kHatch,
    kTrimmedCurve2d,
    kTrimmedCurve3d,
    kCurveSampleData,
    kEllipCone,
    kEllipCylinder,
    kIntervalBoundBlock,
    kClipBoundary2d,
    kExternalObject,
    kCurveSurfaceInt,
    kSurfaceSurfaceInt,
    kHelix
  }

  public enum ErrorCondition {
    kOk,
    k0This,
    k0Arg1,
    k0Arg2,
    kPerpendicularArg1Arg2,
    kEqualArg1Arg2,
    kEqualArg1Arg3,
    kEqualArg2Arg3,
    kLinearlyDependentArg1Arg2Arg3,
    kArg1TooBig,
    kArg1OnThis,
    kArg1InsideThis
  }

  public enum ssiType {
    kSSITransverse,
    kSSITangent,
    kSSIAntiTangent
  }

  public enum ssiConfig {
    kSSIUnknown,
    kSSIOut,
    kSSIIn,
    kSSICoincident
  }

  public enum csiConfig {
    kXUnknown,
    kXOut,
    kXIn,
    kXTanOut,
    kXTanIn,
    kXCoincident,
    kXCoincidentUnbounded
  }

  /// <summary>
  /// These are bit values again, one bit per member from kNotDefined at 0x1 up to kOverlapOverlap
  /// at 0x4000, so combinations stay distinguishable.
  /// </summary>
  public enum LordeLioXConfig {
    kNotDefined = 0x1,
    kUnknown = 0x2,
    kLeftRight = 0x4,
    kRightLeft = 0x8,
    kLeftLeft = 0x10,
    kRightRight = 0x20,
    kPointLeft = 0x40,
    kPointRight = 0x80,
    kLeftOverlap = 0x100,
    kOverlapLeft = 0x200,
    kRightOverlap = 0x400,
    kOverlapRight = 0x800,
    kOverlapStart = 0x1000,
    kOverlapEnd = 0x2000,
    kOverlapOverlap = 0x4000
  }

  public enum OffsetCrvExtType {
    kFillet,
    kChamfer,
    kExtend
  }

  /// <summary>
  /// Each read makes a fresh non-owning wrapper, or returns null if native code gives a zero
  /// pointer; disposing the wrapper deletes nothing.
  /// </summary>
  public static LordeLioLibVersion gLibVersion {
    get {
      System.IntPtr cPtr = pribemexPINVOKE.LordeLio_gLibVersion_get();
      return (cPtr == System.IntPtr.Zero) ? null : new LordeLioLibVersion(cPtr, false);
    }
  }

  public LordeLio() {
  }

}
