/*
 * Nine cell alignments valued 1 to 9; values are explicit, so BottomCenter's earlier listing
 * doesn't change its value of 8.
 */
namespace Solvania.Renvevel.DatabaseServices;

using Solvania.Renvevel.Runtime;

[Wrapper("AcDb::CellAlignment")]
public enum CellAlignment
{
  TopLeft = 1,
  TopCenter = 2,
  TopRight = 3,
  MiddleLeft = 4,
  MiddleCenter = 5,
  MiddleRight = 6,
  BottomCenter = 8,
  BottomLeft = 7,
  BottomRight = 9
}
