/*
 * Presents a native array of object ids as a non-generic collection of layer ObjectIds. Every
 * member goes through GetImpObj, which creates an empty native array on first use when the
 * constructor got a zero pointer, so an empty collection still accepts Add.
 * LayerCollectionEnumerator walks the items by index and rereads Count at each step.
 */
using System;
using System.Collections;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.LayerManager
{
    [Wrapper("AcArray<AcDbObjectId>")]
    public sealed class LayerCollection : ICollection
    {
        internal GcDbObjectIdArray m_pCol;
        internal LayerGroup m_pGroup;

        internal LayerCollection(IntPtr pCol, LayerGroup group)
        {
            if (pCol != IntPtr.Zero)
            {
                m_pCol = new GcDbObjectIdArray(pCol, false);
            }

            m_pGroup = group;
        }

        public ObjectId this[int index]
        {
            get
            {
                // Valid indexes run from 0 to Count - 1, and each read wraps the native id in a
                // new ObjectId.
                if (index < 0 || index >= Count)
                {
                    throw new ArgumentOutOfRangeException("index");
                }
                return new ObjectId(GetImpObj().at(index));
            }
        }

        public IEnumerator GetEnumerator()
        {
            return new LayerCollectionEnumerator(this);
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
            // The non-generic CopyTo does no argument checks, so bounds errors come from
            // Array.SetValue.
            for (int i = 0; i < Count; i++)
            {
                array.SetValue(this[i], index + i);
            }
        }

        public bool Contains(ObjectId value)
        {
            return GetImpObj().contains(value.GetImpObj());
        }

        public void Add(ObjectId value)
        {
            GetImpObj().append(value.GetImpObj());
        }

        public void Clear()
        {
            GetImpObj().removeAll();
        }

        public void CopyTo(ObjectId[] array, int index)
        {
            if (array ==  null)
            {
                throw new ArgumentNullException("array");
            }

            // Rejects a start index outside the array or too little room. With array length 5 and
            // Count 3, index 2 fits (2 + 3 = 5) but index 3 throws. An index equal to the array
            // length throws even when Count is 0.
            if (index < 0 || index >= array.Length || index + Count > array.Length)
            {
                throw new ArgumentException();
            }

            for (int i = 0; i < Count; i++)
            {
                array.SetValue(this[i], index + i);
            }
        }

        public void Remove(ObjectId value)
        {
            GetImpObj().remove(value.GetImpObj());
        }

        /// <summary>
        /// The native array is created lazily so every member has one to work on, and the created
        /// array is kept for later calls.
        /// </summary>
        internal GcDbObjectIdArray GetImpObj()
        {
            if (m_pCol == null)
            {
                m_pCol = new GcDbObjectIdArray();
            }

            return m_pCol;
        }
    }

    internal class LayerCollectionEnumerator : IEnumerator
    {
        LayerCollection m_col;
        int m_idx;

        internal LayerCollectionEnumerator(LayerCollection collection)
        {
            m_col = collection;
            // Starts before the first element, so MoveNext must run before Current is read.
            m_idx = -1;
        }

        public bool MoveNext()
        {
            m_idx++;
            // Count is read on every step, so items added or removed during enumeration change
            // where the walk stops.
            return m_idx < m_col.Count;
        }

        public ObjectId Current
        {
            get
            {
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
