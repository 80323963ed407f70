/*
 * Table break option bits from EnableBreaking 1 through AllowManualHeights 16; None 0 clears them
 * all.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDb::TableBreakOption")]
  [Flags]
  public enum TableBreakOptions : int {
    None = 0,
    EnableBreaking = 1,
    RepeatTopLabels = 2,
    RepeatBottomLabels = 4,
    AllowManualPositions = 8,
    AllowManualHeights = 16
  }
}
