/*
 * Walks a Vector3dCollection by index, starting one before the first element so that the first
 * MoveNext moves to index 0; Reset returns to that starting position.
 */
using System;
using System.Collections;

namespace Solvania.Renvevel.Geometry
{
    public class Vector3dCollectionEnumerator : IEnumerator
    {
        private Vector3dCollection m_col;

        private int m_i;

        public Vector3d Current
        {
            get
            {
                if ((m_i < 0) || (m_i >= m_col.Count))
                {
                    throw new InvalidOperationException();
                }

                return m_col[m_i];
            }
        }

        object IEnumerator.Current
        {
            get
            {
                return Current;
            }
        }

        public Vector3dCollectionEnumerator(Vector3dCollection col)
        {
            m_col = col;
            m_i = -1;
        }

        public bool MoveNext()
        {
            // The index advances before the check, so an empty collection gives 0 < 0 and returns
            // false.
            return ++m_i < m_col.Count;
        }

        public void Reset()
        {
            m_i = -1;
        }

    }
}
