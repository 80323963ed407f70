/*
 * Enumerates a delay-marshalled selection set by index. Current calls the set's indexer on each
 * access, so every read builds a new SelectedObject from the service, and it throws before the
 * first MoveNext and after the last entry.
 */
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System;
using System.Collections;

namespace Solvania.Renvevel.EditorInput
{
    internal class SelectedObjectEnumerator : IEnumerator
    {
        private SelectionSetDelayMarshalled m_col;
        private int m_i;

        public SelectedObjectEnumerator(
          Solvania.Renvevel.EditorInput.SelectionSetDelayMarshalled selSet)
        {
            m_col = selSet;
            m_i = -1;
        }

        public bool MoveNext()
        {
            ++m_i;
            return m_i < m_col.Count;
        }

        public void Reset() => m_i = -1;

        public object Current
        {
            get
            {
                if (m_i >= 0 && m_i < m_col.Count)
                    return m_col[m_i];
                throw new InvalidOperationException();
            }
        }
    }
}
