/*
 * Flag bits naming when a field is evaluated, from Open 1 through Preview 64.
 */
using System;

namespace Solvania.Renvevel.DatabaseServices {
  [Flags]
  public enum FieldEvaluationContext : int {
    Open = 1,
    Save = 2,
    Plot = 4,
    Etransmit = 8,
    Regen = 16,
    Demand = 32,
    Preview = 64
  }
}
