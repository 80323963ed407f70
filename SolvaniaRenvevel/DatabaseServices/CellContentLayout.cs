/*
 * Three content layouts with values 1, 2 and 4.
 */
namespace Solvania.Renvevel.DatabaseServices;

using Solvania.Renvevel.Runtime;

[Wrapper("AcDb::CellContentLayout")]
public enum CellContentLayout
{
  Flow = 1,
  StackedHorizontal = 2,
  StackedVertical = 4
}
