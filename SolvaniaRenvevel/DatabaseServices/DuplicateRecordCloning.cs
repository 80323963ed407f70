/*
 * Cloning choices for duplicate records, numbered from NotApplicable 0 through UnmangleName 5.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDb::DuplicateRecordCloning")]
  public enum DuplicateRecordCloning : int {
    NotApplicable = 0,
    Ignore,
    Replace,
    RefMangleName,
    MangleName,
    UnmangleName
  }
}
