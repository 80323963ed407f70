/// <summary>
/// Integer constants for drawing: fill, scale, color intensity, highlight, visibility, orientation,
/// arcs, deviation, regeneration, transform behavior, image layout, edge masks, line styles and
/// image filters, plus visual style operations and shadow types in nested namespaces. Only values
/// are declared; nothing here has behavior.
/// </summary>
public enum GcGiFillType {
  kGcGiFillAlways = 1,
  kGcGiFillNever = 2
}

public enum GcGiScaleType {
  kDefaultScale = 0,
  kRelativeScale = 1,
  kUnTransformedScale = 2
}

/// <summary>
/// Intensity runs from kGcGiMinColorIntensity 0 to kGcGiMaxColorIntensity 7, giving eight levels.
/// </summary>
public enum GcGiColorIntensity {
  kGcGiMinColorIntensity = 0,
  kGcGiColorIntensity1 = 1,
  kGcGiColorIntensity2 = 2,
  kGcGiColorIntensity3 = 3,
  kGcGiColorIntensity4 = 4,
  kGcGiColorIntensity5 = 5,
  kGcGiColorIntensity6 = 6,
  kGcGiMaxColorIntensity = 7
}

/// <summary>
/// Numbering differs from GS.HighlightStyle: Dim is 3 here but 4 there, so convert between the two
/// by name rather than by cast.
/// </summary>
public enum GcGiHighlightStyle {
  kGcGiHighlightNone = 0,
  kGcGiHighlightCustom = 1,
  kGcGiHighlightDashedAndThicken = 2,
  kGcGiHighlightDim = 3,
  kGcGiHighlightThickDim = 4,
  kGcGiHighlightGlow = 5
}

public enum GcGiVisibility {
  kGcGiInvisible = 0,
  kGcGiVisible = 1,
  kGcGiSilhouette = 2
}

/// <summary>
/// Values are signed: -1 counterclockwise, 1 clockwise, 0 none. Negating a value flips the
/// direction and leaves 0 unchanged.
/// </summary>
public enum GcGiOrientationType {
  kGcGiCounterClockwise = -1,
  kGcGiNoOrientation = 0,
  kGcGiClockwise = 1
}

public enum GcGiArcType {
  kGcGiArcSimple = 0,
  kGcGiArcSector = 1,
  kGcGiArcChord = 2
}

public enum GcGiDeviationType {
  kGcGiMaxDevForCircle = 0,
  kGcGiMaxDevForCurve = 1,
  kGcGiMaxDevForBoundary = 2,
  kGcGiMaxDevForIsoline = 3,
  kGcGiMaxDevForFacet = 4
}

/// <summary>
/// Value 1 has no name, and kGcGiRenderCommand and kGcGiShadedDisplay share 4, so a switch cannot
/// list both as separate cases and Enum.GetName for 4 returns only one of them.
/// </summary>
public enum GcGiRegenType {
  eGcGiRegenTypeInvalid = 0,
  kGcGiStandardDisplay = 2,
  kGcGiHideOrShadeCommand = 3,
  kGcGiRenderCommand = 4,
  kGcGiShadedDisplay = 4,
  kGcGiForExplode = 5,
  kGcGiSaveWorldDrawForProxy = 6
}

public enum GcGiOrientationTransformBehavior {
  kGcGiWorldOrientation = 0,
  kGcGiScreenOrientation = 1,
  kGcGiZAxisOrientation = 2
}

public enum GcGiPositionTransformBehavior {
  kGcGiWorldPosition = 0,
  kGcGiViewportPosition = 1,
  kGcGiScreenPosition = 2,
  kGcGiScreenLocalOriginPosition = 3,
  kGcGiWorldWithScreenOffsetPosition = 4
}

public enum GcGiScaleTransformBehavior {
  kGcGiWorldScale = 0,
  kGcGiViewportScale = 1,
  kGcGiScreenScale = 2,
  kGcGiViewportLocalOriginScale = 3,
  kGcGiScreenLocalOriginScale = 4
}

/// <summary>
/// Nine layouts, 0–8; 0 is bitonal, so default(GcGiImageOrg) is kGcGiBitonal.
/// </summary>
public enum GcGiImageOrg {
  kGcGiBitonal = 0,
  kGcGiPalette = 1,
  kGcGiGray = 2,
  kGcGiRGBA = 3,
  kGcGiBGRA = 4,
  kGcGiARGB = 5,
  kGcGiABGR = 6,
  kGcGiBGR = 7,
  kGcGiRGB = 8
}

public enum GcGiImageOrient {
  kGcGiXLeftToRightTopFirst = 0,
  kGcGiXLeftToRightBottomFirst = 1,
  kGcGiXRightToLeftTopFirst = 2,
  kGcGiXRightToLeftBottomFirst = 3,
  kGcGiYTopToBottomLeftFirst = 4,
  kGcGiYTopToBottomRightFirst = 5,
  kGcGiYBottomToTopLeftFirst = 6,
  kGcGiYBottomToTopRightFirst = 7
}

