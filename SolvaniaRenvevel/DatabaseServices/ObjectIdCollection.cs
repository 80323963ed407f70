using System;
using System.Collections;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// This class represents an array of ObjectIds.
    /// </summary>
    [Wrapper("AcDbObjectIdArray")]
    public sealed class ObjectIdCollection : DisposableWrapper, IList
    {
        #region IList Members
        /// <summary>
        /// The non-generic IList members cast to ObjectId, so a value of any other type throws
        /// InvalidCastException.
        /// </summary>
        int IList.Add(Object value)
        {
            return Add((ObjectId)value);
        }

        /// <summary>
        /// Removes all element from the ObjectIdArray
        /// </summary>
        public void Clear()
        {
            GetImpObj().removeAll();
        }

        bool IList.Contains(Object value)
        {
            return Contains((ObjectId)value);
        }

        int IList.IndexOf(Object value)
        {
            return IndexOf((ObjectId)value);
        }

        void IList.Insert(int index, Object value)
        {
            Insert(index, (ObjectId)value);
        }

        void IList.Remove(Object value)
        {
            Remove((ObjectId)value);
        }

        /// <summary>
        /// remove an element at the specified position.
        /// </summary>
        /// <param name="index">The index at which to remove the ObjectIdCollection's element</param>
        public void RemoveAt(int index)
        {
            GcDbObjectIdArray pImpObj = GetImpObj();

            // A disposed collection has no native array, so every index counts as out of range.
            if (pImpObj == null ||
                index < 0 ||
                index >= pImpObj.length())
                throw new System.ArgumentOutOfRangeException("index");

            pImpObj.removeAt(index);
        }

        bool IList.IsFixedSize
        {
            get { return false; }
        }

        bool IList.IsReadOnly
        {
            get { return false; }
        }

        System.Object IList.this[int index]
        {
            // The getter boxes the ObjectId; the setter unboxes and throws on a value of another
            // type.
            get {return this[index]; }
            set {this[index] = (ObjectId)value; }
        }
        #endregion IList Members


        /// <summary>
        ///  The number of elements in the collection
        /// </summary>
        public int Count
        {
            get
            {
                GcDbObjectIdArray imp = GetImpObj();
                // A collection with no native array reports zero items rather than throwing.
                return imp == null ? 0 : imp.length();
            }
        }

        #region IList Members
        bool System.Collections.ICollection.IsSynchronized
        {
            get
            {
                return false;
            }
        }

        object System.Collections.ICollection.SyncRoot
        {
            get
            {
                return null;
            }
        }

        void System.Collections.ICollection.CopyTo(System.Array array, int index)
        {
            // Count is read on every pass, and the target slot is offset by index; with index 2,
            // item 0 lands in array[2].
            for (int i = 0; i < Count; i++)
                array.SetValue(this[i], i + index);
        }

        /// <summary>
        /// Returns an enumerator that can iterate through the ObjectIdCollection.
        /// </summary>
        /// <returns>An IEnumerator for the entire ObjectIdCollection.</returns>
        public System.Collections.IEnumerator GetEnumerator()
        {
            // The enumerator reads the live native array, so adding or removing items while
            // enumerating changes what it yields.
            return new ObjectIdEnumerator(GetImpObj());
        }
        #endregion
        #region RXObject methods

        /// <summary>
        /// Get or set the AutoDelete property for this object. If AutoDelete is
        /// true, the underlaying unmanaged object is deleted when the .NET runtime
        /// destroys this object. Be careful about setting this to false in those
        /// cases where you neglect to delete the underlying object somewhere else,
        /// such as in an unmanaged caller of your managed code. This will cause a
        /// memory leak, as the underlying object in memory will never be destroyed.
        /// Here's an example of how you can use this property to implement code 
        /// which is maintainable and performant (i.e. no managed objects allocated
        /// on the stack):
        /// 
        /// ObjectIdCollection collection = new ObjectIdCollection();
        /// 
        /// try
        /// {
        ///     // do something with the collection object
        /// }
        /// finally
        /// {
        ///     collection.Dispose();
        /// }
        /// </summary>
        public bool AutoDelete
        {
            get
            {
                GcDbObjectIdArray imp = GetImpObj();
                // A collection with no native array reports false, as nothing is owned.
                return imp == null ? false : imp.getIsCMemOwn();
            }

            internal set
            {
                GcDbObjectIdArray imp = GetImpObj();

                if (imp != null)
                    imp.setIsCMemOwn(value);
            }
        }
        #endregion

        #region DisposableWrapper Members
        /// <summary>
        /// Determines if the underlying unmanaged object has been disposed
        /// </summary>
        public bool IsDisposed
        {
            get
            {
                GcDbObjectIdArray wrapper = GetImpObj();
                // Disposed means either no native wrapper or a wrapper whose native pointer is
                // zero.
                return (((wrapper != null ? wrapper.getGcIntPtr() : IntPtr.Zero) == IntPtr.Zero) ? true : false);
            }
        }

        public IntPtr UnmanagedObject
        {
            get
            {
                GcDbObjectIdArray wrapper = GetImpObj();
                return wrapper == null ? IntPtr.Zero : wrapper.getGcIntPtr();
            }
        }

        protected override void DeleteUnmanagedObject()
        {
            if (m_imp == null)
                return;

            // The native array is freed only when this wrapper owns it and it is not already gone,
            // so shared arrays survive disposal.
            if (AutoDelete && !IsDisposed)
            {
                GcDbObjectIdArray imp = GetImpObj();
                if (imp != null)
                    imp.Dispose();
            }
        }

        internal override void Attach(System.IntPtr unmanagedPointer, bool autoDelete)
        {
            m_imp = new GcDbObjectIdArray(unmanagedPointer, autoDelete);
            // Ownership is set after the wrapper exists, because the AutoDelete setter does
            // nothing while the native array is null.
            AutoDelete = autoDelete;
        }
        #endregion

        public override bool Equals(object obj)
        {
            ObjectIdCollection rhs = obj as ObjectIdCollection;

            if (rhs == null)
                return false;

            // Reference equality of the managed wrappers, tested before any native comparison.
            if (this == rhs)
                return true;

            GcDbObjectIdArray lIds = rhs.GetImpObj();
            GcDbObjectIdArray rIds = GetImpObj();

            // If both are null, they are equal. This is comparing the handles of the
            // underlying GcDbId, not the handles of the DbObject in ObjectId.
            //
            if (lIds == rIds)
                return true;

            // If either one is null, but the other one is not, then they
            // are not equal.
            //
            if (lIds == null)
                return false;

            if (rIds == null)
                return false;

            //
            // If a and b point at the same memory, then
            // they are equal.
            //
            if (lIds.getGcIntPtr() == rIds.getGcIntPtr())
                return true;

            // Past this point both arrays exist and are distinct, so comparison is by length and
            // then item by item in order; the same ids in another order compare unequal.
            int lIdsLen = lIds.length();
            int rIdsLen = rIds.length();

            // If they have differing lengths, then they are
            // not equal.
            //
            if (lIdsLen != rIdsLen)
                return false;

            //
            // For every element in a, if the element in b is
            // not the same, then return false. 
            //
            for (int i = 0; i < lIdsLen; i++)
            {
                GcDbObjectId lId = lIds.at(i);
                GcDbObjectId rId = rIds.at(i);
                if (lId.equal(rId) == false)
                    return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            GcDbObjectIdArray p = GetImpObj();
            // The hash comes from the native pointer, so two distinct arrays that Equals reports
            // equal by content can hash differently.
            return p == null ? 0 : p.getGcIntPtr().GetHashCode();
        }

        #region ObjectIdCollection constructors
        /// <summary>
        /// Constructs a new empty ObjectIdCollection.
        /// </summary>
        public ObjectIdCollection()
        {
            m_imp = new GcDbObjectIdArray();
            // A new collection owns its native array and frees it on disposal.
            AutoDelete = true;
        }

        /// <summary>
        /// Constructs a new ObjectIdCollection containing the specified ObjectIds.
        /// </summary>
        /// <param name="values">The ObjectIds to add to this collection.</param>
        public ObjectIdCollection(ObjectId[] values)
        {
            // The native array is sized to the input up front; a null input array throws
            // NullReferenceException on Length.
            m_imp = new GcDbObjectIdArray(values.Length);
            AutoDelete = true;

            for (int i = 0; i < values.Length; i++)
                GetImpObj().append(values[i].GetImpObj());
        }

        internal ObjectIdCollection(GcDbObjectIdArray idArray, bool autoDelete)
        {
            m_imp = idArray;
            // Ownership follows the caller, so a native array owned elsewhere is not freed here.
            AutoDelete = autoDelete;
        }
        #endregion

        #region ObjectIdCollection properties
        internal GcDbObjectIdArray GetImpObj()
        {
            return m_imp as GcDbObjectIdArray;
        }
        #endregion

        #region ObjectIdCollection methods
        /// <summary>
        /// Copies the ObjectIdCollection to the specified array.
        /// </summary>
        /// <param name="a">The array to receive the ObjectIdCollection.</param>
        /// <param name="index">The index in the array at which copying starts.</param>
        public void CopyTo(ObjectId[] a, int index)
        {
            // Uses SetValue, so an array too short for Count items plus index throws at the first
            // slot past its end.
            for (int i = 0; i < Count; i++)
                a.SetValue(this[i], i + index);
        }
        #endregion

        #region IList Members
        /// <summary>
        /// Returns or sets the ObjectId at the specified position.
        /// </summary>
        public ObjectId this[int index]
        {
            get
            {
                GcDbObjectIdArray pImpObj = GetImpObj();
                if (pImpObj == null ||
                    index < 0 ||
                    index >= Count)
                    throw new System.ArgumentOutOfRangeException("index");

                // Each read wraps a fresh ObjectId around the native id at that index.
                return new ObjectId(pImpObj.at(index));
            }
            set
            {
                GcDbObjectIdArray pImpObj = GetImpObj();
                if (pImpObj == null ||
                    index < 0 ||
                    index >= Count)
                    throw new System.ArgumentOutOfRangeException("index");

                pImpObj.setAt(index, value.GetImpObj());
            }
        }
        #endregion



        #region ICollection Members

        /// <summary>
        /// Adds a specified ObjectId to an ObjectIdCollection(array with enlarging ability).
        /// </summary>
        /// <param name="value">The ObjectId to add.</param>
        /// <returns>The index of the added ObjectId.</returns>
        public int Add(ObjectId value)
        {
            // Returns the index the native array gives for the appended id; duplicates are
            // allowed.
            return GetImpObj().append(value.GetImpObj());
        }

        /// <summary>
        /// Determines if a specified ObjectId is a member of the collection.
        /// </summary>
        /// <param name="value">The ObjectId to look for.</param>
        /// <returns>True if the ObjectId is a member of the collection; otherwise false.</returns>
        public bool Contains(ObjectId value)
        {
            return GetImpObj().contains(value.GetImpObj());
        }

        /// <summary>
        /// Searches for the specified ObjectId and returns the zero-based index of the first occurrence within the ObjectIdCollection.
        /// </summary>
        /// <param name="value">The ObjectId to locate in ObjectIdCollection.</param>
        /// <returns>The zero-based index of the first occurrence of ObjectId in the ObjectIdCollection.</returns>
        public int IndexOf(ObjectId value)
        {
            // A disposed collection returns -1 rather than throwing.
            return GetImpObj() == null ? -1 : GetImpObj().find(value.GetImpObj());
        }

        /// <summary>
        /// Inserts an element into the ObjectIdCollection at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which value should be inserted.</param>
        /// <param name="value">The ObjectId to insert.</param>
        public void Insert(int index, ObjectId value)
        {
            GcDbObjectIdArray imp = GetImpObj();

            // Indexes from 0 to Count are accepted. Count places the id after the last one.
            if (imp == null ||
                index < 0 ||
                index > imp.length())
                throw new System.ArgumentOutOfRangeException("index");

            imp.insertAt(index, value.GetImpObj());
        }

        /// <summary>
        /// Removes an ObjectId from the ObjectIdCollection.
        /// </summary>
        /// <param name="value">The ObjectId to remove from the collection.</param>
        public void Remove(ObjectId value)
        {
            GcDbObjectIdArray imp = GetImpObj();

            // Removing from a disposed collection does nothing.
            if (imp != null)
                imp.remove(value.GetImpObj());
        }

        #endregion



    }

}
