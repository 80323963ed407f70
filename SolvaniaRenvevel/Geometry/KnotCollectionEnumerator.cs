using System;
using System.Collections;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    /// <summary>
    /// An enumerator for a KnotCollection.
    /// </summary>
    /// 
    internal sealed class KnotCollectionEnumerator : IEnumerator
    {
        private KnotCollection m_col;
        /// <summary>
        /// Starts at -1 so that the first MoveNext moves to knot 0.
        /// </summary>
        private int m_i;

        internal KnotCollectionEnumerator(KnotCollection collection)
        {
            m_col = collection;
            m_i = -1;
        }

        /// <summary>
        /// Returns the current knot of the enumerator.
        /// </summary>
        /// <exception cref="InvalidOperationException">
        /// Operation is not valid when the enumerator is out of the bounds of its collection.
        /// </exception>
        ///
        public double Current
        {
            get
            {
                // Bounds are checked against the live Count. Reading Current before MoveNext, past
                // the end, or after knots were removed therefore throws.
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
        /// Moves the enumerator to the next knot in the collection.
        /// </summary>
        /// <returns>True if there is a next knot in the enumerator. False otherwise.</returns>
        ///
        public bool MoveNext()
        {
            m_i++;
            return (m_i < m_col.Count);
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
