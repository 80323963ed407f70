/*
 * Cell state bit flags; ContentLocked | FormatLocked gives 17, and None means no state set.
 */
namespace Solvania.Renvevel.DatabaseServices;

using System;
using Solvania.Renvevel.Runtime;

[Wrapper("AcDb::CellState")]
[Flags]
public enum CellStates
{
  None = 0,
  ContentLocked = 1,
  ContentReadOnly = 2,
  Linked = 4,
  ContentModifiedAfterUpdate = 8,
  FormatLocked = 16,
  FormatReadOnly = 32,
  FormatModifiedAfterUpdate = 64
}
