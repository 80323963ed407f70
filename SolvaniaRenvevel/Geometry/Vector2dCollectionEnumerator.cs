/*
 * Walks a Vector2dCollection by index, starting before the first element; MoveNext advances the
 * index and Current rejects any position outside the collection.
 */
using System;
using System.Collections;

namespace Solvania.Renvevel.Geometry
{
    public class Vector2dCollectionEnumerator : IEnumerator
    {
        private Vector2dCollection m_col;

        private int m_i;

        public Vector2d Current
        {
            get
            {
                if (m_i < 0 || m_i >= m_col.Count)
                    throw new InvalidOperationException();

                return m_col[m_i];
            }
        }

        object IEnumerator.Current => Current;

        public Vector2dCollectionEnumerator(Vector2dCollection col)
        {
            m_col = col;
            m_i = -1;
        }

        public bool MoveNext()
        {
            // With Count 2, calls return true, true and then false, after which Current throws.
            return ++m_i < m_col.Count;
        }

        public void Reset()
        {
            m_i = -1;
        }
    }
}
