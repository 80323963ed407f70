
/// <summary>
/// Groups a large set of enumerations and integer codes under one class, so callers name them as
/// GcDb.Something. Most members are nested enums whose values are fixed in the source. The tail is
/// a set of static readonly ints whose values come from native getters on pribemexPINVOKE. Each
/// nested enum is a separate type, so using one never runs GcDb's static field initializers; only
/// reading one of the int fields does. Those initializers run in textual order, one native call
/// each, and the results stay fixed for the life of the process. The class holds no instance state,
/// and its constructor does nothing.
/// </summary>
public class GcDb
{
    /// <summary>
    /// Sets nothing and allocates nothing. Every useful member is static or a nested type, so an
    /// instance carries no data and is never needed to reach any of them.
    /// </summary>
    public GcDb()
    {
    }
    /// <summary>
    /// Members are numbered implicitly from 0: kBoolUnite is 0, kBoolIntersect is 1 and
    /// kBoolSubtract is 2. A name inserted above the last one would renumber the names after it and
    /// change any value already stored or passed on as an int.
    /// </summary>
    public enum BoolOperType
    {
        kBoolUnite,
        kBoolIntersect,
        kBoolSubtract,
    }
    /// <summary>
    /// Numbered row by row from 1, three to a row, so (value - 1) / 3 gives the row (0 top, 2
    /// bottom) and (value - 1) % 3 the column. For kMiddleRight = 6 that is 5 / 3 = 1, the middle
    /// row, and 5 % 3 = 2, the right column. There is no member for 0, so default(CellAlignment)
    /// matches no name.
    /// </summary>
    public enum CellAlignment
    {
        kTopLeft = 1,
        kTopCenter = 2,
        kTopRight = 3,
        kMiddleLeft = 4,
        kMiddleCenter = 5,
        kMiddleRight = 6,
        kBottomLeft = 7,
        kBottomCenter = 8,
        kBottomRight = 9,
    }
    /// <summary>
    /// kCellClassNone is 0, so it is also what default(CellClass) and an unassigned field of this
    /// type hold.
    /// </summary>
    public enum CellClass
    {
        kCellClassNone = 0,
        kCellClassLabel = 1,
        kCellClassData = 2,
    }
    /// <summary>
    /// The values are distinct bits (1, 2, 4), but none is 0, so default(CellContentLayout) matches
    /// no name and Enum.IsDefined returns false for it.
    /// </summary>
    public enum CellContentLayout
    {
        kCellContentLayoutFlow = 1,
        kCellContentLayoutStackedHorizontal = 2,
        kCellContentLayoutStackedVertical = 4,
    }
    /// <summary>
    /// Apart from kCellContentTypeUnknown = 0, each member is a single bit, so two kinds can be
    /// ORed into one value and tested with a mask. For example, Value | Block gives 5.
    /// </summary>
    public enum CellContentType
    {
        kCellContentTypeUnknown = 0,
        kCellContentTypeValue = 1,
        kCellContentTypeField = 2,
        kCellContentTypeBlock = 4,
    }
    /// <summary>
    /// One bit per edge, in the order top 1, right 2, bottom 4, left 8. CellMargin below uses top
    /// 1, left 2, bottom 4, right 8, so left and right swap bits between the two. A plain cast from
    /// one to the other turns a left edge into a right margin.
    /// </summary>
    public enum CellEdgeMask
    {
        kTopMask = 1,
        kRightMask = 2,
        kBottomMask = 4,
        kLeftMask = 8,
    }
    /// <summary>
    /// The four side margins take bits 1 to 8 and the two spacing members take 16 and 32. All six
    /// can therefore share one int, but the left and right bits differ from CellEdgeMask, as
    /// described above.
    /// </summary>
    public enum CellMargin
    {
        kCellMarginTop = 1,
        kCellMarginLeft = 2,
        kCellMarginBottom = 4,
        kCellMarginRight = 8,
        kCellMarginHorzSpacing = 16,
        kCellMarginVertSpacing = 32,
    }
    /// <summary>
    /// Only two values. kCellOptionNone is 0 and is the default.
    /// </summary>
    public enum CellOption
    {
        kCellOptionNone = 0,
        kInheritCellFormat = 1,
    }
    /// <summary>
    /// Each single property is its own power of two, but the members are not declared in value
    /// order: the two spacing margins (131072, 262144) come before 16384, 32768 and 65536. The type
    /// has no Flags attribute, so ToString on an ORed value that has no name prints the number, not
    /// a list of names.
    /// </summary>
    public enum CellProperty
    {
        kCellPropInvalid = 0,
        kCellPropDataType = 1,
        kCellPropDataFormat = 2,
        kCellPropRotation = 4,
        kCellPropScale = 8,
        kCellPropAlignment = 16,
        kCellPropContentColor = 32,
        kCellPropTextStyle = 64,
        kCellPropTextHeight = 128,
        kCellPropAutoScale = 256,
        kCellPropBackgroundColor = 512,
        kCellPropMarginLeft = 1024,
        kCellPropMarginTop = 2048,
        kCellPropMarginRight = 4096,
        kCellPropMarginBottom = 8192,
        kCellPropMarginHorzSpacing = 131072,
        kCellPropMarginVertSpacing = 262144,
        kCellPropContentLayout = 16384,
        kCellPropMergeAll = 32768,
        kCellPropFlowDirBtoT = 65536,
        /// <summary>
        /// 2 | 1 = 3, so a value holding both the data type and format bits, and nothing else,
        /// prints as this name.
        /// </summary>
        kCellPropDataTypeAndFormat = kCellPropDataFormat | kCellPropDataType,
        /// <summary>
        /// This member and kCellPropAll are written as literals rather than built from the names
        /// above. Renumbering or adding a single-bit property therefore does not change them.
        /// </summary>
        kCellPropContent = 495,
        /// <summary>
        /// 256 | 32768 | 65536 = 98560, which collects the three properties that hold an on/off
        /// setting rather than a value.
        /// </summary>
        kCellPropBitProperties = kCellPropAutoScale | kCellPropMergeAll | kCellPropFlowDirBtoT,
        kCellPropAll = 524287,
    }
    /// <summary>
    /// Seven single-bit states from 1 to 64. kAllCellStates = 127 is the OR of all seven. A state
    /// can be cleared with value &amp; ~flag: 17 (ContentLocked | FormatLocked) with the content
    /// lock cleared leaves 16.
    /// </summary>
    public enum CellState
    {
        kCellStateNone = 0,
        kCellStateContentLocked = 1,
        kCellStateContentReadOnly = 2,
        kCellStateLinked = 4,
        kCellStateContentModifiedAfterUpdate = 8,
        kCellStateFormatLocked = 16,
        kCellStateFormatReadOnly = 32,
        kCellStateFormatModifiedAfterUpdate = 64,
        kAllCellStates = 127,
    }
    /// <summary>
    /// This is a sequence, not a set of flags. kMultipleContentCell = 3 would pass a bit test for
    /// both 1 and 2, so compare cells of this type with ==.
    /// </summary>
    public enum CellType
    {
        kUnknownCell = 0,
        kTextCell = 1,
        kBlockCell = 2,
        kMultipleContentCell = 3,
    }
    public enum CollisionType
    {
        kCollisionTypeNone = 0,
        kCollisionTypeSolid = 1,
    }
    /// <summary>
    /// 0, 1 and 2 in axis order, so a value can index a three-element array of x, y and z
    /// components directly.
    /// </summary>
    public enum CoordAxis
    {
        kX = 0,
        kY = 1,
        kZ = 2
    }
    /// <summary>
    /// A plain sequence from 0 to 4. kWorldCS is 0 and is the default.
    /// </summary>
    public enum CoordSystem
    {
        kWorldCS = 0,
        kUserCS = 1,
        kCurDisplayCS = 2,
        kPaperDisplayCS = 3,
        kEntityCS = 4,
    }
    /// <summary>
    /// The first five members form a sequence from 0 to 4. kDataLinkGetSourceContextOrignalPath =
    /// 256 sits on a bit above all of them, so it can be ORed with any one of them without
    /// clashing. Keep that name spelled as it is.
    /// </summary>
    public enum DataLinkGetSourceContext
    {
        kDataLinkGetSourceContextUnknown = 0,
        kDataLinkGetSourceContextEtransmit = 1,
        kDataLinkGetSourceContextXrefManager = 2,
        kDataLinkGetSourceContextFileWatcher = 3,
        kDataLinkGetSourceContextOther = 4,
        kDataLinkGetSourceContextOrignalPath = 256,
    }
    /// <summary>
    /// Flags 1, 2, 4 and 8 over a zero "none", so any mix of them fits in one value. The last
    /// member's name breaks the common prefix; keep it as it stands when referring to it.
    /// </summary>
    public enum DataLinkOption
    {
        kDataLinkOptionNone = 0,
        kDataLinkOptionAnonymous = 1,
        kDataLinkOptionPersistCache = 2,
        kDataLinkOptionObsolete = 4,
        kDataLinkHasCutomData = 8,
    }
    /// <summary>
    /// The first five members are 0 to 4. kDcInsert is pinned to 6, so 5 has no name and the
    /// members after it continue from 7: kDcWblock 7, kDcObjects 8, kDcXrefInsert 9, kDcInsertCopy
    /// 10, kDcWblkObjects 11.
    /// </summary>
    public enum DeepCloneType
    {
        kDcCopy,
        kDcExplode,
        kDcBlock,
        kDcXrefBind,
        kDcSymTableMerge,
        kDcInsert = 6,
        kDcWblock,
        kDcObjects,
        kDcXrefInsert,
        kDcInsertCopy,
        kDcWblkObjects,
    }
    /// <summary>
    /// Implicit 0 and 1. The same numbers recur in DimblkFlags below, but the two types are
    /// distinct and need an explicit cast to mix.
    /// </summary>
    public enum DimArrowFlags
    {
        kFirstArrow,
        kSecondArrow,
    }
    /// <summary>
    /// Implicit 0 to 3 in declaration order. Reordering the names changes their numbers.
    /// </summary>
    public enum DimblkFlags
    {
        kDimblk,
        kDimblk1,
        kDimblk2,
        kDimLdrBlk,
    }
    /// <summary>
    /// Implicit 0 to 2, with kDragStart as the default value.
    /// </summary>
    public enum DragStat
    {
        kDragStart,
        kDragEnd,
        kDragAbort,
    }
    public enum DrawOrderFlags
    {
        kDrawOrderInPlaceEditOn = 1,
        kDrawOrderInheritanceOn = 2,
    }
    /// <summary>
    /// Explicit values 0 to 5. kDrcNotApplicable = 0 is the default, so an unset field reads as
    /// "not applicable" rather than as any cloning choice.
    /// </summary>
    public enum DuplicateRecordCloning
    {
        kDrcNotApplicable = 0,
        kDrcIgnore = 1,
        kDrcReplace = 2,
        kDrcXrefMangleName = 3,
        kDrcMangleName = 4,
        kDrcUnmangleName = 5,
    }
    /// <summary>
    /// Named values run 0 to 13, then jump to kDwgNotRecognized = 19. Casting 14 to 18 into this
    /// type is allowed by C# but yields a value with no name.
    /// </summary>
    public enum DwgDataType
    {
        kDwgNull = 0,
        kDwgReal = 1,
        kDwgInt32 = 2,
        kDwgInt16 = 3,
        kDwgInt8 = 4,
        kDwgText = 5,
        kDwgBChunk = 6,
        kDwgHandle = 7,
        kDwgHardOwnershipId = 8,
        kDwgSoftOwnershipId = 9,
        kDwgHardPointerId = 10,
        kDwgSoftPointerId = 11,
        kDwg3Real = 12,
        kDwgInt64 = 13,
        kDwgNotRecognized = 19,
    }
    /// <summary>
    /// 0 to 3, usable directly as an index into a four-element array of edges. PointIndex below has
    /// the same range for points.
    /// </summary>
    public enum EdgeIndex
    {
        kMEdge1 = 0,
        kMEdge2 = 1,
        kMEdge3 = 2,
        kMEdge4 = 3
    }
    /// <summary>
    /// Implicit 0 to 3. JoinStyle below also runs 0 to 3, so the numbers match across the two types
    /// even though the types differ.
    /// </summary>
    public enum EndCaps
    {
        kEndCapNone,
        kEndCapRound,
        kEndCapAngle,
        kEndCapSquare,
    }
    /// <summary>
    /// Starts at 1, so default(EnhancedBlockEvalType) is 0 and matches no member.
    /// </summary>
    public enum EnhancedBlockEvalType
    {
        kInitialization = 1,
        kForUpdate = 2,
        kForRefresh = 3,
    }
    /// <summary>
    /// 0, 1 and 2 in the same order as System.IO.SeekOrigin's Begin, Current and End, so the
    /// numbers match those of that enum one for one.
    /// </summary>
    public enum FilerSeekType
    {
        kSeekFromStart,
        kSeekFromCurrent,
        kSeekFromEnd
    }
    /// <summary>
    /// Implicit 0 to 9. kFileFiler is 0 and so is the default.
    /// </summary>
    public enum FilerType
    {
        kFileFiler,
        kCopyFiler,
        kUndoFiler,
        kBagFiler,
        kIdXlateFiler,
        kPageFiler,
        kDeepCloneFiler,
        kIdFiler,
        kPurgeFiler,
        kWblockCloneFiler,
    }
    /// <summary>
    /// Implicit 0 to 3, so kTrimBoth = 3 equals kTrimFirst | kTrimSecond (1 | 2) numerically, even
    /// though the type is declared as a sequence.
    /// </summary>
    public enum FilletTrimMode
    {
        kTrimNone,
        kTrimFirst,
        kTrimSecond,
        kTrimBoth,
    }
    /// <summary>
    /// Two values. kTtoB = 0 is the default.
    /// </summary>
    public enum FlowDirection
    {
        kTtoB = 0,
        kBtoT = 1,
    }
    /// <summary>
    /// Values rise by one in declaration order from 0 to 33, and comparisons use these numbers, not
    /// the names. For example, kDHL_GC2_20 = 4 ranks below kDHL_GC2_10 = 5. kDHL_Unknown = 254 and
    /// kDHL_Max = 255 are larger than every version name, so a "greater than current" test also
    /// matches them.
    /// </summary>
    public enum GcDbDwgVersion
    {
        kDHL_MC0_0 = 0,
        kDHL_GC1_2 = 1,
        kDHL_GC1_40 = 2,
        kDHL_GC1_50 = 3,
        kDHL_GC2_20 = 4,
        kDHL_GC2_10 = 5,
        kDHL_GC2_21 = 6,
        kDHL_GC2_22 = 7,
        kDHL_1001 = 8,
        kDHL_1002 = 9,
        kDHL_1003 = 10,
        kDHL_1004 = 11,
        kDHL_1005 = 12,
        kDHL_1006 = 13,
        kDHL_1007 = 14,
        kDHL_1008 = 15,
        kDHL_1009 = 16,
        kDHL_1010 = 17,
        kDHL_1011 = 18,
        kDHL_1012 = 19,
        kDHL_1013 = 20,
        kDHL_1014 = 21,
        kDHL_1500 = 22,
        kDHL_1015 = 23,
        kDHL_1800a = 24,
        kDHL_1800 = 25,
        kDHL_2100a = 26,
        kDHL_1021 = 27,
        kDHL_2400a = 28,
        kDHL_1024 = 29,
        kDHL_2700a = 30,
        kDHL_1027 = 31,
        kDHL_3200a = 32,
        kDHL_1032 = 33,
        /// <summary>
        /// kDHL_Newest and kDHL_CURRENT both equal 33, the value of kDHL_1032. ToString on 33 may
        /// return any of the three names, because .NET does not say which alias it picks.
        /// </summary>
        kDHL_Newest = kDHL_1032,
        kDHL_CURRENT = kDHL_Newest,
        kDHL_Unknown = 254,
        kDHL_Max = 255
    }
    /// <summary>
    /// Implicit 0 to 4. kInvalidGeom = 0 is the default.
    /// </summary>
    public enum GeomType
    {
        kInvalidGeom,
        kPointGeom,
        kLineGeom,
        kCircleGeom,
        kPlaneGeom,
    }
    /// <summary>
    /// Values 1 and 2 with no zero member, so default(GridLineStyle) has no name.
    /// </summary>
    public enum GridLineStyle
    {
        kGridLineStyleSingle = 1,
        kGridLineStyleDouble = 2,
    }
    /// <summary>
    /// The six single lines are bits 1 to 32. The composites below are ORs of them: horizontal
    /// 1|2|4 = 7, vertical 8|16|32 = 56, outer 1|4|8|32 = 45, inner 2|16 = 18, and all 7|56 = 63.
    /// </summary>
    public enum GridLineType
    {
        kInvalidGridLine = 0,
        kHorzTop = 1,
        kHorzInside = 2,
        kHorzBottom = 4,
        kVertLeft = 8,
        kVertInside = 16,
        kVertRight = 32,
        kHorzGridLineTypes = kHorzTop | kHorzInside | kHorzBottom,
        kVertGridLineTypes = kVertLeft | kVertInside | kVertRight,
        kOuterGridLineTypes = kHorzTop | kHorzBottom | kVertLeft | kVertRight,
        kInnerGridLineTypes = kHorzInside | kVertInside,
        kAllGridLineTypes = kHorzGridLineTypes | kVertGridLineTypes,
    }
    /// <summary>
    /// kAllGridLines = 63 holds the same number as GridLineType.kAllGridLineTypes. It belongs to a
    /// different type, so passing it where GridLineType is expected needs a cast.
    /// </summary>
    public enum GridLineTypes
    {
        kAllGridLines = 63,
    }
    /// <summary>
    /// Six single-bit properties from 1 to 32. kGridPropAll ORs them to 63.
    /// </summary>
    public enum GridProperty
    {
        kGridPropInvalid = 0,
        kGridPropLineStyle = 1,
        kGridPropLineWeight = 2,
        kGridPropLinetype = 4,
        kGridPropColor = 8,
        kGridPropVisibility = 16,
        kGridPropDoubleLineSpacing = 32,
        kGridPropAll = kGridPropLineStyle | kGridPropLineWeight | kGridPropLinetype | kGridPropColor | kGridPropVisibility | kGridPropDoubleLineSpacing,
    }
    /// <summary>
    /// Implicit 0 to 2, with kGripsDone as the default.
    /// </summary>
    public enum GripStat
    {
        kGripsDone,
        kGripsToBeDeleted,
        kDimDataToBeDeleted,
    }
    /// <summary>
    /// Implicit 0 to 10. This is a sequence, not a set of flags, so compare values with ==.
    /// </summary>
    public enum GroupOperType
    {
        kNoOp,
        kAdd,
        kRemove,
        kRename,
        kOrdered,
        kGrpDesc,
        kSelect,
        kCreate,
        kPrepend,
        kInsert,
        kGrpFlags,
    }
    /// <summary>
    /// Implicit 0 to 4.
    /// </summary>
    public enum ImplicitPointType
    {
        kStartImplicit,
        kEndImplicit,
        kMidImplicit,
        kCenterImplicit,
        kDefineImplicit,
    }
    /// <summary>
    /// Implicit 0 to 2, with kNoIndex as the default.
    /// </summary>
    public enum IndexCreation
    {
        kNoIndex,
        kIndexByLayer,
        kIndexSpatially,
    }
    /// <summary>
    /// Implicit 0 to 3, so kExtendBoth = 3 equals kExtendThis | kExtendArg numerically, the same
    /// pattern as FilletTrimMode.
    /// </summary>
    public enum Intersect
    {
        kOnBothOperands,
        kExtendThis,
        kExtendArg,
        kExtendBoth,
    }
    public enum JoinStyle
    {
        kJnStylNone,
        kJnStylRound,
        kJnStylAngle,
        kJnStylFlat,
    }
    /// <summary>
    /// Explicit 0 to 2. kNoNewLayerEvaluation = 0 is the default.
    /// </summary>
    public enum LayerEvaluation
    {
        kNoNewLayerEvaluation = 0,
        kEvalNewXrefLayers = 1,
        kEvalAllNewLayers = 2,
    }
    /// <summary>
    /// Explicit 0 to 2. kLightingUnitsGeneric = 0 is the default.
    /// </summary>
    public enum LightingUnits
    {
        kLightingUnitsGeneric = 0,
        kLightingUnitsAmerican = 1,
        kLightingUnitsInternational = 2,
    }
    /// <summary>
    /// Values 1 and 2 with no zero member, so default(LineSpacingStyle) has no name.
    /// </summary>
    public enum LineSpacingStyle
    {
        kAtLeast = 1,
        kExactly = 2,
    }
    /// <summary>
    /// Explicit weights run from 0 to 211, and each name's digits match its value. The three
    /// members that defer to a layer, block or default are the only negative ones, so a sign test
    /// separates them from explicit weights. An int not listed here can still be cast in, but it
    /// has no name.
    /// </summary>
    public enum LineWeight
    {
        kLnWt000 = 0,
        kLnWt005 = 5,
        kLnWt009 = 9,
        kLnWt013 = 13,
        kLnWt015 = 15,
        kLnWt018 = 18,
        kLnWt020 = 20,
        kLnWt025 = 25,
        kLnWt030 = 30,
        kLnWt035 = 35,
        kLnWt040 = 40,
        kLnWt050 = 50,
        kLnWt053 = 53,
        kLnWt060 = 60,
        kLnWt070 = 70,
        kLnWt080 = 80,
        kLnWt090 = 90,
        kLnWt100 = 100,
        kLnWt106 = 106,
        kLnWt120 = 120,
        kLnWt140 = 140,
        kLnWt158 = 158,
        kLnWt200 = 200,
        kLnWt211 = 211,
        kLnWtByLayer = -1,
        kLnWtByBlock = -2,
        kLnWtByLwDefault = -3,
    }
    /// <summary>
    /// Implicit 0 to 6. This is a sequence, so only one member applies at a time.
    /// </summary>
    public enum LoftNormalsType
    {
        kLoftRuled,
        kLoftSmooth,
        kLoftFirstNormal,
        kLoftLastNormal,
        kLoftEndsNormal,
        kLoftAllNormal,
        kLoftUseDraftAngles,
    }
    /// <summary>
    /// Single-bit options 1 to 16 over kLoftNoParam = 0, so several can be combined in one value.
    /// </summary>
    public enum LoftParamType
    {
        kLoftNoParam = 0,
        kLoftNoTwist = 1,
        kLoftAlignDirection = 2,
        kLoftSimplify = 4,
        kLoftClose = 8,
        kLoftPeriodic = 16,
        /// <summary>
        /// 7 = kLoftNoTwist | kLoftAlignDirection | kLoftSimplify (1 | 2 | 4). kLoftClose and
        /// kLoftPeriodic are not part of it.
        /// </summary>
        kLoftDefault = 7,
    }
    /// <summary>
    /// Each number from 0 to 255 has a kMRelease name with the same digits. The members after
    /// kMRelease255 are aliases or limits, so ToString on such a number may return either name.
    /// </summary>
    public enum MaintenanceReleaseVersion
    {
        kMRelease0 = 0,
        kMRelease1 = 1,
        kMRelease2 = 2,
        kMRelease3 = 3,
        kMRelease4 = 4,
        kMRelease5 = 5,
        kMRelease6 = 6,
        kMRelease7 = 7,
        kMRelease8 = 8,
        kMRelease9 = 9,
        kMRelease10 = 10,
        kMRelease11 = 11,
        kMRelease12 = 12,
        kMRelease13 = 13,
        kMRelease14 = 14,
        kMRelease15 = 15,
        kMRelease16 = 16,
        kMRelease17 = 17,
        kMRelease18 = 18,
        kMRelease19 = 19,
        kMRelease20 = 20,
        kMRelease21 = 21,
        kMRelease22 = 22,
        kMRelease23 = 23,
        kMRelease24 = 24,
        kMRelease25 = 25,
        kMRelease26 = 26,
        kMRelease27 = 27,
        kMRelease28 = 28,
        kMRelease29 = 29,
        kMRelease30 = 30,
        kMRelease31 = 31,
        kMRelease32 = 32,
        kMRelease33 = 33,
        kMRelease34 = 34,
        kMRelease35 = 35,
        kMRelease36 = 36,
        kMRelease37 = 37,
        kMRelease38 = 38,
        kMRelease39 = 39,
        kMRelease40 = 40,
        kMRelease41 = 41,
        /// <summary>
        /// Shares 41 with kMRelease41.
        /// </summary>
        kMReleaseFirstValid1500 = 41,
        kMRelease42 = 42,
        kMRelease43 = 43,
        kMRelease44 = 44,
        kMRelease45 = 45,
        kMRelease46 = 46,
        kMRelease47 = 47,
        kMRelease48 = 48,
        kMRelease49 = 49,
        kMRelease50 = 50,
        kMRelease51 = 51,
        kMRelease52 = 52,
        kMRelease53 = 53,
        kMRelease54 = 54,
        kMRelease55 = 55,
        kMRelease56 = 56,
        kMRelease57 = 57,
        kMRelease58 = 58,
        kMRelease59 = 59,
        kMRelease60 = 60,
        kMRelease61 = 61,
        kMRelease62 = 62,
        kMRelease63 = 63,
        kMRelease64 = 64,
        kMRelease65 = 65,
        kMRelease66 = 66,
        kMRelease67 = 67,
        kMRelease68 = 68,
        kMRelease69 = 69,
        kMRelease70 = 70,
        kMRelease71 = 71,
        kMRelease72 = 72,
        kMRelease73 = 73,
        kMRelease74 = 74,
        kMRelease75 = 75,
        kMRelease76 = 76,
        kMRelease77 = 77,
        kMRelease78 = 78,
        kMRelease79 = 79,
        kMRelease80 = 80,
        kMRelease81 = 81,
        kMRelease82 = 82,
        kMRelease83 = 83,
        kMRelease84 = 84,
        kMRelease85 = 85,
        kMRelease86 = 86,
        kMRelease87 = 87,
        kMRelease88 = 88,
        kMRelease89 = 89,
        kMRelease90 = 90,
        kMRelease91 = 91,
        kMRelease92 = 92,
        kMRelease93 = 93,
        kMRelease94 = 94,
        kMRelease95 = 95,
        kMRelease96 = 96,
        kMRelease97 = 97,
        kMRelease98 = 98,
        kMRelease99 = 99,
        kMRelease100 = 100,
        kMRelease101 = 101,
        kMRelease102 = 102,
        kMRelease103 = 103,
        kMRelease104 = 104,
        kMRelease105 = 105,
        kMRelease106 = 106,
        kMRelease107 = 107,
        kMRelease108 = 108,
        kMRelease109 = 109,
        kMRelease110 = 110,
        kMRelease111 = 111,
        kMRelease112 = 112,
        kMRelease113 = 113,
        kMRelease114 = 114,
        kMRelease115 = 115,
        kMRelease116 = 116,
        kMRelease117 = 117,
        kMRelease118 = 118,
        kMRelease119 = 119,
        kMRelease120 = 120,
        kMRelease121 = 121,
        kMRelease122 = 122,
        kMRelease123 = 123,
        kMRelease124 = 124,
        kMRelease125 = 125,
        kMRelease126 = 126,
        kMRelease127 = 127,
        kMRelease128 = 128,
        kMRelease129 = 129,
        kMRelease130 = 130,
        kMRelease131 = 131,
        kMRelease132 = 132,
        kMRelease133 = 133,
        kMRelease134 = 134,
        kMRelease135 = 135,
        kMRelease136 = 136,
        kMRelease137 = 137,
        kMRelease138 = 138,
        kMRelease139 = 139,
        kMRelease140 = 140,
        kMRelease141 = 141,
        kMRelease142 = 142,
        kMRelease143 = 143,
        kMRelease144 = 144,
        kMRelease145 = 145,
        kMRelease146 = 146,
        kMRelease147 = 147,
        kMRelease148 = 148,
        kMRelease149 = 149,
        kMRelease150 = 150,
        kMRelease151 = 151,
        kMRelease152 = 152,
        kMRelease153 = 153,
        kMRelease154 = 154,
        kMRelease155 = 155,
        kMRelease156 = 156,
        kMRelease157 = 157,
        kMRelease158 = 158,
        kMRelease159 = 159,
        kMRelease160 = 160,
        kMRelease161 = 161,
        kMRelease162 = 162,
        kMRelease163 = 163,
        kMRelease164 = 164,
        kMRelease165 = 165,
        kMRelease166 = 166,
        kMRelease167 = 167,
        kMRelease168 = 168,
        kMRelease169 = 169,
        kMRelease170 = 170,
        kMRelease171 = 171,
        kMRelease172 = 172,
        kMRelease173 = 173,
        kMRelease174 = 174,
        kMRelease175 = 175,
        kMRelease176 = 176,
        kMRelease177 = 177,
        kMRelease178 = 178,
        kMRelease179 = 179,
        kMRelease180 = 180,
        kMRelease181 = 181,
        kMRelease182 = 182,
        kMRelease183 = 183,
        kMRelease184 = 184,
        kMRelease185 = 185,
        kMRelease186 = 186,
        kMRelease187 = 187,
        kMRelease188 = 188,
        kMRelease189 = 189,
        kMRelease190 = 190,
        kMRelease191 = 191,
        kMRelease192 = 192,
        kMRelease193 = 193,
        kMRelease194 = 194,
        kMRelease195 = 195,
        kMRelease196 = 196,
        kMRelease197 = 197,
        kMRelease198 = 198,
        kMRelease199 = 199,
        kMRelease200 = 200,
        kMRelease201 = 201,
        kMRelease202 = 202,
        kMRelease203 = 203,
        kMRelease204 = 204,
        kMRelease205 = 205,
        kMRelease206 = 206,
        kMRelease207 = 207,
        kMRelease208 = 208,
        kMRelease209 = 209,
        kMRelease210 = 210,
        kMRelease211 = 211,
        kMRelease212 = 212,
        kMRelease213 = 213,
        kMRelease214 = 214,
        kMRelease215 = 215,
        kMRelease216 = 216,
        kMRelease217 = 217,
        kMRelease218 = 218,
        kMRelease219 = 219,
        kMRelease220 = 220,
        kMRelease221 = 221,
        kMRelease222 = 222,
        kMRelease223 = 223,
        kMRelease224 = 224,
        kMRelease225 = 225,
        kMRelease226 = 226,
        kMRelease227 = 227,
        kMRelease228 = 228,
        kMRelease229 = 229,
        kMRelease230 = 230,
        kMRelease231 = 231,
        kMRelease232 = 232,
        kMRelease233 = 233,
        kMRelease234 = 234,
        kMRelease235 = 235,
        kMRelease236 = 236,
        kMRelease237 = 237,
        kMRelease238 = 238,
        kMRelease239 = 239,
        kMRelease240 = 240,
        kMRelease241 = 241,
        kMRelease242 = 242,
        kMRelease243 = 243,
        kMRelease244 = 244,
        kMRelease245 = 245,
        kMRelease246 = 246,
        kMRelease247 = 247,
        kMRelease248 = 248,
        kMRelease249 = 249,
        kMRelease250 = 250,
        kMRelease251 = 251,
        kMRelease252 = 252,
        kMRelease253 = 253,
        kMRelease254 = 254,
        kMRelease255 = 255,
        /// <summary>
        /// kMReleaseNewest and kMReleaseCurrent both equal 155. kMRelease2010Newest = 226 is
        /// larger, so "current" is not the highest named number in this type.
        /// </summary>
        kMReleaseNewest = kMRelease155,
        kMRelease2010Newest = kMRelease226,
        kMReleaseCurrent = kMReleaseNewest,
        /// <summary>
        /// 2147483646 is int.MaxValue - 1, and kMReleaseMax on the next line is int.MaxValue
        /// itself. Adding to either as an int overflows.
        /// </summary>
        kMReleaseUnknown = 2147483646,
        kMReleaseMax = 2147483647,
        /// <summary>
        /// Equals 255, the value of kMRelease255.
        /// </summary>
        kMRelease2010Max = 255,
        /// <summary>
        /// Written as the literal 205 rather than an alias; kMReleaseExtendedCurrent on the next
        /// line repeats it.
        /// </summary>
        kMReleaseExtendedNewest = 205,
        kMReleaseExtendedCurrent = kMReleaseExtendedNewest,
        /// <summary>
        /// The literal 125, equal to kMRelease125.
        /// </summary>
        kMReleaseCheckExtended = 125,
    }
    /// <summary>
    /// Two values: kEnglish = 0 (the default) and kMetric = 1.
    /// </summary>
    public enum MeasurementValue
    {
        kEnglish,
        kMetric,
    }
    /// <summary>
    /// Bits 1 to 8 over a zero "none". The duplicate-handling choices are separate bits, so nothing
    /// in the type itself stops two of them being ORed together.
    /// </summary>
    public enum MergeCellStyleOption
    {
        kMergeCellStyleNone = 0,
        kMergeCellStyleCopyDuplicates = 1,
        kMergeCellStyleOverwriteDuplicates = 2,
        kMergeCellStyleConvertDuplicatesToOverrides = 4,
        kMergeCellStyleIgnoreNewStyles = 8,
    }
    /// <summary>
    /// Notification triggers are bits 1 to 32 over a zero "none", so any mix fits in one value.
    /// </summary>
    public enum NewLayerNotification
    {
        kNoNewLayerNotification = 0,
        kNotifyOnPlot = 1,
        kNotifyOnOpen = 2,
        kNotifyOnXrefAttachAndReload = 4,
        kNotifyOnLayerStateRestore = 8,
        kNotifyOnSave = 16,
        kNotifyOnInsert = 32,
    }
    /// <summary>
    /// A sequence 0 to 2, not a set of flags. kForRead = 0 is the default, so an unset field reads
    /// as read-only access.
    /// </summary>
    public enum OpenMode
    {
        kForRead = 0,
        kForWrite = 1,
        kForNotify = 2,
    }
    /// <summary>
    /// 0 to 6, with kNonOrthoView = 0 as the default.
    /// </summary>
    public enum OrthographicView
    {
        kNonOrthoView = 0,
        kTopView = 1,
        kBottomView = 2,
        kFrontView = 3,
        kBackView = 4,
        kLeftView = 5,
        kRightView = 6,
    }
    /// <summary>
    /// Single bits from 1 to 2048, then from 65536 to 2097152. The bits 4096 to 32768 have no name
    /// here.
    /// </summary>
    public enum OsnapMask
    {
        kOsMaskEnd = 1,
        kOsMaskMid = 2,
        kOsMaskCen = 4,
        kOsMaskNode = 8,
        kOsMaskQuad = 16,
        kOsMaskInt = 32,
        kOsMaskIns = 64,
        kOsMaskPerp = 128,
        kOsMaskTan = 256,
        kOsMaskNear = 512,
        kOsMaskQuick = 1024,
        /// <summary>
        /// Shares 1024 with kOsMaskQuick, so ToString on 1024 may give either name.
        /// </summary>
        kOsMaskCentroid = kOsMaskQuick,
        kOsMaskApint = 2048,
        kOsMaskImmediate = 65536,
        kOsMaskAllowTan = 131072,
        kOsMaskDisablePerp = 262144,
        kOsMaskRelCartesian = 524288,
        kOsMaskRelPolar = 1048576,
        kOsMaskNoneOverride = 2097152,
    }
    /// <summary>
    /// For every named mode, the matching mask is 1 &lt;&lt; (mode - 1). For example, kOsModeCen =
    /// 3 gives 4 = kOsMaskCen, and kOsModeCentroid = 11 gives 1024 = kOsMaskCentroid. Mode 6 is
    /// skipped; its mask would be 32, which is kOsMaskInt, and no mode has that value.
    /// </summary>
    public enum OsnapMode
    {
        kOsModeEnd = 1,
        kOsModeMid = 2,
        kOsModeCen = 3,
        kOsModeNode = 4,
        kOsModeQuad = 5,
        kOsModeIns = 7,
        kOsModePerp = 8,
        kOsModeTan = 9,
        kOsModeNear = 10,
        kOsModeCentroid = 11,
    }
    /// <summary>
    /// kNoPath is pinned to 1, so the rest follow as 2, 3 and 4, and default(PathOption) = 0 has no
    /// name.
    /// </summary>
    public enum PathOption
    {
        kNoPath = 1,
        kRelativePath,
        kAbsolutePath,
        kPathAndFile,
    }
    /// <summary>
    /// Explicit 0 to 2. kNonPlanar = 0 is the default.
    /// </summary>
    public enum Planarity
    {
        kNonPlanar = 0,
        kPlanar = 1,
        kLinear = 2,
    }
    /// <summary>
    /// Explicit 0 to 3, a sequence where only one member applies at a time.
    /// </summary>
    public enum PlotStyleNameType
    {
        kPlotStyleNameByLayer = 0,
        kPlotStyleNameByBlock = 1,
        kPlotStyleNameIsDictDefault = 2,
        kPlotStyleNameById = 3,
    }
    public enum PointIndex
    {
        kMPoint1 = 0,
        kMPoint2 = 1,
        kMPoint3 = 2,
        kMPoint4 = 3
    }
    /// <summary>
    /// Implicit 0 to 3. Poly3dType below has no fit-curve member, so its quadratic and cubic
    /// members are 1 and 2 rather than 2 and 3. Casting between the two types does not keep the
    /// spline kind.
    /// </summary>
    public enum Poly2dType
    {
        k2dSimplePoly,
        k2dFitCurvePoly,
        k2dQuadSplinePoly,
        k2dCubicSplinePoly,
    }
    public enum Poly3dType
    {
        k3dSimplePoly,
        k3dQuadSplinePoly,
        k3dCubicSplinePoly,
    }
    /// <summary>
    /// Only 0, 5, 6 and 8 are named. Other ints cast into this type have no name.
    /// </summary>
    public enum PolyMeshType {
        kSimpleMesh = 0,
        kQuadSurfaceMesh = 5,
        kCubicSurfaceMesh = 6,
        kBezierSurfaceMesh = 8,
    }
    /// <summary>
    /// The known angles are 0 to 3, and value × 90 gives the degrees in each name: 1 → 90, 2 → 180,
    /// 3 → 270. kDegreesUnknown = -1 falls outside that rule, so check for it before multiplying.
    /// </summary>
    public enum RotationAngle
    {
        kDegreesUnknown = -1,
        kDegrees000 = 0,
        kDegrees090 = 1,
        kDegrees180 = 2,
        kDegrees270 = 3,
    }
    /// <summary>
    /// Row kinds are bits 1, 2 and 4. kAllRowTypes is their OR, 7.
    /// </summary>
    public enum RowType
    {
        kUnknownRow = 0,
        kDataRow = 1,
        kTitleRow = 2,
        kHeaderRow = 4,
        kAllRowTypes = kDataRow | kTitleRow | kHeaderRow,
    }
    /// <summary>
    /// kAllRows = 7 holds the same number as RowType.kAllRowTypes but is a different type, so using
    /// it as a RowType needs a cast.
    /// </summary>
    public enum RowTypes
    {
        kAllRows = 7,
    }
    /// <summary>
    /// Two values, 0 and 1. ShowImagesMode below adds a third at 2.
    /// </summary>
    public enum SaveImagesMode
    {
        kNeverSave,
        kAlwaysSave,
    }
    /// <summary>
    /// A sequence from 0 to 9 in which each later save format has a larger number. kNoSave = 0 is
    /// the default.
    /// </summary>
    public enum SaveType
    {
        kNoSave = 0,
        kR12Save = 1,
        kR13Save = 2,
        kR14Save = 3,
        k2000Save = 4,
        k2004Save = 5,
        k2007Save = 6,
        k2010Save = 7,
        k2013Save = 8,
        k2018Save = 9
    }
    /// <summary>
    /// Values 1 and 2 with no zero member, so default(SelectType) has no name.
    /// </summary>
    public enum SelectType
    {
        kWindow = 1,
        kCrossing = 2
    }
    /// <summary>
    /// kShadowsIgnore = 3 equals kShadowsDoesNotReceive | kShadowsDoesNotCast (1 | 2).
    /// kShadowsCastAndReceive = 0 is the default.
    /// </summary>
    public enum ShadowFlags
    {
        kShadowsCastAndReceive = 0,
        kShadowsDoesNotReceive = 1,
        kShadowsDoesNotCast = 2,
        kShadowsIgnore = 3,
    }
    public enum ShowImagesMode
    {
        kNeverShow,
        kAlwaysShow,
        kBoundingBoxShow,
    }
    /// <summary>
    /// Bits 1 and 2 with no zero member. Either, both (3) or neither is possible, but 0 and 3 have
    /// no name.
    /// </summary>
    public enum SliceModelType
    {
        kKeepBothSides = 1,
        kUseCurrentColor = 2,
    }
    /// <summary>
    /// Seven single bits from 1 to 64, with no zero member.
    /// </summary>
    public enum SortEntsFlags
    {
        kSortEntsSelection = 1,
        kSortEntsOsnap = 2,
        kSortEntsRedraw = 4,
        kSortEntsSlide = 8,
        kSortEntsRegen = 16,
        kSortEntsPlot = 32,
        kSortEntsPsout = 64,
    }
    /// <summary>
    /// Implicit 0 to 5, with kUndefined as the default.
    /// </summary>
    public enum SpaceValueType
    {
        kUndefined,
        kStubPtr,
        kEndOfFile,
        kBackwardBranch,
        kForwardBranch,
        kDetour
    }
    /// <summary>
    /// Bits 1, 2 and 4 with no zero member, so default(TableBreakFlowDirection) has no name.
    /// </summary>
    public enum TableBreakFlowDirection
    {
        kTableBreakFlowRight = 1,
        kTableBreakFlowDownOrUp = 2,
        kTableBreakFlowLeft = 4,
    }
    /// <summary>
    /// Bits 1 to 16 over kTableBreakNone = 0.
    /// </summary>
    public enum TableBreakOption
    {
        kTableBreakNone = 0,
        kTableBreakEnableBreaking = 1,
        kTableBreakRepeatTopLabels = 2,
        kTableBreakRepeatBottomLabels = 4,
        kTableBreakAllowManualPositions = 8,
        kTableBreakAllowManualHeights = 16,
    }
    /// <summary>
    /// Thirty single-bit options covering bit 0 (1) up to bit 29 (536870912), over kTableCopyNone =
    /// 0. Every combination fits in an int without reaching the sign bit. Keep the name
    /// kTableCopyForRountrip spelled as it is.
    /// </summary>
    public enum TableCopyOption
    {
        kTableCopyNone = 0,
        kTableCopyExpandOrContractTable = 1,
        kTableCopySkipContent = 2,
        kTableCopySkipValue = 4,
        kTableCopySkipField = 8,
        kTableCopySkipFormula = 16,
        kTableCopySkipBlock = 32,
        kTableCopySkipDataLink = 64,
        kTableCopySkipLabelCell = 128,
        kTableCopySkipDataCell = 256,
        kTableCopySkipFormat = 512,
        kTableCopySkipCellStyle = 1024,
        kTableCopyConvertFormatToOverrides = 2048,
        kTableCopySkipCellState = 4096,
        kTableCopySkipContentFormat = 8192,
        kTableCopySkipDissimilarContentFormat = 16384,
        kTableCopySkipGeometry = 32768,
        kTableCopySkipMerges = 65536,
        kTableCopyFillTarget = 131072,
        kTableCopyOverwriteReadOnlyContent = 262144,
        kTableCopyOverwriteReadOnlyFormat = 524288,
        kTableCopyOverwriteContentModifiedAfterUpdate = 1048576,
        kTableCopyOverwriteFormatModifiedAfterUpdate = 2097152,
        kTableCopyOnlyContentModifiedAfterUpdate = 4194304,
        kTableCopyOnlyFormatModifiedAfterUpdate = 8388608,
        kTableCopyRowHeight = 16777216,
        kTableCopyColumnWidth = 33554432,
        kTableCopyFullCellState = 67108864,
        kTableCopyForRountrip = 134217728,
        kTableCopyConvertFieldToValue = 268435456,
        kTableCopySkipFieldTranslation = 536870912,
    }
    /// <summary>
    /// Bits 1 to 64 over kTableFillNone = 0.
    /// </summary>
    public enum TableFillOption
    {
        kTableFillNone = 0,
        kTableFillRow = 1,
        kTableFillReverse = 2,
        kTableFillGenerateSeries = 4,
        kTableFillCopyContent = 8,
        kTableFillCopyFormat = 16,
        kTableFillOverwriteReadOnlyContent = 32,
        kTableFillOverwriteReadOnlyFormat = 64,
    }
    /// <summary>
    /// Bits 1 to 8 over kTableHitNone = 0.
    /// </summary>
    public enum TableHitItem
    {
        kTableHitNone = 0,
        kTableHitCell = 1,
        kTableHitRowIndicator = 2,
        kTableHitColumnIndicator = 4,
        kTableHitGridLine = 8,
    }
    /// <summary>
    /// Single bits 1 to 128 over kTableIteratorNone = 0. kTableIteratorIterateDataLinks = 128 is
    /// declared before 8, 16, 32 and 64, out of value order.
    /// </summary>
    public enum TableIteratorOption
    {
        kTableIteratorNone = 0,
        kTableIteratorIterateSelection = 1,
        kTableIteratorIterateRows = 2,
        kTableIteratorIterateColumns = 4,
        kTableIteratorIterateDataLinks = 128,
        kTableIteratorReverseOrder = 8,
        kTableIteratorSkipReadOnlyContent = 16,
        kTableIteratorSkipReadOnlyFormat = 32,
        kTableIteratorSkipMerged = 64,
    }
    /// <summary>
    /// Single bits 1 to 16, with no zero member.
    /// </summary>
    public enum TableStyleFlags
    {
        kHorzInsideLineFirst = 1,
        kHorzInsideLineSecond = 2,
        kHorzInsideLineThird = 4,
        kTableStyleModified = 8,
        kTableStyleDataTypeModified = 16,
    }
    /// <summary>
    /// Implicit 0 to 5. TextVertMode below runs 0 to 3, so the same number means different things
    /// in the two types.
    /// </summary>
    public enum TextHorzMode
    {
        kTextLeft,
        kTextCenter,
        kTextRight,
        kTextAlign,
        kTextMid,
        kTextFit,
    }
    public enum TextVertMode
    {
        kTextBase,
        kTextBottom,
        kTextVertMid,
        kTextTop,
    }
    /// <summary>
    /// All values are distinct, including negatives, and kUTC = 0 is the default. Casting an int
    /// not listed here gives an unnamed value.
    /// </summary>
    public enum TimeZone
    {
        kInternationalDateLine = -12000,
        kMidwayIsland = -11000,
        kHawaii = -10000,
        kAlaska = -9000,
        kPacific = -8000,
        kMountain = -7000,
        kArizona = -7001,
        kMazatlan = -7002,
        kCentral = -6000,
        kCentralAmerica = -6001,
        kMexicoCity = -6002,
        kSaskatchewan = -6003,
        kEastern = -5000,
        kIndiana = -5001,
        kBogota = -5002,
        kAtlanticCanada = -4000,
        kCaracas = -4001,
        kSantiago = -4002,
        kNewfoundland = -3300,
        kBrasilia = -3000,
        kBuenosAires = -3001,
        kGreenland = -3002,
        kMidAtlantic = -2000,
        kAzores = -1000,
        kCapeVerde = -1001,
        kUTC = 0,
        kGMT = 1,
        kMonrovia = 2,
        kBerlin = 1000,
        kParis = 1001,
        kPrague = 1002,
        kSarajevo = 1003,
        kWestCentralAfrica = 1004,
        kAthens = 2000,
        kEasternEurope = 2001,
        kCairo = 2002,
        kHarare = 2003,
        kHelsinki = 2004,
        kJerusalem = 2005,
        kMoscow = 3000,
        kRiyadh = 3001,
        kBaghdad = 3002,
        kEastAfrica = 3003,
        kTehran = 3300,
        kAbuDhabi = 4000,
        kCaucasus = 4001,
        kKabul = 4300,
        kEkaterinburg = 5000,
        kIslamabad = 5001,
        kKolkata = 5300,
        kKathmandu = 5450,
        kAlmaty = 6000,
        kDhaka = 6001,
        kSriLanka = 6002,
        kRangoon = 6300,
        kBangkok = 7000,
        kKrasnoyarsk = 7001,
        kBeijing = 8000,
        kSingapore = 8001,
        kTaipei = 8002,
        kIrkutsk = 8003,
        kPerth = 8004,
        kTokyo = 9000,
        kSeoul = 9001,
        kYakutsk = 9002,
        kAdelaide = 9300,
        kDarwin = 9301,
        kSydney = 10000,
        kGuam = 10001,
        kBrisbane = 10002,
        kHobart = 10003,
        kVladivostock = 10004,
        kMagadan = 11000,
        kWellington = 12000,
        kFiji = 12001,
        kTonga = 13000,
    }
    /// <summary>
    /// Named units run without gaps from 1 to 24 over kUnitsUndefined = 0.
    /// </summary>
    public enum UnitsValue
    {
        kUnitsUndefined = 0,
        kUnitsInches = 1,
        kUnitsFeet = 2,
        kUnitsMiles = 3,
        kUnitsMillimeters = 4,
        kUnitsCentimeters = 5,
        kUnitsMeters = 6,
        kUnitsKilometers = 7,
        kUnitsMicroinches = 8,
        kUnitsMils = 9,
        kUnitsYards = 10,
        kUnitsAngstroms = 11,
        kUnitsNanometers = 12,
        kUnitsMicrons = 13,
        kUnitsDecimeters = 14,
        kUnitsDekameters = 15,
        kUnitsHectometers = 16,
        kUnitsGigameters = 17,
        kUnitsAstronomical = 18,
        kUnitsLightYears = 19,
        kUnitsParsecs = 20,
        kUnitsUSSurveyFeet = 21,
        kUnitsUSSurveyInch = 22,
        kUnitsUSSurveyYard = 23,
        kUnitsUSSurveyMile = 24,
        /// <summary>
        /// Alias of 24, so a loop from 1 to kUnitsMax visits each named unit exactly once.
        /// </summary>
        kUnitsMax = kUnitsUSSurveyMile,
    }
    /// <summary>
    /// Values 1 and 2 with no zero member, so default(UpdateDirection) has no name.
    /// </summary>
    public enum UpdateDirection
    {
        kUpdateDirSourceToData = 1,
        kUpdateDirDataToSource = 2,
    }
    /// <summary>
    /// Single bits from 131072 to 67108864 over kUpdateOptionNone = 0. The bits below 131072 have
    /// no name in this type. The last member does not share the common prefix; keep its name as it
    /// stands.
    /// </summary>
    public enum UpdateOption
    {
        kUpdateOptionNone = 0,
        kUpdateOptionSkipFormat = 131072,
        kUpdateOptionUpdateRowHeight = 262144,
        kUpdateOptionUpdateColumnWidth = 524288,
        kUpdateOptionAllowSourceUpdate = 1048576,
        kUpdateOptionForceFullSourceUpdate = 2097152,
        kUpdateOptionOverwriteContentModifiedAfterUpdate = 4194304,
        kUpdateOptionOverwriteFormatModifiedAfterUpdate = 8388608,
        kUpdateOptionForPreview = 16777216,
        kUpdateOptionIncludeXrefs = 33554432,
        kSkipFormatAfterFirstUpdate = 67108864,
    }
    /// <summary>
    /// Bits 1 to 16, with no zero member.
    /// </summary>
    public enum UpdateThumbnailFlags
    {
        kUpdateModelViews = 1,
        kUpdateSheetViews = 2,
        kUpdateSheets = 4,
        kUpdateWhenAccessed = 8,
        kUpdateWhenSaving = 16,
    }
    /// <summary>
    /// Implicit 0 to 3. Vertex3dType below runs 0 to 2, and its numbers do not line up with these
    /// by meaning.
    /// </summary>
    public enum Vertex2dType
    {
        k2dVertex,
        k2dSplineCtlVertex,
        k2dSplineFitVertex,
        k2dCurveFitVertex,
    }
    public enum Vertex3dType
    {
        k3dSimpleVertex,
        k3dControlVertex,
        k3dFitVertex,
    }
    /// <summary>
    /// kVisible is 0 though declared second, so default(Visibility) and an unset field read as
    /// visible.
    /// </summary>
    public enum Visibility
    {
        kInvisible = 1,
        kVisible = 0,
    }
    /// <summary>
    /// Implicit 0 to 2, with kFreeze as the default.
    /// </summary>
    public enum VpFreezeOps
    {
        kFreeze,
        kThaw,
        kReset,
    }
    /// <summary>
    /// Explicit 0 to 4, a sequence with kXrfNotifyNone as the default.
    /// </summary>
    public enum XrefNotificationStatus
    {
        kXrfNotifyNone = 0,
        kXrfNotifyResolvedMatch = 1,
        kXrfNotifyResolvedElsewhere = 2,
        kXrfNotifyResolvedWithUpdate = 3,
        kXrfNotifyResolvedUpdateAvailable = 4,
    }
    /// <summary>
    /// Explicit 0 to 5. kXrfNotAnXref = 0 is the default.
    /// </summary>
    public enum XrefStatus
    {
        kXrfNotAnXref = 0,
        kXrfResolved = 1,
        kXrfUnloaded = 2,
        kXrfUnreferenced = 3,
        kXrfFileNotFound = 4,
        kXrfUnresolved = 5,
    }
    /// <summary>
    /// Implicit 0 to 24 for the reserved names, so each can index a table of those names.
    /// </summary>
    public enum reservedStringEnumType
    {
        kByLayer,
        kByBlock,
        kNone,
        kContinuous,
        kStandard,
        kNormal,
        kDefPoints,
        kDefault,
        kMissing,
        kByColor,
        kModel,
        kGlobal,
        kVS2DWireframe,
        kVS3DWireframe,
        kVS3DHidden,
        kVSRealistic,
        kVSConceptual,
        kTitle,
        kHeader,
        kData,
        kVSShadesOfGray,
        kVSSketchy,
        kVSXRay,
        kVSShadedWithEdges,
        kVSShaded,
        /// <summary>
        /// Equals 25, the number of members before it, so it can size such a table. A member added
        /// above it raises the count, and one added below it would be indexed past the end.
        /// </summary>
        kReservedStringCount
    }
    /// <summary>
    /// These fields, through kNoGeom, are not compile-time constants: each is filled by one native
    /// getter call when GcDb's static fields are initialized, in textual order. If any getter
    /// throws, the type cannot be initialized and later reads of any static field here fail too.
    /// Because they are not const, they cannot serve as case labels or attribute arguments.
    /// </summary>
    public static readonly int kDxfInvalid = pribemexPINVOKE.GcDb_kDxfInvalid_get();
    public static readonly int kDxfXDictionary = pribemexPINVOKE.GcDb_kDxfXDictionary_get();
    public static readonly int kDxfPReactors = pribemexPINVOKE.GcDb_kDxfPReactors_get();
    public static readonly int kDxfOperator = pribemexPINVOKE.GcDb_kDxfOperator_get();
    public static readonly int kDxfXDataStart = pribemexPINVOKE.GcDb_kDxfXDataStart_get();
    public static readonly int kDxfHeaderId = pribemexPINVOKE.GcDb_kDxfHeaderId_get();
    public static readonly int kDxfFirstEntId = pribemexPINVOKE.GcDb_kDxfFirstEntId_get();
    public static readonly int kDxfEnd = pribemexPINVOKE.GcDb_kDxfEnd_get();
    public static readonly int kDxfStart = pribemexPINVOKE.GcDb_kDxfStart_get();
    public static readonly int kDxfText = pribemexPINVOKE.GcDb_kDxfText_get();
    public static readonly int kDxfXRefPath = pribemexPINVOKE.GcDb_kDxfXRefPath_get();
    public static readonly int kDxfShapeName = pribemexPINVOKE.GcDb_kDxfShapeName_get();
    public static readonly int kDxfBlockName = pribemexPINVOKE.GcDb_kDxfBlockName_get();
    public static readonly int kDxfAttributeTag = pribemexPINVOKE.GcDb_kDxfAttributeTag_get();
    public static readonly int kDxfSymbolTableName = pribemexPINVOKE.GcDb_kDxfSymbolTableName_get();
    public static readonly int kDxfMstyleName = pribemexPINVOKE.GcDb_kDxfMstyleName_get();
    public static readonly int kDxfSymTableRecName = pribemexPINVOKE.GcDb_kDxfSymTableRecName_get();
    public static readonly int kDxfAttributePrompt = pribemexPINVOKE.GcDb_kDxfAttributePrompt_get();
    public static readonly int kDxfDimStyleName = pribemexPINVOKE.GcDb_kDxfDimStyleName_get();
    public static readonly int kDxfLinetypeProse = pribemexPINVOKE.GcDb_kDxfLinetypeProse_get();
    public static readonly int kDxfTextFontFile = pribemexPINVOKE.GcDb_kDxfTextFontFile_get();
    public static readonly int kDxfDescription = pribemexPINVOKE.GcDb_kDxfDescription_get();
    public static readonly int kDxfDimPostStr = pribemexPINVOKE.GcDb_kDxfDimPostStr_get();
    public static readonly int kDxfTextBigFontFile = pribemexPINVOKE.GcDb_kDxfTextBigFontFile_get();
    public static readonly int kDxfDimAPostStr = pribemexPINVOKE.GcDb_kDxfDimAPostStr_get();
    public static readonly int kDxfCLShapeName = pribemexPINVOKE.GcDb_kDxfCLShapeName_get();
    public static readonly int kDxfSymTableRecComments = pribemexPINVOKE.GcDb_kDxfSymTableRecComments_get();
    public static readonly int kDxfHandle = pribemexPINVOKE.GcDb_kDxfHandle_get();
    public static readonly int kDxfDimBlk = pribemexPINVOKE.GcDb_kDxfDimBlk_get();
    public static readonly int kDxfDimBlk1 = pribemexPINVOKE.GcDb_kDxfDimBlk1_get();
    public static readonly int kDxfLinetypeName = pribemexPINVOKE.GcDb_kDxfLinetypeName_get();
    public static readonly int kDxfDimBlk2 = pribemexPINVOKE.GcDb_kDxfDimBlk2_get();
    public static readonly int kDxfTextStyleName = pribemexPINVOKE.GcDb_kDxfTextStyleName_get();
    public static readonly int kDxfLayerName = pribemexPINVOKE.GcDb_kDxfLayerName_get();
    public static readonly int kDxfCLShapeText = pribemexPINVOKE.GcDb_kDxfCLShapeText_get();
    public static readonly int kDxfXCoord = pribemexPINVOKE.GcDb_kDxfXCoord_get();
    public static readonly int kDxfYCoord = pribemexPINVOKE.GcDb_kDxfYCoord_get();
    public static readonly int kDxfZCoord = pribemexPINVOKE.GcDb_kDxfZCoord_get();
    public static readonly int kDxfElevation = pribemexPINVOKE.GcDb_kDxfElevation_get();
    public static readonly int kDxfThickness = pribemexPINVOKE.GcDb_kDxfThickness_get();
    public static readonly int kDxfReal = pribemexPINVOKE.GcDb_kDxfReal_get();
    public static readonly int kDxfViewportHeight = pribemexPINVOKE.GcDb_kDxfViewportHeight_get();
    public static readonly int kDxfTxtSize = pribemexPINVOKE.GcDb_kDxfTxtSize_get();
    public static readonly int kDxfTxtStyleXScale = pribemexPINVOKE.GcDb_kDxfTxtStyleXScale_get();
    public static readonly int kDxfViewWidth = pribemexPINVOKE.GcDb_kDxfViewWidth_get();
    public static readonly int kDxfViewportAspect = pribemexPINVOKE.GcDb_kDxfViewportAspect_get();
    public static readonly int kDxfTxtStylePSize = pribemexPINVOKE.GcDb_kDxfTxtStylePSize_get();
    public static readonly int kDxfViewLensLength = pribemexPINVOKE.GcDb_kDxfViewLensLength_get();
    public static readonly int kDxfViewFrontClip = pribemexPINVOKE.GcDb_kDxfViewFrontClip_get();
    public static readonly int kDxfViewBackClip = pribemexPINVOKE.GcDb_kDxfViewBackClip_get();
    public static readonly int kDxfShapeXOffset = pribemexPINVOKE.GcDb_kDxfShapeXOffset_get();
    public static readonly int kDxfShapeYOffset = pribemexPINVOKE.GcDb_kDxfShapeYOffset_get();
    public static readonly int kDxfViewHeight = pribemexPINVOKE.GcDb_kDxfViewHeight_get();
    public static readonly int kDxfShapeScale = pribemexPINVOKE.GcDb_kDxfShapeScale_get();
    public static readonly int kDxfPixelScale = pribemexPINVOKE.GcDb_kDxfPixelScale_get();
    public static readonly int kDxfLinetypeScale = pribemexPINVOKE.GcDb_kDxfLinetypeScale_get();
    public static readonly int kDxfDashLength = pribemexPINVOKE.GcDb_kDxfDashLength_get();
    public static readonly int kDxfMlineOffset = pribemexPINVOKE.GcDb_kDxfMlineOffset_get();
    public static readonly int kDxfLinetypeElement = pribemexPINVOKE.GcDb_kDxfLinetypeElement_get();
    public static readonly int kDxfAngle = pribemexPINVOKE.GcDb_kDxfAngle_get();
    public static readonly int kDxfViewportSnapAngle = pribemexPINVOKE.GcDb_kDxfViewportSnapAngle_get();
    public static readonly int kDxfViewportTwist = pribemexPINVOKE.GcDb_kDxfViewportTwist_get();
    public static readonly int kDxfVisibility = pribemexPINVOKE.GcDb_kDxfVisibility_get();
    public static readonly int kDxfViewportGridDisplay = pribemexPINVOKE.GcDb_kDxfViewportGridDisplay_get();
    public static readonly int kDxfLayerLinetype = pribemexPINVOKE.GcDb_kDxfLayerLinetype_get();
    public static readonly int kDxfViewportGridMajor = pribemexPINVOKE.GcDb_kDxfViewportGridMajor_get();
    public static readonly int kDxfColor = pribemexPINVOKE.GcDb_kDxfColor_get();
    public static readonly int kDxfHasSubentities = pribemexPINVOKE.GcDb_kDxfHasSubentities_get();
    public static readonly int kDxfViewportVisibility = pribemexPINVOKE.GcDb_kDxfViewportVisibility_get();
    public static readonly int kDxfViewportActive = pribemexPINVOKE.GcDb_kDxfViewportActive_get();
    public static readonly int kDxfViewportNumber = pribemexPINVOKE.GcDb_kDxfViewportNumber_get();
    public static readonly int kDxfInt16 = pribemexPINVOKE.GcDb_kDxfInt16_get();
    public static readonly int kDxfViewMode = pribemexPINVOKE.GcDb_kDxfViewMode_get();
    public static readonly int kDxfCircleSides = pribemexPINVOKE.GcDb_kDxfCircleSides_get();
    public static readonly int kDxfViewportZoom = pribemexPINVOKE.GcDb_kDxfViewportZoom_get();
    public static readonly int kDxfViewportIcon = pribemexPINVOKE.GcDb_kDxfViewportIcon_get();
    public static readonly int kDxfViewportSnap = pribemexPINVOKE.GcDb_kDxfViewportSnap_get();
    public static readonly int kDxfViewportGrid = pribemexPINVOKE.GcDb_kDxfViewportGrid_get();
    public static readonly int kDxfViewportSnapStyle = pribemexPINVOKE.GcDb_kDxfViewportSnapStyle_get();
    public static readonly int kDxfViewportSnapPair = pribemexPINVOKE.GcDb_kDxfViewportSnapPair_get();
    public static readonly int kDxfRegAppFlags = pribemexPINVOKE.GcDb_kDxfRegAppFlags_get();
    public static readonly int kDxfTxtStyleFlags = pribemexPINVOKE.GcDb_kDxfTxtStyleFlags_get();
    public static readonly int kDxfLinetypeAlign = pribemexPINVOKE.GcDb_kDxfLinetypeAlign_get();
    public static readonly int kDxfLinetypePDC = pribemexPINVOKE.GcDb_kDxfLinetypePDC_get();
    public static readonly int kDxfInt32 = pribemexPINVOKE.GcDb_kDxfInt32_get();
    public static readonly int kDxfVertexIdentifier = pribemexPINVOKE.GcDb_kDxfVertexIdentifier_get();
    public static readonly int kDxfSubclass = pribemexPINVOKE.GcDb_kDxfSubclass_get();
    public static readonly int kDxfEmbeddedObjectStart = pribemexPINVOKE.GcDb_kDxfEmbeddedObjectStart_get();
    public static readonly int kDxfControlString = pribemexPINVOKE.GcDb_kDxfControlString_get();
    public static readonly int kDxfDimVarHandle = pribemexPINVOKE.GcDb_kDxfDimVarHandle_get();
    public static readonly int kDxfUCSOrg = pribemexPINVOKE.GcDb_kDxfUCSOrg_get();
    public static readonly int kDxfUCSOriX = pribemexPINVOKE.GcDb_kDxfUCSOriX_get();
    public static readonly int kDxfUCSOriY = pribemexPINVOKE.GcDb_kDxfUCSOriY_get();
    public static readonly int kDxfXReal = pribemexPINVOKE.GcDb_kDxfXReal_get();
    public static readonly int kDxfViewBrightness = pribemexPINVOKE.GcDb_kDxfViewBrightness_get();
    public static readonly int kDxfViewContrast = pribemexPINVOKE.GcDb_kDxfViewContrast_get();
    public static readonly int kDxfInt64 = pribemexPINVOKE.GcDb_kDxfInt64_get();
    public static readonly int kDxfXInt16 = pribemexPINVOKE.GcDb_kDxfXInt16_get();
    public static readonly int kDxfNormalX = pribemexPINVOKE.GcDb_kDxfNormalX_get();
    public static readonly int kDxfNormalY = pribemexPINVOKE.GcDb_kDxfNormalY_get();
    public static readonly int kDxfNormalZ = pribemexPINVOKE.GcDb_kDxfNormalZ_get();
    public static readonly int kDxfXXInt16 = pribemexPINVOKE.GcDb_kDxfXXInt16_get();
    public static readonly int kDxfInt8 = pribemexPINVOKE.GcDb_kDxfInt8_get();
    public static readonly int kDxfRenderMode = pribemexPINVOKE.GcDb_kDxfRenderMode_get();
    public static readonly int kDxfDefaultLightingType = pribemexPINVOKE.GcDb_kDxfDefaultLightingType_get();
    public static readonly int kDxfShadowFlags = pribemexPINVOKE.GcDb_kDxfShadowFlags_get();
    public static readonly int kDxfBool = pribemexPINVOKE.GcDb_kDxfBool_get();
    public static readonly int kDxfDefaultLightingOn = pribemexPINVOKE.GcDb_kDxfDefaultLightingOn_get();
    public static readonly int kDxfXTextString = pribemexPINVOKE.GcDb_kDxfXTextString_get();
    public static readonly int kDxfBinaryChunk = pribemexPINVOKE.GcDb_kDxfBinaryChunk_get();
    public static readonly int kDxfArbHandle = pribemexPINVOKE.GcDb_kDxfArbHandle_get();
    public static readonly int kDxfSoftPointerId = pribemexPINVOKE.GcDb_kDxfSoftPointerId_get();
    public static readonly int kDxfViewBackgroundId = pribemexPINVOKE.GcDb_kDxfViewBackgroundId_get();
    public static readonly int kDxfShadePlotId = pribemexPINVOKE.GcDb_kDxfShadePlotId_get();
    public static readonly int kDxfLiveSectionId = pribemexPINVOKE.GcDb_kDxfLiveSectionId_get();
    public static readonly int kDxfLiveSectionName = pribemexPINVOKE.GcDb_kDxfLiveSectionName_get();
    public static readonly int kDxfHardPointerId = pribemexPINVOKE.GcDb_kDxfHardPointerId_get();
    public static readonly int kDxfObjVisualStyleId = pribemexPINVOKE.GcDb_kDxfObjVisualStyleId_get();
    public static readonly int kDxfVpVisualStyleId = pribemexPINVOKE.GcDb_kDxfVpVisualStyleId_get();
    public static readonly int kDxfMaterialId = pribemexPINVOKE.GcDb_kDxfMaterialId_get();
    public static readonly int kDxfVisualStyleId = pribemexPINVOKE.GcDb_kDxfVisualStyleId_get();
    public static readonly int kDxfDragVisualStyleId = pribemexPINVOKE.GcDb_kDxfDragVisualStyleId_get();
    public static readonly int kDxfSoftOwnershipId = pribemexPINVOKE.GcDb_kDxfSoftOwnershipId_get();
    public static readonly int kDxfHardOwnershipId = pribemexPINVOKE.GcDb_kDxfHardOwnershipId_get();
    public static readonly int kDxfSunId = pribemexPINVOKE.GcDb_kDxfSunId_get();
    public static readonly int kDxfLineWeight = pribemexPINVOKE.GcDb_kDxfLineWeight_get();
    public static readonly int kDxfPlotStyleNameType = pribemexPINVOKE.GcDb_kDxfPlotStyleNameType_get();
    public static readonly int kDxfPlotStyleNameId = pribemexPINVOKE.GcDb_kDxfPlotStyleNameId_get();
    public static readonly int kDxfXXXInt16 = pribemexPINVOKE.GcDb_kDxfXXXInt16_get();
    public static readonly int kDxfLayoutName = pribemexPINVOKE.GcDb_kDxfLayoutName_get();
    public static readonly int kDxfColorRGB = pribemexPINVOKE.GcDb_kDxfColorRGB_get();
    public static readonly int kDxfColorName = pribemexPINVOKE.GcDb_kDxfColorName_get();
    public static readonly int kDxfAlpha = pribemexPINVOKE.GcDb_kDxfAlpha_get();
    public static readonly int kDxfGradientObjType = pribemexPINVOKE.GcDb_kDxfGradientObjType_get();
    public static readonly int kDxfGradientPatType = pribemexPINVOKE.GcDb_kDxfGradientPatType_get();
    public static readonly int kDxfGradientTintType = pribemexPINVOKE.GcDb_kDxfGradientTintType_get();
    public static readonly int kDxfGradientColCount = pribemexPINVOKE.GcDb_kDxfGradientColCount_get();
    public static readonly int kDxfGradientAngle = pribemexPINVOKE.GcDb_kDxfGradientAngle_get();
    public static readonly int kDxfGradientShift = pribemexPINVOKE.GcDb_kDxfGradientShift_get();
    public static readonly int kDxfGradientTintVal = pribemexPINVOKE.GcDb_kDxfGradientTintVal_get();
    public static readonly int kDxfGradientColVal = pribemexPINVOKE.GcDb_kDxfGradientColVal_get();
    public static readonly int kDxfGradientName = pribemexPINVOKE.GcDb_kDxfGradientName_get();
    public static readonly int kDxfFaceStyleId = pribemexPINVOKE.GcDb_kDxfFaceStyleId_get();
    public static readonly int kDxfEdgeStyleId = pribemexPINVOKE.GcDb_kDxfEdgeStyleId_get();
    public static readonly int kDxfComment = pribemexPINVOKE.GcDb_kDxfComment_get();
    /// <summary>
    /// The extended-data codes run from here through kDxfXdMax. Like the fields above, their
    /// numbers come only from the native side at initialization, so no ordering between them can be
    /// assumed from this source.
    /// </summary>
    public static readonly int kDxfXdAsciiString = pribemexPINVOKE.GcDb_kDxfXdAsciiString_get();
    public static readonly int kDxfRegAppName = pribemexPINVOKE.GcDb_kDxfRegAppName_get();
    public static readonly int kDxfXdControlString = pribemexPINVOKE.GcDb_kDxfXdControlString_get();
    public static readonly int kDxfXdLayerName = pribemexPINVOKE.GcDb_kDxfXdLayerName_get();
    public static readonly int kDxfXdBinaryChunk = pribemexPINVOKE.GcDb_kDxfXdBinaryChunk_get();
    public static readonly int kDxfXdHandle = pribemexPINVOKE.GcDb_kDxfXdHandle_get();
    public static readonly int kDxfXdXCoord = pribemexPINVOKE.GcDb_kDxfXdXCoord_get();
    public static readonly int kDxfXdYCoord = pribemexPINVOKE.GcDb_kDxfXdYCoord_get();
    public static readonly int kDxfXdZCoord = pribemexPINVOKE.GcDb_kDxfXdZCoord_get();
    public static readonly int kDxfXdWorldXCoord = pribemexPINVOKE.GcDb_kDxfXdWorldXCoord_get();
    public static readonly int kDxfXdWorldYCoord = pribemexPINVOKE.GcDb_kDxfXdWorldYCoord_get();
    public static readonly int kDxfXdWorldZCoord = pribemexPINVOKE.GcDb_kDxfXdWorldZCoord_get();
    public static readonly int kDxfXdWorldXDisp = pribemexPINVOKE.GcDb_kDxfXdWorldXDisp_get();
    public static readonly int kDxfXdWorldYDisp = pribemexPINVOKE.GcDb_kDxfXdWorldYDisp_get();
    public static readonly int kDxfXdWorldZDisp = pribemexPINVOKE.GcDb_kDxfXdWorldZDisp_get();
    public static readonly int kDxfXdWorldXDir = pribemexPINVOKE.GcDb_kDxfXdWorldXDir_get();
    public static readonly int kDxfXdWorldYDir = pribemexPINVOKE.GcDb_kDxfXdWorldYDir_get();
    public static readonly int kDxfXdWorldZDir = pribemexPINVOKE.GcDb_kDxfXdWorldZDir_get();
    public static readonly int kDxfXdReal = pribemexPINVOKE.GcDb_kDxfXdReal_get();
    public static readonly int kDxfXdDist = pribemexPINVOKE.GcDb_kDxfXdDist_get();
    public static readonly int kDxfXdScale = pribemexPINVOKE.GcDb_kDxfXdScale_get();
    public static readonly int kDxfXdInteger16 = pribemexPINVOKE.GcDb_kDxfXdInteger16_get();
    public static readonly int kDxfXdInteger32 = pribemexPINVOKE.GcDb_kDxfXdInteger32_get();
    public static readonly int kDxfXdMax = pribemexPINVOKE.GcDb_kDxfXdMax_get();
    /// <summary>
    /// The subentity type codes start here. They are plain ints, not an enum, so nothing checks
    /// that a value passed around is one of them.
    /// </summary>
    public static readonly int kNullSubentType = pribemexPINVOKE.GcDb_kNullSubentType_get();
    public static readonly int kFaceSubentType = pribemexPINVOKE.GcDb_kFaceSubentType_get();
    public static readonly int kEdgeSubentType = pribemexPINVOKE.GcDb_kEdgeSubentType_get();
    public static readonly int kVertexSubentType = pribemexPINVOKE.GcDb_kVertexSubentType_get();
    public static readonly int kMlineSubentCache = pribemexPINVOKE.GcDb_kMlineSubentCache_get();
    public static readonly int kClassSubentType = pribemexPINVOKE.GcDb_kClassSubentType_get();
    public static readonly int kAxisSubentType = pribemexPINVOKE.GcDb_kAxisSubentType_get();
    public static readonly int kSilhouetteSubentType = pribemexPINVOKE.GcDb_kSilhouetteSubentType_get();
    /// <summary>
    /// The last native-initialized field; it is set only after every field above it has been read.
    /// </summary>
    public static readonly int kNoGeom = pribemexPINVOKE.GcDb_kNoGeom_get();
}
