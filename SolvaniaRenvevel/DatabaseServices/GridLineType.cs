/*
 * Grid line bits: horizontal lines use 1, 2 and 4, vertical lines use 8, 16 and 32, and the
 * remaining members are named unions of these.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDb::GridLineType")]
  [Flags]
  public enum GridLineType : int {
    InvalidGridLine = 0,
    HorizontalTop = 1,
    HorizontalInside = 2,
    HorizontalBottom = 4,
    HorizontalGridLines = 7,
    VerticalLeft = 8,
    VerticalInside = 16,
    VerticalRight = 32,
    InnerGridLines = 18,
    /// <summary>
    /// Top, bottom, left and right: 1+4+8+32 = 45.
    /// </summary>
    OuterGridLines = 45,
    VerticalGridLines = 56,
    AllGridLines = 63
  }
}
