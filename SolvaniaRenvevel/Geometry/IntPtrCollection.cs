using System;
using System.Collections;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    /// <summary>
    /// An IntPtrCollection is a collection of pointer-sized integers (System.IntPtr).
    /// </summary>
    ///
    [Wrapper("AcGeIntPtrArray")]
    public class IntPtrCollection :
        IList, ICollection, IEnumerable
    {
        /// <summary>
        /// Native array that stores each pointer as a 64-bit value. Most members treat a null array
        /// as empty: Count is 0, Add returns -1, IndexOf returns -1 and Clear does nothing.
        /// </summary>
        private LordeLioIntPtrArray m_imp;

        #region Native object, LordeLioIntPtrArray.

        /// <summary>
        /// Wraps the given native array as is, so this collection and any other holder of that
        /// array see the same elements.
        /// </summary>
        internal IntPtrCollection(LordeLioIntPtrArray objArray)
        {
            m_imp = objArray;
        }

        internal LordeLioIntPtrArray GetImpObj()
        {
            return m_imp;
        }

        #endregion

        #region Constructors, destructors.

        /// <summary>
        /// Constructor.
        /// </summary>
        ///
        public IntPtrCollection()
        {
            m_imp = new LordeLioIntPtrArray();
        }

        /// <summary>
        /// Constructor taking an array of pointers.
        /// </summary>
        ///
        public IntPtrCollection(nint[] values)
        {
            // Each pointer is widened with ToInt64 before it is stored, so one storage format
            // serves both 32-bit and 64-bit processes.
            m_imp = new LordeLioIntPtrArray(values.Length);
            foreach (nint value in values)
            {
                m_imp.append(value.ToInt64());
            }
        }

        /// <summary>
        /// Constructor taking a capacity for the collection.
        /// </summary>
        /// <param name="capacity">The initial capacity for the collection.</param>
        ///
        public IntPtrCollection(int capacity)
        {
            m_imp = new LordeLioIntPtrArray(capacity);
        }

        /// <summary>
        /// Copies the first count pointers. If values is shorter than count, nothing is copied and
        /// the collection stays empty. Example: three values with count 2 store the first two; with
        /// count 4 they store none.
        /// </summary>
        internal IntPtrCollection(nint[] values, int count)
        {
            m_imp = new LordeLioIntPtrArray(count);
            if (values.Length < count)
                return;
            for (var index = 0; index < count; index++)
            {
                m_imp.append(values[index].ToInt64());
            }
        }
        #endregion

        #region Other function.

        /// <summary>
        /// Convert this object to an array of nint
        /// </summary>
        ///
        public nint[] ToArray()
        {
            // An empty collection yields null rather than a zero-length array, so callers must
            // check for null.
            if (m_imp is null || Count <= 0)
            {
                return null;
            }
            nint[] array = new nint[Count];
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
            int hash = Count;
            for (int i = 0; i < Count; ++i)
                hash = unchecked(hash * 31 + m_imp.at(i).GetHashCode());
            return hash;
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }
            return obj is IntPtrCollection collection && IsEqualTo(this, collection);
        }

        /// <summary>
        /// Order of checks: same reference (two nulls count as equal), then null, then Count before
        /// any native call. Next come the same native wrapper or address, and only then the
        /// element-wise native comparison.
        /// </summary>
        internal static bool IsEqualTo(IntPtrCollection a, IntPtrCollection b)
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
            LordeLioIntPtrArray arrayA = a.GetImpObj();
            LordeLioIntPtrArray arrayB = b.GetImpObj();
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
        public static bool operator ==(IntPtrCollection a, IntPtrCollection b)
        {
            return IsEqualTo(a, b);
        }

        /// <summary>
        /// operator !=
        /// </summary>
        ///
        public static bool operator !=(IntPtrCollection a, IntPtrCollection b)
        {
            return !(a == b);
        }

        #endregion

        #region IList Members

        /// <summary>
        /// The IList members unbox the object, so a value that is not a boxed nint throws
        /// InvalidCastException.
        /// </summary>
        int IList.Add(object value)
        {
            return Add((nint)value);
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
            return Contains((nint)value);
        }

        int IList.IndexOf(object value)
        {
            return IndexOf((nint)value);
        }

        void IList.Insert(int index, object value)
        {
            Insert(index, (nint)value);
        }

        void IList.Remove(object value)
        {
            Remove((nint)value);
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
            set { this[index] = (nint)value; }
        }

        /// <summary>
        /// Gets or sets a pointer at a specified index in the collection.
        /// </summary>
        ///
        public nint this[int index]
        {
            get
            {
                if (m_imp is null || index < 0 || index >= Count)
                {
                    throw new ArgumentOutOfRangeException("index");
                }
                // The stored 64-bit value becomes a pointer again. In a 32-bit process, a value
                // outside the 32-bit range makes the IntPtr constructor throw OverflowException.
                return new System.IntPtr(m_imp.at(index));
            }

            set
            {
                if (m_imp is null || index < 0 || index >= Count)
                {
                    throw new ArgumentOutOfRangeException("index");
                }
                m_imp.setAt(index, value.ToInt64());
            }
        }

        /// <summary>
        /// Inserts a pointer at the end of the collection.
        /// </summary>
        /// <param name="value">The pointer to be added.</param>
        /// <returns>The index where the pointer is added.</returns>
        ///
        public int Add(nint value)
        {
            // Returns the index reported by the native append, or -1 when there is no native
            // array.
            return m_imp?.append(value.ToInt64()) ?? -1;
        }

        /// <summary>
        /// Determines whether this collection contains a specific pointer value.
        /// </summary>
        /// <param name="value">The pointer to locate.</param>
        /// <returns>True if the object was found in the collection, false otherwise.</returns>
        ///
        public bool Contains(nint value)
        {
            return m_imp?.contains(value.ToInt64()) ?? false;
        }

        /// <summary>
        /// Searches for the specified pointer and returns the index of the first occurrence.
        /// </summary>
        /// <param name="value">The pointer to locate.</param>
        /// <returns>The index of the first occurrence. -1 if the value was not found.</returns>
        ///
        public int IndexOf(nint value)
        {
            return m_imp?.find(value.ToInt64()) ?? -1;
        }

        /// <summary>
        /// Inserts a pointer at a specified index.
        /// </summary>
        /// <param name="index">The index at which the pointer should be inserted.</param>
        /// <param name="value">The pointer to insert.</param>
        ///
        public void Insert(int index, nint value)
        {
            // Indexes from 0 to Count are accepted. Count places the pointer after the last
            // element.
            if (index < 0 || index > Count)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            m_imp?.insertAt(index, value.ToInt64());
        }

        /// <summary>
        /// Removes the first occurrence of a specific object from the collection.
        /// </summary>
        /// <param name="value">The pointer to remove.</param>
        /// 
        public void Remove(nint value)
        {
            m_imp?.remove(value.ToInt64());
        }
        #endregion

        #region ICollection Members

        /// <summary>
        /// Gets the number of elements contained in the collection.
        /// </summary>
        ///
        public int Count
        {
            get { return m_imp?.length()??0; }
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

        void ICollection.CopyTo(Array array, int index)
        {
            for (int i = 0; i < Count; ++i)
                array.SetValue(this[i], i + index);
        }

        /// <summary>
        /// Copies the entire collection to a one-dimentional pointer array, starting 
        /// at the specified index in the target array.
        /// </summary>
        /// <param name="array">
        /// The one-dimensional pointer Array that is the destination of the
        /// elements copied from Values. The Array must have zero-based
        /// indexing.
        /// </param>
        /// <param name="index">The zero-based index in array at wich coping begins. </param>
        /// 
        public void CopyTo(nint[] array, int index)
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
            return new IntPtrCollectionEnumerator(this);
        }

        #endregion

    }
}
