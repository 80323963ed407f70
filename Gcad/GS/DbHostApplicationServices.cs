/// <summary>
/// Integer constants for spline definition and selection method, plus, in namespace GS, status
/// codes, image layout, highlight styles, sync mode and device kind.
/// </summary>
public enum SplineType {
  kFitPoints = 0,
  kControlPoints = 1
}

/// <summary>
/// Values run 0–13 consecutively, not as bits: PICK (1) | WPOLY (2) gives 3, which is CPOLY.
/// </summary>
public enum SelectorType {
  SELECT_TYPE_FREE = 0,
  SELECT_TYPE_PICK = 1,
  SELECT_TYPE_WPOLY = 2,
  SELECT_TYPE_CPOLY = 3,
  SELECT_TYPE_FENCE = 4,
  SELECT_TYPE_SUBENTITY = 5,
  SELECT_TYPE_BAG = 6,
  SELECT_TYPE_LAST = 7,
  SELECT_TYPE_LEAF = 8,
  SELECT_TYPE_GROUP = 9,
  SELECT_TYPE_PASTE = 10,
  SELECT_TYPE_HATCHASC = 11,
  SELECT_TYPE_NRVP = 12,
  SELECT_TYPE_OCCLASS = 13
}

namespace GS {
public enum ErrorStatus {
  kSuccess = 0,
  kOutOfRange = 1,
  kInvalidInput = 2
}

public enum ImageOrientation {
  kTopDown = 0,
  kBottomUp = 1
}

public enum ImageDataFormat {
  kRGBA = 0,
  kBGRA = 1
}

public enum HighlightStyle {
  kHighlightDashed = 0,
  kHighlightThicken = 1,
  kHighlightDashedAndThicken = 2,
  kHighlightCustom = 3,
  kHighlightDim = 4,
  kHighlightThickDim = 5,
  kHighlightGlow = 6
}

public enum SyncBehavior {
  eSync = 0,
  eAsync = 1
}

public enum DeviceType {
  kScreenDevice = 0,
  kOffScreenDevice = 1,
  /// <summary>
  /// The semicolon after the closing brace is legal and has no effect.
  /// </summary>
  kSelectionDevice = 2
};

}
