/*
 * Save format choices: NoSave 0, then Save12 1, rising by one up to Save2018 9.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDb::SaveType")]
  public enum SaveType : int {
    NoSave = 0,
    Save12 = 1,
    Save13 = 2,
    Save14 = 3,
    Save2000 = 4,
    Save2004 = 5,
    Save2007 = 6,
    Save2010 = 7,
    Save2013 = 8,
    Save2018 = 9
  }
}
