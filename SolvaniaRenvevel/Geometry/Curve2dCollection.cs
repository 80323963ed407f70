using System;
using System.Collections;
using System.Collections.Generic;

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    /// <summary>
    /// Represents a collection of Curve2d objects
    /// </summary>
    public sealed class Curve2dCollection : DisposableWrapper, IList
    {
        #region public constructors
        public Curve2dCollection()
        {
            // A new collection starts empty and owns its native array.
            m_imp = new LordeLioCurve2dPtrArray();
            AutoDelete = true;
        }
        #endregion
        #region public properties
        /// <summary>
        /// Determines whether items in this collection should be deleted when
		/// the collection is deleted
        /// </summary>
        public bool AutoDelete
        {
            get
            {
                // Ownership comes from the native array's own flag; a collection with no array
                // reports false.
                LordeLioCurve2dPtrArray imp = GetImpObj();
                return imp?.getIsCMemOwn() ?? false;
            }
            internal set
            {
                // When there is no native array this does nothing, so the flag cannot be set
                // before m_imp exists.
                GetImpObj()?.setIsCMemOwn(value);
            }
        }
        /// <summary>
        /// Checks whether the unmanaged object has been deleted
        /// </summary>
        public bool IsDisposed
        {
            get
            {
                // Disposed means there is no native array or its pointer is zero; both cases
                // return true.
                if ((GetImpObj()?.getGcIntPtr() ?? IntPtr.Zero) != IntPtr.Zero)
                    return false;
                return true;
            }
        }
        /// <summary>
        /// Gets the underlying unmanaged pointer to this object
        /// </summary>
        public IntPtr UnmanagedObject
        {
            get
            {
                return GetImpObj()?.getGcIntPtr() ?? IntPtr.Zero;
            }
        }        
        #endregion
        #region public methods
        /// <summary>
        /// Releases all resources used by this object
        /// </summary>
        protected override void DeleteUnmanagedObject()
        {
            // With no native array there is nothing to release.
            if (m_imp == null)
                return;
            // The native array is disposed only when this collection owns it and has not already
            // been disposed; a non-owning collection leaves it for its owner.
            if (AutoDelete)
            {
                if (!IsDisposed)
                {
                    GetImpObj()?.Dispose();
                }
            }
        }
        /// <summary>
        /// Attaches this managed object with an existing unmanaged object
        /// It is important not to abuse this method, because it can lead two managed
        /// objects pointing to same unmanaged instance.
        /// </summary>
        /// <param name="unmanagedPointer">A pointer to the unmanaged object</param>
        /// <param name="autoDelete">A boolean indicating whether to delete the unmanaged 
		/// object when this managed counterpart is garbage collected</param>
        internal override void Attach(IntPtr unmanagedPointer, bool autoDelete)
        {
            // The new native wrapper replaces m_imp, and the ownership flag is then set to match
            // autoDelete.
            m_imp = new LordeLioCurve2dPtrArray(unmanagedPointer, autoDelete);
            AutoDelete = autoDelete;
        }
        /// <summary>
        /// Determines whether this collection equals the given object
        /// </summary>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // A null argument or an object that is not a Curve2dCollection is never equal.
            Curve2dCollection other = obj as Curve2dCollection;

            if (other == null)
                return false;

            if ((object)this == (object)other)
                return true;

            // A count mismatch answers early, before any native comparison.
            if (Count != other.Count)
                return false;
            LordeLioCurve2dPtrArray otherImp = other.GetImpObj();
            LordeLioCurve2dPtrArray thisImp = GetImpObj();

            // The same native wrapper object, or both null, counts as equal.
            if ((object)otherImp == (object)thisImp)
                return true;
            if ((object)otherImp == null)
                return false;
            if ((object)thisImp == null)
                return false;

            // Two wrappers over the same native pointer are equal without comparing elements.
            if (otherImp.getGcIntPtr() == thisImp.getGcIntPtr())
                return true;
            // Otherwise equality is decided element by element by the native array.
            return otherImp.equal(thisImp);
        }
        /// <summary>
        /// Gets a hashcode for this object
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            LordeLioCurve2dPtrArray imp = GetImpObj();
            // A collection without a native array hashes to 0.
            if(imp == null)
                return 0;
            // The hash is taken from the curve count, so collections that are equal share a hash.
            return Count;
        }
        #endregion
        #region IList interface
        int System.Collections.IList.Add(object value)
        {
            // Values that are not a Curve2d reach the typed overload as null; the same conversion
            // is used by Contains, IndexOf, Insert, Remove and the indexer below.
            return Add(value as Curve2d);
        }

        /// <summary>
        /// 
        /// </summary>
        public void Clear()
        {
            GetImpObj().removeAll();
        }

        bool System.Collections.IList.Contains(object value)
        {
            return Contains(value as Curve2d);
        }

        int System.Collections.IList.IndexOf(object value)
        {
            return IndexOf(value as Curve2d);
        }

        void System.Collections.IList.Insert(int index, object value)
        {
            Insert(index, value as Curve2d);
        }

        void System.Collections.IList.Remove(object value)
        {
            Remove(value as Curve2d);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="index"></param>
        public void RemoveAt(int index)
        {
            // Valid indices run from 0 to Count - 1; anything else is rejected before the native
            // call.
            if (index < 0 || index >= Count)
                throw new ArgumentOutOfRangeException("index");

            GetImpObj().removeAt(index);
        }

        /// <summary>
        /// 
        /// </summary>
        bool System.Collections.IList.IsFixedSize
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        bool System.Collections.IList.IsReadOnly
        {
            get
            {
                return false;
            }
        }
        object System.Collections.IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                this[index] = value as Curve2d;
            }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="index"></param>
        public Curve2d this[int index]
        {
            get
            {
                // The index is range-checked here so an out-of-range read never reaches the native
                // array.
                if (index < 0 || index >= Count)
                    throw new ArgumentOutOfRangeException("index");
                // Each read makes a new non-owning wrapper over the stored native curve; the
                // collection keeps ownership, and two reads give distinct wrappers over the same
                // curve.
                return Curve2d.Create(GetImpObj().at(index).getGcIntPtr(), false);
            }
            set
            {
                // A null value is rejected before the index check.
                if (value == null)
                    throw new ArgumentNullException("value");
                if (index < 0 || index >= Count)
                    throw new ArgumentOutOfRangeException("index");
                // The slot ends up holding the curve's native object, not the managed wrapper
                // passed in.
                GetImpObj().setAt(index, value.GetImpObj());
            }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public int Add(Curve2d value)
        {
            // Returns the index the native array reports for the appended curve.
            return GetImpObj().append(value.GetImpObj());
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool Contains(Curve2d value)
        {
            return GetImpObj().contains(value.GetImpObj());
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public int IndexOf(Curve2d value)
        {
            // The position comes from the native find, matched by native object, not by managed
            // wrapper.
            return GetImpObj().find(value.GetImpObj());
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="index"></param>
        /// <param name="value"></param>
        public void Insert(int index, Curve2d value)
        {
            // Indexes from 0 to Count are accepted. Count places the curve after the last one.
            if (index < 0 || index > Count)
                throw new ArgumentOutOfRangeException("index");

            GetImpObj().insertAt(index, value.GetImpObj());
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="value"></param>
        public void Remove(Curve2d value)
        {
            GetImpObj().remove(value.GetImpObj());
        }
        #endregion
        #region ICollection interface

        /// <summary>
        /// 
        /// </summary>
        public int Count
        {
            get
            {
                // Count is 0 when there is no native array, so a disposed or empty wrapper reads
                // as empty.
                return GetImpObj()?.length() ?? 0;
            }
        }

        object System.Collections.ICollection.SyncRoot
        {
            get
            {
                // No sync object is provided; callers must lock on something else.
                return null;
            }
        }

        bool System.Collections.ICollection.IsSynchronized
        {
            get
            {
                return false;
            }
        }

        void System.Collections.ICollection.CopyTo(Array array, int index)
        {
            // The loop does no bounds check of its own; the array must have Count slots starting
            // at index, or SetValue throws.
            for (int i = 0; i < Count; i++)
            {
                // Each copied element is a fresh non-owning wrapper from the indexer.
                array.SetValue(this[i], index + i);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="array"></param>
        /// <param name="index"></param>
        public void CopyTo(Curve2d[] array, int index)
        {
            // Like the untyped copy: the target needs Count slots from index, and the elements do
            // not own their curves.
            for (int i = 0; i < Count; i++)
            {
                array.SetValue(this[i], index + i);
            }
        }
        #endregion
        #region IEnumerable interface
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public IEnumerator GetEnumerator()
        {
            // Each call starts a new enumerator positioned before the first element.
            return new Curve2dCollectionEnumerator(this);
        }
        #endregion
        #region internal constructors
        internal Curve2dCollection(IntPtr unmanagedPointer, bool autoDelete)
        {
            m_imp = new LordeLioCurve2dPtrArray(unmanagedPointer, autoDelete);
            AutoDelete = autoDelete;
        }
        internal Curve2dCollection(LordeLioCurve2dPtrArray gcImp, bool autoDelete)
        {
            m_imp = gcImp;
            AutoDelete = autoDelete;
        }
        #endregion
        #region internal methods

        internal LordeLioCurve2dPtrArray GetImpObj()
        {
            return m_imp as LordeLioCurve2dPtrArray;
        }
        #endregion
    }

    #region enumerator
    /// <summary>
    /// Walks the collection by index through its indexer; it has no version check, so changes made
    /// during enumeration change what it visits.
    /// </summary>
    internal sealed class Curve2dCollectionEnumerator : IEnumerator
    {
        private Curve2dCollection m_col;
        private int m_i;

        internal Curve2dCollectionEnumerator(Curve2dCollection collection)
        {
            m_col = collection;
            // Starts before the first element, so MoveNext must be called before Current.
            m_i = -1;
        }
        public Curve2d Current
        {
            get
            {
                // Count is read again on every access, so Current throws both before the first
                // MoveNext and after the end, and also when the collection shrinks below the
                // current position.
                if (m_i < 0 || m_i >= m_col.Count)
                    throw new InvalidOperationException();

                // Returns a new non-owning wrapper each time, not a cached object.
                return m_col[m_i];
            }
        }

        Object IEnumerator.Current
        {
            get
            {
                return Current;
            }
        }

        public bool MoveNext()
        {
            // The index advances even past the end; further calls keep returning false.
            m_i++;

            return (m_i < m_col.Count);
        }

        public void Reset()
        {
            // Goes back to the start state, so the next MoveNext yields the first element again.
            m_i = -1;
        }
    }
    #endregion
}
