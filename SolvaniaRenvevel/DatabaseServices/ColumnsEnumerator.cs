using System;
using System.Collections;
using System.Collections.Generic;


namespace Solvania.Renvevel.DatabaseServices
{
    #region ColumnsEnumerator

    /// <summary>
    /// Enumerator for table columns.
    /// </summary>
    internal class ColumnsEnumerator : IEnumerator<Column>, System.Collections.IEnumerator
    {
        /// <summary>
        /// The ColumnCollection that this Enumerator is for.
        /// </summary>
        internal ColumnsCollection m_col;

        /// <summary>
        /// The index into the ColumnCollection for this enumerator.
        /// </summary>
        internal int m_i;

        /// <summary>
        /// Create a enumerator for the specified Columns collection.
        /// </summary>
        /// <param name="col">The collection of columns.</param>
        internal ColumnsEnumerator(ColumnsCollection col)
        {
            m_col = col;
            // The index starts at -1 so that the first MoveNext moves it to column 0.
            m_i = -1;
        }

        /// <summary>
        /// Destructor removes the reference to the ColumnCollection.
        /// </summary>
		~ColumnsEnumerator()
		{
            // The finalizer only drops the collection reference; no native resource is freed here.
            m_col = null;
		}

        #region IEnumerator Members

        /// <summary>
        /// Advance the iterator to the next Column in the collection..
        /// </summary>
        /// <returns>True is there us another Column in the collection.</returns>
        public bool MoveNext()
        {
            m_i++;
            // Count is read again on every step, so columns added or removed during the loop
            // change where it stops instead of throwing.
            return (m_i < m_col.Count);
        }

        /// <summary>
        /// 返回集合中的当前元素。
        /// </summary>
        public Column Current
        {
            get
            {
                // Reading Current before MoveNext, or after MoveNext has returned false, goes
                // through the indexer and throws ArgumentOutOfRangeException.
                return m_col[m_i];
            }
        }

        System.Object System.Collections.IEnumerator.Current
        {
            get
            {
                return this.Current;
            }
        }

        /// <summary>
        /// 将枚举数设置为其初始位置，该位置位于集合中
        /// 的第一个元素之前。
        /// </summary>
        public void Reset()
        {
            // Resetting to -1 lets the next MoveNext start again at column 0.
            m_i = -1;
        }

        /// <summary>
        /// Clean up.
        /// </summary>
        public void Dispose()
        {
            m_col = null;
            // After Dispose the finalizer has nothing left to do, so it is suppressed.
            GC.SuppressFinalize(this);
        }
        #endregion

    }
    #endregion
}
