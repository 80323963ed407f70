/*
 * Presents a native array of layer filter pointers as a non-generic collection of LayerFilter
 * wrappers. Every member goes through GetImpObj, which makes an empty native array on first use if
 * the constructor got a zero pointer. Each read wraps the native filter in a new LayerFilter.
 * LayerFilterCollectionEnumerator walks the items by index and checks Count on each step.
 */
using System;
using System.Collections;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.LayerManager
{
    [Wrapper("AcArray<AcLyLayerFilter*>")]
    public sealed class LayerFilterCollection : ICollection
    {
        internal GcLyLayerFilterPtrArray m_pCol;
        internal LayerFilter m_pFilter;

        internal LayerFilterCollection(IntPtr pCol, LayerFilter pFilter)
        {
            if (pCol != IntPtr.Zero)
            {
                m_pCol = new GcLyLayerFilterPtrArray(pCol, false);
            }

            m_pFilter = pFilter;
        }

        public LayerFilter this[int index]
        {
            get
            {
                if (index < 0 || index >= Count)
                {
                    throw new ArgumentOutOfRangeException("index");
                }
                // Each read creates a new LayerFilter with autoDelete false around the stored
                // native filter, so repeated reads of one entry give distinct objects.
                return new LayerFilter(GetImpObj().at(index), false) ;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return new LayerFilterCollectionEnumerator(this);
        }

        public int Count
        {
            get 
            {
                return GetImpObj().length();
            }
        }

        bool ICollection.IsSynchronized
        {
            get { return false; }
        }

        object ICollection.SyncRoot
        {
            get { return null; }
        }

        void ICollection.CopyTo(Array array, int index)
        {
            // No argument checks are made here; a bad array or index fails inside Array.SetValue.
            for (int i = 0; i < Count; i++)
            {
                array.SetValue(this[i], index + i);
            }
        }

        /// <summary>
        /// Contains, Add and Remove work on the filter's wrapped native object, not on the managed
        /// wrapper.
        /// </summary>
        public bool Contains(LayerFilter value)
        {
            return GetImpObj().contains(value.GetImpObj());
        }

        public void Add(LayerFilter value)
        {
            GetImpObj().append(value.GetImpObj());
        }

        public void Clear()
        {
            GetImpObj().removeAll();
        }

        public void CopyTo(LayerFilter[] array, int index)
        {
            if (array ==  null)
            {
                throw new ArgumentNullException("array");
            }

            // With array length 4 and Count 2, index 2 fits but index 3 throws ArgumentException.
            // An index equal to the array length throws even for an empty collection.
            if (index < 0 || index >= array.Length || index + Count > array.Length)
            {
                throw new ArgumentException();
            }

            for (int i = 0; i < Count; i++)
            {
                array.SetValue(this[i], index + i);
            }
        }

        public void Remove(LayerFilter value)
        {
            GetImpObj().remove(value.GetImpObj());
        }

        internal GcLyLayerFilterPtrArray GetImpObj()
        {
            if (m_pCol == null)
            {
                m_pCol = new GcLyLayerFilterPtrArray();
            }

            return m_pCol;
        }
    }

    internal class LayerFilterCollectionEnumerator : IEnumerator
    {
        LayerFilterCollection m_col;
        int m_idx;

        internal LayerFilterCollectionEnumerator(LayerFilterCollection collection)
        {
            m_col = collection;
            m_idx = -1;
        }

        public bool MoveNext()
        {
            m_idx++;
            // Count is reread on each call, so the walk follows changes made while enumerating.
            return m_idx < m_col.Count;
        }

        public LayerFilter Current
        {
            get
            {
                // Reading Current before the first MoveNext, or after the end, throws
                // InvalidOperationException.
                if (m_idx < 0 || m_idx >= m_col.Count)
                {
                    throw new InvalidOperationException();
                }
                return m_col[m_idx];
            }
        }

        object IEnumerator.Current
        {
            get { return Current; }
        }

        public void Reset()
        {
            m_idx = -1;
        }
    }
}
