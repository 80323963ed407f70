/*
 * Object snap modes as numeric codes from 1 to 10, with no member at 6.
 */
using System;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.GraphicsInterface;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDb::OsnapMode")]
  [Flags]
  public enum ObjectSnapModes {
    ModeEnd = 1,
    ModeMid = 2,
    ModeCenter = 3,
    ModeNode = 4,
    ModeQuad = 5,
    /// <summary>
    /// ModeIns is 7, skipping 6.
    /// </summary>
    ModeIns = 7,
    ModePerpendicular = 8,
    ModeTangent = 9,
    ModeNear = 10
  }
}
