/*
 * Index creation flags: NoIndex 0, IndexByLayer 1, IndexSpatially 2; together they make 3.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDb::IndexCreation")]
  [Flags]
  public enum IndexCreation : int {
    NoIndex = 0,
    IndexByLayer = 1,
    IndexSpatially = 2
  }
}
