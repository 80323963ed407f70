using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// A rectangular range of cells of a table, bounded by its top and bottom rows and its left
    /// and right columns. The bounds are fixed when the range is built.
    /// </summary>
    [Wrapper("AcCellRange")]
    public class CellRange
    {
        internal Table m_table;
        internal int mnTopRow;
        internal int mnLeftColumn;
        internal int mnBottomRow;
        internal int mnRightColumn;

        internal CellRange(Table table, int topRow, int leftColumn, int bottomRow, int rightColumn)
        {
            m_table = table;
            mnTopRow = topRow;
            mnLeftColumn = leftColumn;
            mnBottomRow = bottomRow;
            mnRightColumn = rightColumn;
        }

        /// <summary>
        /// The bounds are given as top, left, bottom, right.
        /// </summary>
        public static CellRange Create(Table table, int topRow, int leftColumn, int bottomRow, int rightColumn)
        {
            return new CellRange(table, topRow, leftColumn, bottomRow, rightColumn);
        }

        internal static CellRange Create(Table table, GcCellRange range)
        {
            return new CellRange(table, range.mnTopRow, range.mnLeftColumn, range.mnBottomRow, range.mnRightColumn);
        }

        public int TopRow => mnTopRow;

        public int LeftColumn => mnLeftColumn;

        public int BottomRow => mnBottomRow;

        public int RightColumn => mnRightColumn;

        internal GcDbTable GcDbTable()
        {
            return m_table.GetImpObj();
        }
    }
}
