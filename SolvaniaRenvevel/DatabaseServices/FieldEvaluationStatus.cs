/*
 * Field evaluation outcome bits: NotYetEvaluated 1 and Success 2, followed by error bits from 4 to
 * 64.
 */
using System;

namespace Solvania.Renvevel.DatabaseServices {
  [Flags]
  public enum FieldEvaluationStatus : int {
    NotYetEvaluated = 1,
    Success = 2,
    EvaluatorNotFound = 4,
    SyntaxError = 8,
    InvalidCode = 16,
    InvalidContext = 32,
    OtherError = 64
  }
}
