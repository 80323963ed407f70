using System;
using System.Collections;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    /// <summary>
    /// An IntegerCollection is a collection of 32-bit integers.
    /// </summary>
    ///
    [Wrapper("AcGeIntArray")]
    public class IntegerCollection :
        IList, ICollection, IEnumerable
    {
        /// <summary>
        /// Native array that holds the elements; every member forwards to it. Most members treat a
        /// null array as an empty collection: Count is 0, Add returns -1, IndexOf returns -1 and
        /// Clear does nothing.
        /// </summary>
        private LordeLioIntArray m_imp;

        #region Native object, LordeLioInteArray.

        /// <summary>
        /// Wraps the given native array as is, so this collection and any other holder of that
        /// array see the same elements.
        /// </summary>
        internal IntegerCollection(LordeLioIntArray objArray)
        {
            m_imp = objArray;
        }

        internal LordeLioIntArray GetImpObj()
        {
            return m_imp;
        }

        #endregion

        #region Constructors, destructors.

        /// <summary>
        /// Constructor.
        /// </summary>
        ///
        public IntegerCollection()
        {
            m_imp = new LordeLioIntArray();
        }

        /// <summary>
        /// Constructor taking an array of integer.
        /// </summary>
        ///
        public IntegerCollection(int[] values)
        {
            // Capacity is reserved up front, then each value is appended in order. values must not
            // be null.
            m_imp = new LordeLioIntArray(values.Length);
            foreach (var value in values)
            {
                m_imp.append(value);
            }
        }

        /// <summary>
        /// Constructor taking a capacity for the collection.
        /// </summary>
        /// <param name="capacity">The initial capacity for the collection.</param>
        ///
        public IntegerCollection(int capacity)
        {
            m_imp = new LordeLioIntArray(capacity);
        }

        /// <summary>
        /// Copies the first count values. If values holds fewer than count items, nothing is copied
        /// and the collection stays empty with capacity count. Example: values {1, 2, 3} with count
        /// 2 gives {1, 2}; with count 5 it gives an empty collection.
        /// </summary>
        internal IntegerCollection(int[] values, int count)
        {
            m_imp = new LordeLioIntArray(count);
            if (values.Length < count)
                return;
            for (var index = 0; index < count; index++)
            {
                m_imp.append(values[index]);
            }
        }

        #endregion

        #region Other function.

        /// <summary>
        /// Convert this object to an array of int
        /// </summary>
        ///
        public int[] ToArray()
        {
            // An empty collection yields null rather than a zero-length array, so callers must
            // check for null.
            if (m_imp == null || Count <= 0)
            {
                return null;
            }
            int[] array = new int[Count];
            CopyTo(array, 0);
            return array;
        }
        #endregion

        #region Ovveride function, GetHashCode() && Equals()

        /// <summary>
        /// Hashes the contents of the collection.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 17;
            for (int i = 0; i < Count; ++i)
                hash = unchecked(hash * 31 + this[i]);
            return hash;
        }
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            return obj is IntegerCollection collection && IsEqualTo(this, collection);
        }

        /// <summary>
        /// Order of checks: same reference (two nulls count as equal), then null, then a cheap
        /// Count comparison before any native call. Next come the same native wrapper or the same
        /// native address. Only after all of these does the element-wise native comparison run.
        /// </summary>
        internal static bool IsEqualTo(IntegerCollection a, IntegerCollection b)
        {
            if ((object)a == (object)b)
            {
                return true;
            }
            if (a is null || b is null)
            {
                return false;
            }
            if (a.Count != b.Count)
            {
                return false;
            }
            LordeLioIntArray arrayA = a.GetImpObj();
            LordeLioIntArray arrayB = b.GetImpObj();
            if ((object)arrayA == (object)arrayB)
            {
                return true;
            }
            if (arrayA is null || arrayB is null)
            {
                return false;
            }
            if (arrayA.getGcIntPtr() == arrayB.getGcIntPtr())
            {
                return true;
            }
            return arrayA.equal(arrayB);
        }


        /// <summary>
        /// operator ==
        /// </summary>
        ///
        public static bool operator ==(IntegerCollection a, IntegerCollection b)
        {
            return IsEqualTo(a, b);
        }

        /// <summary>
        /// operator !=
        /// </summary>
        ///
        public static bool operator !=(IntegerCollection a, IntegerCollection b)
        {
            return !(a == b);
        }

        #endregion

        #region IList Members
        /// <summary>
        /// The IList members unbox the object, so a value that is not a boxed int throws
        /// InvalidCastException.
        /// </summary>
        int IList.Add(object value)
        {
            return Add((int)value);
        }

        /// <summary>
        /// Removes all the contents of the collection.
        /// </summary>
        ///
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

        /// <summary>
        /// Removes an element at a specified index from the collection.
        /// </summary>
        /// 
        public void RemoveAt(int index)
        {
            // Valid indexes run from 0 to Count - 1. Anything else, or a missing native array,
            // throws ArgumentOutOfRangeException.
            if (m_imp is null || index < 0 || index >= m_imp.length())
            {
                throw new ArgumentOutOfRangeException("index");
            }
            m_imp.removeAt(index);
        }

        /// <summary>
        /// Indicates whether or not the list has fixed size.
        /// </summary>
        /// <value>False.</value>
        /// 
        bool IList.IsFixedSize
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Indicates whether or not the list is readonly.
        /// </summary>
        /// <value>False.</value>
        /// 
        bool IList.IsReadOnly
        {
            get
            {
                return false;
            }
        }

        object IList.this[int index]
        {
            get { return this[index]; }
            set { this[index] = (int)value; }
        }

        /// <summary>
        /// Gets or sets an integer at a specified index in the collection.
        /// </summary>
        ///
        public int this[int index]
        {
            get
            {
                if (m_imp is null || index < 0 || index >= Count)
                {
                    throw new ArgumentOutOfRangeException("index");
                }
                return m_imp.at(index);
            }

            set
            {
                if (m_imp is null || index < 0 || index >= Count)
                {
                    throw new ArgumentOutOfRangeException("index");
                }
                m_imp.setAt(index, value);
            }
        }

        /// <summary>
        /// Inserts an integer at the end of the collection.
        /// </summary>
        /// <param name="value">The integer to be added.</param>
        /// <returns>The index where the integer is added.</returns>
        ///
        public int Add(int value)
        {
            // Returns the index reported by the native append, or -1 when there is no native
            // array.
            return m_imp?.append(value) ?? -1;
        }

        /// <summary>
        /// Determines whether this collection contains a specific integer value.
        /// </summary>
        /// <param name="value">The integer to locate.</param>
        /// <returns>True if the object was found in the collection, false otherwise.</returns>
        ///
        public bool Contains(int value)
        {
            return m_imp?.contains(value) ?? false;
        }

        /// <summary>
        /// Searches for the specified integer and returns the index of the first occurrence.
        /// </summary>
        /// <param name="value">The integer to locate.</param>
        /// <returns>The index of the first occurrence. -1 if the value was not found.</returns>
        ///
        public int IndexOf(int value)
        {
            return m_imp?.find(value) ?? -1;
        }

        /// <summary>
        /// Inserts an integer at a specified index.
        /// </summary>
        /// <param name="index">The index at which the integer should be inserted.</param>
        /// <param name="value">The integer to insert.</param>
        ///
        public void Insert(int index, int value)
        {
            // Indexes from 0 to Count are accepted. Count places the value after the last element.
            if (index < 0 || index > m_imp.length())
            {
                throw new ArgumentOutOfRangeException("index");
            }
            m_imp?.insertAt(index, value);
        }

        /// <summary>
        /// Removes the first occurrence of a specific object from the collection.
        /// </summary>
        /// <param name="value">The integer to remove.</param>
        /// 
        public void Remove(int value)
        {
            m_imp?.remove(value);
        }
        #endregion

        #region ICollection Members

        /// <summary>
        /// Gets the number of elements contained in the collection.
        /// </summary>
        ///
        public int Count
        {
            get { return m_imp?.length() ?? 0; }
        }

        /// <summary>
        /// No synchronization object is offered, so callers sharing the collection across threads
        /// must lock on something else.
        /// </summary>
        object ICollection.SyncRoot
        {
            get { return null; }
        }

        bool ICollection.IsSynchronized
        {
            get { return false; }
        }

        /// <summary>
        /// The destination needs room for Count elements starting at index. Each value is boxed by
        /// SetValue.
        /// </summary>
        void ICollection.CopyTo(Array array, int index)
        {
            for (int i = 0; i < Count; ++i)
                array.SetValue(this[i], i + index);
        }

        /// <summary>
        /// Copies the entire collection to a one-dimentional int array, starting 
        /// at the specified index in the target array.
        /// </summary>
        /// <param name="array">
        /// The one-dimensional int Array that is the destination of the
        /// elements copied from Values. The Array must have zero-based
        /// indexing.
        /// </param>
        /// <param name="index">The zero-based index in array at wich coping begins. </param>
        /// 
        public void CopyTo(int[] array, int index)
        {
            // The destination needs index + Count slots. A shorter array throws
            // IndexOutOfRangeException after the elements that fit have been written.
            for (int i = 0; i < Count; ++i)
                array[i + index] = this[i];
        }
        #endregion

        #region IEnumberable Members

        /// <summary>
        /// Returns an enumerator that can iterate through the collection.
        /// </summary>
        ///
        public IEnumerator GetEnumerator()
        {
            return new IntegerCollectionEnumerator(this);
        }

        #endregion

    }
}
