/*
 * File open modes starting at 1, so 0 matches no member; OpenTryForReadShare is 4.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDbDatabase.OpenMode")]
  public enum FileOpenMode : int {
    OpenForReadAndReadShare = 1,
    OpenForReadAndWriteNoShare,
    OpenForReadAndAllShare,
    OpenTryForReadShare
  }
}
