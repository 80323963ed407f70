/*
 * Grid line style: Single is 1 and Double follows as 2.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDb::GridLineStyle")]
  public enum GridLineStyle : int {
    Single = 1,
    Double
  }
}
