/*
 * Value formatting options as single bits, with UseMaximumPrecision 4 declared after
 * IgnoreMtextFormat 8.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcValue::FormatOption")]
  public enum FormatOption : int {
    FormatOptionNone = 0,
    ForEditing = 1,
    ForExpression = 2,
    IgnoreMtextFormat = 8,
    UseMaximumPrecision = 4
  }
}
