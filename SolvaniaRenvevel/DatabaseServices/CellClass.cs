/*
 * Bit flags, so Label | Data gives 3 and None means no bit.
 */
namespace Solvania.Renvevel.DatabaseServices;

using System;
using Solvania.Renvevel.Runtime;

[Wrapper("AcDb.CellClass")]
[Flags]
public enum CellClass
{
  None = 0,
  Label = 1,
  Data = 2
}
