/*
 * Password prompt option bits: Default 0, UpperCase 1, IsExternalReference 2; both set together
 * give 3.
 */
using System;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDbHostApplicationServices.PasswordOptions")]
  [Flags]
  public enum PasswordOptions : int {
    Default = 0,
    UpperCase = 1,
    IsExternalReference = 2
  }
}
