/*
 * DWG version codes numbered from 0 in declaration order, so AC1032 is 33, while Unknown and Max
 * sit apart at 254 and 255.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDb::AcDbDwgVersion ")]
  public enum DwgVersion : int {
    MC0To0 = 0,
    AC1To2,
    AC1To40,
    AC1To50,
    AC2To20,
    AC2To10,
    AC2To21,
    AC2To22,
    AC1001,
    AC1002,
    AC1003,
    AC1004,
    AC1005,
    AC1006,
    AC1007,
    AC1008,
    AC1009,
    AC1010,
    AC1011,
    AC1012,
    AC1013,
    AC1014,
    AC1500,
    AC1015,
    AC1800a,
    AC1800,
    AC2100a,
    AC1021,
    AC2400a,
    AC1024,
    AC2700a,
    AC1027,
    AC3200a,
    AC1032,
    /// <summary>
    /// Current and Newest are aliases that share AC1032's value of 33, not new members.
    /// </summary>
    Current = AC1032,
    Newest = AC1032,
    Unknown = 254,
    Max = 255
  }
}
