/*
 * One bit per margin side; Top | Bottom gives 5, all four give 15.
 */
namespace Solvania.Renvevel.DatabaseServices;

using System;
using Solvania.Renvevel.Runtime;

[Wrapper("AcDb::CellMargin")]
[Flags]
public enum CellMargins
{
  Top = 1,
  Left = 2,
  Bottom = 4,
  Right = 8
}
