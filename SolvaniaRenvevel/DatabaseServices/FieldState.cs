/*
 * Field state bits from Initialized 1 to HasFormattedString 32, combinable as a set.
 */
using System;

namespace Solvania.Renvevel.DatabaseServices {
  [Flags]
  public enum FieldState : int {
    Initialized = 1,
    Compiled = 2,
    Modified = 4,
    Evaluated = 8,
    HasCache = 16,
    HasFormattedString = 32
  }
}
