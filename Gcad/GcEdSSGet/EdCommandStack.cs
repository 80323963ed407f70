/// <summary>
/// Command status codes, plus selection flags and selection modes in GcEdSSGet.
/// </summary>
public enum GcEdCommandStatusFlags {
  kCmdStatusNone = 0,
  kCmdStatusCancel = 1,
  kCmdStatusFailed = 2
}

namespace GcEdSSGet {
/// <summary>
/// Each flag is a distinct power of two from 1 to 8192, so flags combine with |; for example,
/// kDuplicates | kSinglePick is 18, and with no Flags attribute ToString prints that combination as
/// 18.
/// </summary>
public enum GcEdSSGetFlags {
  kNormal = 0,
  kPickPoints = 1,
  kDuplicates = 2,
  kNestedEntities = 4,
  kSubEntities = 8,
  kSinglePick = 16,
  kPickfirstSet = 32,
  kPreviousSet = 64,
  kSubSelection = 128,
  kUndo = 256,
  kFailedPickAuto = 512,
  kCommandPreview = 1024,
  kAllViewports = 2048,
  kForBoxPick = 4096,
  kPreSelectionHilite = 8192
}

public enum GcEdSSGetModes {
  kUnknown = 0,
  kWin = 1,
  kCross = 2,
  kBox = 3,
  kLast = 4,
  kEntity = 5,
  kAll = 6,
  kFence = 7,
  kCPoly = 8,
  kWPoly = 9,
  kPick = 10,
  kEvery = 11,
  kXten = 12,
  kGroup = 13,
  kPrevious = 14,
  kMultiple = 15
}
}
