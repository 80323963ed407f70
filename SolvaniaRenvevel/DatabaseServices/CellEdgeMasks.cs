/*
 * One bit per cell edge, so all four edges combined give 15.
 */
namespace Solvania.Renvevel.DatabaseServices;

using System;
using Solvania.Renvevel.Runtime;

[Wrapper("AcDb::CellEdgeMask")]
[Flags]
public enum CellEdgeMasks
{
  TopMask = 1,
  RightMask = 2,
  BottomMask = 4,
  LeftMask = 8
}
