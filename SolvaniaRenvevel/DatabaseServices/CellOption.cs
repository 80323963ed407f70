/*
 * Cell option values: None is 0, InheritCellFormat is 1.
 */
namespace Solvania.Renvevel.DatabaseServices;

using Solvania.Renvevel.Runtime;

[Wrapper("AcDb::CellOption")]
public enum CellOption
{
  None = 0,
  InheritCellFormat = 1
}
