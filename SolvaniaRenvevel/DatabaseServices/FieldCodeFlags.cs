/*
 * Bit flags for field code output, each a single power of two from FieldCode 1 up to TextField
 * 256, so they combine with OR.
 */
using System;

namespace Solvania.Renvevel.DatabaseServices {
  [Flags]
  public enum FieldCodeFlags : int {
    FieldCode = 1,
    EvaluatedText = 2,
    EvaluatedChildren = 4,
    ObjectReference = 8,
    AddMarkers = 16,
    EscapeBackslash = 32,
    StripOptions = 64,
    PreserveFields = 128,
    TextField = 256
  }
}
