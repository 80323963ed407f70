/*
 * Presents a LordeLioIntArray as a .NET IList of int, forwarding every read, write, search and
 * removal to the wrapped m_imp array. Equality is exact and is decided by the array's own equal
 * method after quicker checks on identity, null, count and shared storage. The object-typed IList
 * members unbox to int and call the typed overloads, and ToArray and both CopyTo methods read
 * elements through the bounds-checked indexer.
 */
using System;
using System.Collections;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    /// <summary>
    /// Int32Collection
    /// </summary>
    [Wrapper("AcGeInt32Array")]
    public class Int32Collection : IList
    {
        /// <summary>
        /// Element store for the wrapper; nothing is cached here, so Count and every index check
        /// read its current length.
        /// </summary>
        private LordeLioIntArray m_imp;

        /// <summary>
        /// Wraps objArray without copying it, so the wrapper and the caller share one array.
        /// </summary>
        internal Int32Collection(LordeLioIntArray objArray)
        {
            m_imp = objArray;
        }

        public Int32Collection()
        {
            m_imp = new LordeLioIntArray();
        }

        public Int32Collection(int[] values)
        {
            m_imp = new LordeLioIntArray(values.Length);
            foreach (var v in values)
                m_imp.append(v);
        }

        public Int32Collection(int capacity)
        {
            m_imp = new LordeLioIntArray(capacity);
        }

        /// <summary>
        /// Builds an empty collection instead of a partial one when values is shorter than count;
        /// with values {4, 5} and count 2 the result holds 4 and 5.
        /// </summary>
        internal Int32Collection(int[] values, int count)
        {
            m_imp = new LordeLioIntArray(count);
            if (values.Length < count)
                return;

            for (int i = 0; i < count; ++i)
                m_imp.append(values[i]);
        }

        public int[]? ToArray()
        {
            // Returns null, not an empty array, when there are no elements.
            if (m_imp == null || this.Count <= 0)
            {
                return null;
            }

            int[] array = new int[this.Count];
            CopyTo(array, 0);
            return array;
        }

        internal LordeLioIntArray GetImpObj()
        {
            return m_imp;
        }

        public override int GetHashCode()
        {
            // The hash is taken from the element count, so collections that are equal share a hash.
            return Count;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            var o = obj as Int32Collection;
            // Only another Int32Collection can compare equal; a plain int[] with the same values
            // does not.
            return o != null && IsEqualTo(this, o);
        }

        /// <summary>
        /// Shortcuts run from cheapest to costliest: same wrapper, either null, unequal counts,
        /// same m_imp, matching getGcIntPtr values, and only then the element comparison inside
        /// equal.
        /// </summary>
        internal static bool IsEqualTo(Int32Collection a, Int32Collection b)
        {
            if ((object)a == (object)b)
                return true;

            if ((object)a == null)
                return false;

            if ((object)b == null)
                return false;

            if (a.Count != b.Count)
                return false;

            var a_imp = a.GetImpObj();
            var b_imp = b.GetImpObj();
            if ((object)a_imp == (object)b_imp)
                return true;

            if (a_imp == null)
                return false;

            if (b_imp == null)
                return false;

            if (a_imp.getGcIntPtr() == b_imp.getGcIntPtr())
                return true;

            return a_imp.equal(b_imp);
        }

        public static bool operator ==(Int32Collection a, Int32Collection b)
        {
            // Handles null operands itself so that null == null is true and a null never reaches
            // IsEqualTo's member calls.
            if ((object)a == (object)b)
                return true;

            if ((object)a == null)
                return false;

            if ((object)b == null)
                return false;

            return IsEqualTo(a, b);
        }

        public static bool operator !=(Int32Collection a, Int32Collection b)
        {
            return !(a == b);
        }

        int IList.Add(object value)
        {
            // A boxed long or double throws InvalidCastException at this unboxing cast.
            return Add((int)value);
        }

        public void Clear()
        {
            m_imp?.removeAll();
        }

        bool IList.Contains(object value)
        {
            return Contains((int)value);
        }

        int IList.IndexOf(object value)
        {
            return IndexOf((int)value);
        }

        void IList.Insert(int index, object value)
        {
            Insert(index, (int)value);
        }

        void IList.Remove(object value)
        {
            Remove((int)value);
        }

        public void RemoveAt(int index)
        {
            // Index must lie in 0 to Count - 1.
            if (m_imp == null || index < 0 || index >= m_imp.length())
                throw new ArgumentOutOfRangeException("index");
            m_imp.removeAt(index);
        }

        bool IList.IsFixedSize
        {
            get { return false; }
        }

        bool IList.IsReadOnly
        {
            get { return false; }
        }

        object IList.this[int index]
        {
            get { return this[index]; }
            set { this[index] = (int)value; }
        }

        /// <summary>
        /// Out-of-range reads and writes throw instead of growing the array.
        /// </summary>
        public int this[int index]
        {
            get
            {
                if (m_imp == null || index < 0 || index >= Count)
                    throw new ArgumentOutOfRangeException("index");
                return m_imp.at(index);
            }

            set
            {
                if (m_imp == null || index < 0 || index >= Count)
                    throw new ArgumentOutOfRangeException("index");
                m_imp.setAt(index, value);
            }
        }

        public int Add(int value)
        {
            // Passes on the result of append, or -1 when m_imp is null.
            return m_imp?.append(value) ?? -1;
        }

        public bool Contains(int value)
        {
            return m_imp?.contains(value) ?? false;
        }

        public int IndexOf(int value)
        {
            return m_imp?.find(value) ?? -1;
        }

        public void Insert(int index, int value)
        {
            // Accepts index equal to the length to insert at the end; for a two-element
            // collection, 0, 1 and 2 are valid.
            if (index < 0 || index > m_imp.length())
                throw new ArgumentOutOfRangeException("index");

            m_imp?.insertAt(index, value);
        }

        public void Remove(int value)
        {
            m_imp?.remove(value);
        }

        public int Count
        {
            get { return (m_imp == null ? 0 : m_imp.length()); }
        }

        object ICollection.SyncRoot
        {
            get { return null!; }
        }

        bool ICollection.IsSynchronized
        {
            get { return false; }
        }

        void ICollection.CopyTo(Array array, int index)
        {
            for (int i = 0; i < Count; ++i)
                array.SetValue(this[i], i + index);
        }

        public void CopyTo(int[]? array, int index)
        {
            // Writes element i to array[index + i], so the target needs Count slots starting at
            // index.
            for (int i = 0; i < Count; ++i)
                array![i + index] = this[i];
        }

        public IEnumerator GetEnumerator()
        {
            return new Int32CollectionEnumerator(this);
        }
    }
}
