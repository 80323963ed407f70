using System;
using System.Collections;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    /// <summary>
    /// An enumerator for a IntegerCollection.
    /// </summary>
    /// 
    public class IntegerCollectionEnumerator : IEnumerator
    {
        private IntegerCollection m_col;
        /// <summary>
        /// Starts at -1 so that the first MoveNext moves to element 0.
        /// </summary>
        private int m_i;

        /// <summary>
        /// Returns the current interger of the enumerator.
        /// </summary>
        /// <exception cref="InvalidOperationException">Operation is not valid when the enumerator is out of the bounds of its collection.</exception>
        /// 
        public int Current
        {
            get
            {
                // Bounds are checked against the live Count. Reading Current before MoveNext, past
                // the end, or after elements were removed therefore throws instead of reading a
                // stale slot.
                if (m_i < 0 || m_i >= m_col.Count)
                    throw new InvalidOperationException();
                return m_col[m_i];
            }
        }

        object IEnumerator.Current
        {
            get { return Current; }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="col">An enumerable integer collection.</param>
        /// 
        public IntegerCollectionEnumerator(IntegerCollection col)
        {
            m_col = col;
            m_i = -1;
        }

        /// <summary>
        /// Moves the enumerator to the next inter in the collection.
        /// </summary>
        /// <returns>True if there is a next element in the enumerator. False otherwise.</returns>
        /// 
        public bool MoveNext()
        {
            return (++m_i < m_col.Count);
        }

        /// <summary>
        /// Resets the enumerator to start.
        /// </summary>
        /// 
        public void Reset()
        {
            m_i = -1;
        }
    }
}