/// <summary>
/// Masks are single bits 1, 2 and 4; jitter plus edge color is 1 | 4 = 5.
/// </summary>
public enum GcGiEdgeStyleMaskValues {
  kGcGiNoEdgeStyleMask = 0,
  kGcGiJitterMask = 1,
  kGcGiOverhangMask = 2,
  kGcGiEdgeColorMask = 4
}

/// <summary>
/// Values 0 to 34 have no gaps; kLineTypeNone sits at 31, between patterned entries.
/// </summary>
public enum GcGiLineType {
  kLineTypeSolid = 0,
  kDashed = 1,
  kDotted = 2,
  kDash_Dot = 3,
  kShort_Dash = 4,
  kMedium_Dash = 5,
  kLong_Dash = 6,
  kShort_Dash_X2 = 7,
  kMedium_Dash_X2 = 8,
  kLong_Dash_X2 = 9,
  kMedium_Long_Dash = 10,
  kMedium_Dash_Short_Dash_Short_Dash = 11,
  kLong_Dash_Short_Dash = 12,
  kLong_Dash_Dot_Dot = 13,
  kLong_Dash_Dot = 14,
  kMedium_Dash_Dot_Short_Dash_Dot = 15,
  kSparse_Dot = 16,
  kISO_Dash = 17,
  kISO_Dash_Space = 18,
  kISO_Long_Dash_Dot = 19,
  kISO_Long_Dash_Double_Dot = 20,
  kISO_Long_Dash_Triple_Dot = 21,
  kISO_Dot = 22,
  kISO_Long_Dash_Short_Dash = 23,
  kISO_Long_Dash_Double_Short_Dash = 24,
  kISO_Dash_Dot = 25,
  kISO_Double_Dash_Dot = 26,
  kISO_Dash_Double_Dot = 27,
  kISO_Double_Dash_Double_Dot = 28,
  kISO_Dash_Triple_Dot = 29,
  kISO_Double_Dash_Triple_Dot = 30,
  kLineTypeNone = 31,
  kSolid_6_Pixels_Blank_6_Pixels = 32,
  kDense_Dot = 33,
  kDpi_Solid_6_Pixels_Blank_6_Pixels_Long_Term = 34
}

public enum GcGiLineFillStyle {
  kFillStyleSolid = 0,
  kCheckerboard = 1,
  kCrosshatch = 2,
  kDiamonds = 3,
  kHorizontal_Bars = 4,
  kSlant_Left = 5,
  kSlant_Right = 6,
  kSquare_Dots = 7,
  kVertical_Bars = 8,
  kUser_Defined = 9
}

public enum GcGiLineEndStyle {
  kButtCap = 0,
  kSquareCap = 1,
  kRoundCap = 2,
  kDiamondCap = 3
}

public enum GcGiLineJoinStyle {
  kMiterJoin = 0,
  kBevelJoin = 1,
  kRoundJoin = 2,
  kDiamondJoin = 3
}

public enum GcGiRotationFilterType {
  kDefaultRotationFilter = 0,
  kInterpolatedRotationFilter = 1,
  kNearestRotationFilter = 2
}

/// <summary>
/// kDefaultScaleFilter is 0, so default(GcGiScaleFilterType) picks it; the rotation filter enum
/// above works the same way.
/// </summary>
public enum GcGiScaleFilterType {
  kDefaultScaleFilter = 0,
  kNearestScaleFilter = 1,
  kBellScaleFilter = 2,
  kMitchellScaleFilter = 3,
  kTriangleScaleFilter = 4,
  kCubicScaleFilter = 5,
  kBsplineScaleFilter = 6,
  kLanczos3ScaleFilter = 7
}

namespace GcGiVisualStyleOperations {
/// <summary>
/// kInvalidOperation is -1, below kInherit's 0, so default(Operation) is kInherit rather than
/// invalid.
/// </summary>
public enum Operation {
  kInvalidOperation = -1,
  kInherit = 0,
  kSet = 1,
  kDisable = 2,
  kEnable = 3
}

}

namespace GcGiVisualStyleProperties {
/// <summary>
/// The native property number; the managed VisualStyleProperty uses the same numbers and is cast
/// to it.
/// </summary>
public enum Property {
}


/// <summary>
/// kShadowsFullAndGround's 3 equals kShadowsFull 2 | kShadowsGroundPlane 1.
/// </summary>
public enum DisplayShadowType {
  kShadowsNone = 0,
  kShadowsGroundPlane = 1,
  kShadowsFull = 2,
  kShadowsFullAndGround = 3
}

}
