/*
 * Parse options with implicit values, from ParseOptionNone 0 through PreserveMtextFormat 2.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcValue::ParseOption")]
  public enum ParseOption : int {
    ParseOptionNone,
    SetDefaultFormat,
    PreserveMtextFormat
  }
}
