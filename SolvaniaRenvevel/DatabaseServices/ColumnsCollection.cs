using System;
using System.Collections;
using System.Collections.Generic;


namespace Solvania.Renvevel.DatabaseServices
{
    #region ColumnsCollection

    /// <summary>
    /// Represents a collection of Column objects.
    /// </summary>
    public sealed class ColumnsCollection : IEnumerable<Column>
    {
        internal Table m_table;

        #region Internal private Constructor

        /// <summary>
        /// The collection holds only the table and builds nothing up front; each column wrapper is
        /// created when it is asked for.
        /// </summary>
        internal ColumnsCollection(Table table)
        {
            m_table = table;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Returns the Column object at the given zero-based index.
        /// </summary>
        /// <param name="i">The index of the Column object to retrieve.</param>
        /// <returns> The Column object at the given zero-based index.</returns>
        public Column this[int i]
        {
            get
            {
                // Count is read from the native table on every check, so a column index becomes
                // invalid straight away once columns are removed.
                if (i < 0 || i >= Count)
                {
                    throw new ArgumentOutOfRangeException();
                }
                // Every indexer call returns a new Column wrapper, so two reads of the same index
                // give equal data but are not the same object.
                return new Column(m_table, i);
            }
        }

        #endregion
        #region Public Properties

        /// <summary>
        /// Returns the number of Column objects in the table.
        /// </summary>
        public int Count
        {
            get
            {
                // The native column count is cast to int; the cast assumes a column count that
                // fits.
                return (int)m_table.GetImpObj().numColumns();
            }
        }

        #endregion

        #region IEnumerable Members

        public IEnumerator<Column> GetEnumerator()
        {
            // Each call gets its own enumerator starting before the first column, so nested or
            // repeated loops do not share a position.
            return new ColumnsEnumerator(this);
        }

        System.Collections.IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion
    }
    #endregion
}
