namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Represents the rows of a table.
    /// </summary>
    public sealed class RowsCollection
    {
        internal Table m_table;

        internal RowsCollection(Table table)
        {
            m_table = table;
        }

        /// <summary>
        /// Returns the number of rows in the table, read from the native table on every call.
        /// </summary>
        public int Count
        {
            get
            {
                return (int)m_table.GetImpObj().numRows();
            }
        }
    }
}
