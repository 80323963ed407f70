/*
 * Lets a non-generic foreach walk an Int32Collection by index. The position starts at -1 and
 * MoveNext moves it forward. Current reads the collection live against its present Count.
 */
using System;
using System.Collections;

namespace Solvania.Renvevel.Geometry
{
    public class Int32CollectionEnumerator : IEnumerator
    {
        public int Current
        {
            get
            {
                // Current throws unless a MoveNext has just returned true. That covers the -1
                // position before the first call or after Reset, and any position past the end.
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

        public Int32CollectionEnumerator(Int32Collection col)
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

        private Int32Collection m_col;
        private int m_i;
    }

}
