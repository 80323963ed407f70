/*
 * Content type bits; Value | Field | Block gives 7, and Unknown is 0.
 */
namespace Solvania.Renvevel.DatabaseServices;

using System;
using Solvania.Renvevel.Runtime;

[Wrapper("AcDb::CellContentType")]
[Flags]
public enum CellContentTypes
{
  Unknown = 0,
  Value = 1,
  Field = 2,
  Block = 4
}
