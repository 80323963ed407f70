/*
 * Presents a LordeLioDoubleArray as a .NET IList of double, forwarding every read, write, search
 * and removal to the wrapped m_imp object, which holds all element data. Equality is approximate:
 * after cheap identity, null and count checks, elements are compared pairwise within an absolute
 * tolerance of 1e-15, while the hash uses only the count. The object-typed IList members unbox to
 * double and call the typed overloads.
 */
using System;
using System.Collections;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    /// <summary>
    /// DoubleCollection
    /// </summary>
    [Wrapper("AcGeDoubleArray")]
    public class DoubleCollection : IList
    {
        private LordeLioDoubleArray m_imp;

        /// <summary>
        /// Adopts objArray without copying, so edits made through this wrapper are seen by anyone
        /// else holding that array.
        /// </summary>
        internal DoubleCollection(LordeLioDoubleArray objArray)
        {
            m_imp = objArray;
        }

        public DoubleCollection()
        {
            m_imp = new LordeLioDoubleArray();
        }

        public DoubleCollection(double[] values)
        {
            m_imp = new LordeLioDoubleArray(values.Length);
            foreach (var v in values)
                m_imp.append(v);
        }

        public DoubleCollection(int capacity)
        {
            m_imp = new LordeLioDoubleArray(capacity);
        }

        /// <summary>
        /// Copies the first count values; when values holds fewer than count items nothing is
        /// copied, so values of length 2 with count 3 gives Count 0.
        /// </summary>
        internal DoubleCollection(double[] values, int count)
        {
            m_imp = new LordeLioDoubleArray(count);
            if (values.Length < count)
                return;

            for (int i = 0; i < count; ++i)
                m_imp.append(values[i]);
        }

        public double[]? ToArray()
        {
            // An empty collection yields null rather than a zero-length array, so callers must
            // check the result.
            if (m_imp == null || this.Count <= 0)
            {
                return null;
            }

            double[] array = new double[this.Count];
            CopyTo(array, 0);
            return array;
        }

        internal LordeLioDoubleArray GetImpObj()
        {
            return m_imp;
        }

        /// <summary>
        /// The hash is taken from the element count, not from the element values, so collections
        /// that are equal within tolerance share a hash.
        /// </summary>
        public override int GetHashCode()
        {
            return Count.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            var o = obj as DoubleCollection;
            // Any argument that is not a DoubleCollection compares unequal, including a double[]
            // with the same values.
            return o != null && IsEqualTo(this, o, (double)1.0000000000000001E-15);
        }

        /// <summary>
        /// Shortcuts run from cheapest to costliest: same wrapper, either null, unequal counts,
        /// same m_imp, matching getGcIntPtr values; only then are elements walked, failing on the
        /// first difference beyond tolerance in either direction. With tolerance 1e-15, {0.0}
        /// against {5e-16} is equal, while {0.0} against {2e-15} is not.
        /// </summary>
        internal static bool IsEqualTo(DoubleCollection a, DoubleCollection b, double tolerance)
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

            // Counts already match here, so b.Count bounds both arrays.
            var length = b.Count;
            for (int i = 0; i < length; ++i)
            {
                var delta = a_imp.at(i) - b_imp.at(i);
                if (delta > tolerance || delta < -tolerance)
                {
                    return false;
                }
            }

            return true;
        }

        public static bool operator ==(DoubleCollection a, DoubleCollection b)
        {
            // These checks make null == null true and keep a null operand from reaching IsEqualTo.
            if ((object)a == (object)b)
                return true;

            if ((object)a == null)
                return false;

            if ((object)b == null)
                return false;

            return IsEqualTo(a, b, (double)1.0000000000000001E-15);
        }

        public static bool operator !=(DoubleCollection a, DoubleCollection b)
        {
            return !(a == b);
        }

        /// <summary>
        /// A boxed int or float throws InvalidCastException at this unboxing cast.
        /// </summary>
        int IList.Add(object value)
        {
            return Add((double)value);
        }

        public void Clear()
        {
            m_imp?.removeAll();
        }

        bool IList.Contains(object value)
        {
            return Contains((double)value);
        }

        int IList.IndexOf(object value)
        {
            return IndexOf((double)value);
        }

        void IList.Insert(int index, object value)
        {
            Insert(index, (double)value);
        }

        void IList.Remove(object value)
        {
            Remove((double)value);
        }

        /// <summary>
        /// Valid indices run from 0 to Count - 1; anything else throws before m_imp is touched.
        /// </summary>
        public void RemoveAt(int index)
        {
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
            set { this[index] = (double)value; }
        }

        /// <summary>
        /// Both accessors use the same bounds rule as RemoveAt, so writing past the end throws
        /// instead of growing the array.
        /// </summary>
        public double this[int index]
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

        public int Add(double value)
        {
            // Passes on the result of append, or -1 when there is no m_imp.
            return m_imp?.append(value) ?? -1;
        }

        public bool Contains(double value)
        {
            return m_imp?.contains(value) ?? false;
        }

        public int IndexOf(double value)
        {
            return m_imp?.find(value) ?? -1;
        }

        public void Insert(int index, double value)
        {
            // Index may equal the current length, which places value at the end; with three
            // elements, index 3 is accepted and index 4 throws.
            if (index < 0 || index > m_imp.length())
                throw new ArgumentOutOfRangeException("index");

            m_imp?.insertAt(index, value);
        }

        public void Remove(double value)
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
            // Reads each element through the bounds-checked indexer and writes it at index + i, so
            // the destination needs Count slots from index onward.
            for (int i = 0; i < Count; ++i)
                array.SetValue(this[i], i + index);
        }

        public void CopyTo(double[]? array, int index)
        {
            for (int i = 0; i < Count; ++i)
                array![i + index] = this[i];
        }

        public IEnumerator GetEnumerator()
        {
            return new DoubleCollectionEnumerator(this);
        }
    }
}
