/*
 * Result kind of a table hit test: None is 0 and Cell is 1.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    public enum TableHitTestType
    {
        None = 0,
        Cell = 0x01
    }
}
