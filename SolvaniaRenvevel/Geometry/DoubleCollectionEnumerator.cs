/*
 * Lets a non-generic foreach walk a DoubleCollection by index. The position starts at -1, MoveNext
 * moves it forward, and Current reads the collection live each time, so the bounds are checked
 * against the collection's current Count.
 */
using System;
using System.Collections;

namespace Solvania.Renvevel.Geometry
{
    public class DoubleCollectionEnumerator : IEnumerator
    {
        public double Current
        {
            get
            {
                // Current is valid only after a MoveNext that returned true. At -1 (before the
                // first call or after Reset) or past the end, it throws.
                if ((m_i < 0) || (m_i >= m_col.Count))
                {
                    throw (new InvalidOperationException());
                }
                else
                {
                    return m_col[m_i];
                }
            }
        }

        object IEnumerator.Current
        {
            get { return Current; }
        }

        public DoubleCollectionEnumerator(DoubleCollection col)
        {
            m_col = col;
            m_i = -1;
        }

        public bool MoveNext()
        {
            return (++m_i < m_col.Count);
        }

        public void Reset()
        {
            m_i = -1;
        }

        private DoubleCollection m_col;
        private int m_i;
    }

}
