namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Represents the contents of a table cell.
    /// </summary>
    public sealed class CellContentsCollection
    {
        internal Cell m_cell;

        internal CellContentsCollection(Cell cell)
        {
            m_cell = cell;
        }
    }
}
