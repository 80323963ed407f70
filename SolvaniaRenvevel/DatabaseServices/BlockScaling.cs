/*
 * Two block scaling modes, Any as 0 and Uniform as 1.
 */
namespace Solvania.Renvevel.DatabaseServices;

using Solvania.Renvevel.Runtime;

[Wrapper("AcDbBlockTableRecord.BlockScaling")]
public enum BlockScaling
{
  Any = 0,
  Uniform = 1
}
