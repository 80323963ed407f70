/*
 * Grid property bits, one per setting from LineStyle 1 to DoubleLineSpacing 32; Invalid is 0.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDb::GridProperty")]
  [Flags]
  public enum GridProperties : int {
    Invalid = 0,
    LineStyle = 1,
    LineWeight = 2,
    Linetype = 4,
    Color = 8,
    Visibility = 16,
    DoubleLineSpacing = 32
  }
}
