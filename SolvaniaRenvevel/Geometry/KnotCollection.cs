using System;
using System.Collections;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    /// <summary>
    /// A KnotCollection stores a non-decreasing sequence of knots.
    /// </summary>
    /// 
    [Wrapper("AcGeKnotVector")]
    public sealed class KnotCollection : DisposableWrapper, IList, ICollection, IEnumerable
    {
        #region Native entity, LordeLioKnotVector.

        /// <summary>
        /// Constructor.
        /// </summary>
        /// 
        public KnotCollection()
        {
            // A new collection owns its native knot vector, which is deleted when this collection
            // is disposed.
            m_imp = new LordeLioKnotVector();
            AutoDelete = true;
        }

        /// <summary>
        /// Indicates whether this object is automatically deleted when it is out of scope.
        /// </summary>
        ///
        public bool AutoDelete
        {
            get
            {
                return GetImpObj()?.getIsCMemOwn() ?? false;
            }
            internal set
            {
                GetImpObj()?.setIsCMemOwn(value);
            }
        }

        /// <summary>
        /// Indicates whether this object has been disposed.
        /// </summary>
        /// <value>True if this object has been disposed, false if this object is valid.</value>
        ///
        public bool IsDisposed
        {
            get
            {
                // Counted as disposed when there is no native object or its address is zero.
                return (GetImpObj()?.getGcIntPtr() ?? System.IntPtr.Zero) == System.IntPtr.Zero;
            }
        }

        /// <summary>
        /// Gets the pointer to the unmanaged object.
        /// </summary>
        /// <value>The pointer to the unmanaged object.</value>
        /// 
        public nint UnmanagedObject
        {
            get
            {
                return GetImpObj()?.getGcIntPtr()??System.IntPtr.Zero;
            }
        }

        /// <summary>
        /// Delete the unmanaged object.
        /// </summary>
        ///
        protected override void DeleteUnmanagedObject()
        {
            if (m_imp is null)
                return;

            // Deletes the native vector only when this wrapper owns it and it is still live, so a
            // borrowed vector is never freed here.
            if (AutoDelete && !IsDisposed)
            {
                GetImpObj()?.Dispose();
            }
        }

        internal override void Attach(nint unmanagedPointer, bool autoDelete)
        {
            m_imp = new LordeLioKnotVector(unmanagedPointer, autoDelete);
            AutoDelete = autoDelete;
        }
        #endregion

        #region Override function, Equals()&&GetHashCode().

        public override bool Equals(object obj)
        {
            KnotCollection obj2 = obj as KnotCollection;
            if (obj2 is null)
            {
                return false;
            }

            if ((object)this == (object)obj2)
            {
                return true;
            }
            // Count is compared before the native objects are fetched, so collections of different
            // length fail without any native comparison.
            if (Count != obj2.Count)
            {
                return false;
            }
            LordeLioKnotVector a = obj2.GetImpObj();
            LordeLioKnotVector b = GetImpObj();

            if ((object)a == (object)b)
            {
                return true;
            }
            if (a is null)
            {
                return false;
            }
            if (b is null)
            {
                return false;
            }
            // Two wrappers over the same native address are equal without comparing knots.
            if (a.getGcIntPtr() == b.getGcIntPtr())
            {
                return true;
            }
            return a.isEqualTo(b);
        }

        /// <summary>
        /// Hashes the knot count, so collections that are equal share a hash. Returns 0 when there
        /// is no native object.
        /// </summary>
        public override int GetHashCode()
        {
            LordeLioKnotVector impObj = GetImpObj();
            if (impObj is null)
            {
                return 0;
            }
            return Count;
        }
        #endregion

        #region IList Members

        /// <summary>
        /// Boxed values must be doubles. A boxed int or float throws InvalidCastException on
        /// unboxing.
        /// </summary>
        int IList.Add(object value)
        {
            return Add((double)value);
        }

        /// <summary>
        /// Removes all the contents of the collection.
        /// </summary>
        ///
        public void Clear()
        {
            // Only the logical length is set to zero.
            GetImpObj().setLogicalLength(0);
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
        /// Removes an element at a specified index from the collection.
        /// </summary>
        /// 
        public void RemoveAt(int index)
        {
            if (index < 0 || index >= Count)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            GetImpObj().removeAt(index);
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
            set { this[index] = (double)value; }
        }

        /// <summary>
        /// Gets or sets a knot at a specified index in the collection.
        /// </summary>
        /// 
        public double this[int index]
        {
            get
            {
                if (index < 0 || index >= Count)
                {
                    throw new ArgumentOutOfRangeException("index");
                }
                return GetImpObj().getValueAt(index);
            }
            set
            {
                if (index < 0 || index >= Count)
                {
                    throw new ArgumentOutOfRangeException("index");
                }
                // The setter writes the eight bytes of the double straight into the native
                // element, in the machine's byte order, rather than through a native setter.
                nint buf = GetImpObj().getPointerAt(index);
                // A zero element address is reported as a bad index.
                if (buf == System.IntPtr.Zero)
                {
                    throw new ArgumentOutOfRangeException("index");
                }
                Marshal.Copy(BitConverter.GetBytes(value), 0, buf, sizeof(double));
            }
        }

        /// <summary>
        /// Adds the specified double at the end of the collection.
        /// </summary>
        /// <param name="value">The double value to be added.</param>
        /// <returns>The index where the double value is inserted.</returns>
        ///
        public int Add(double value)
        {
            return GetImpObj().append(value);
        }

        /// <summary>
        /// Determines whether this collection contains a specified double value.
        /// </summary>
        /// <param name="value">The value to locate.</param>
        /// <returns>True if the value was found in the collection, false otherwise.</returns>
        ///
        public bool Contains(double value)
        {
            return GetImpObj().contains(value);
        }

        /// <summary>
        /// Searches for the specified double value and returns the index of the first occurrence.
        /// </summary>
        /// <param name="value">The doubel value to locate.</param>
        /// <returns>Index of the first occurrence. -1 if the value was not found.</returns>
        ///
        public int IndexOf(double value)
        {
            // Matching uses the tolerance, not exact equality: the first knot whose distance from
            // value is strictly below the tolerance is returned. Example: with tolerance 1e-9 and
            // knots {0, 0, 1}, IndexOf(1.0000000005) returns 2 and IndexOf(0) returns 0. A
            // tolerance of zero matches nothing.
            double eps = GetImpObj().tolerance();
            for (int i = 0; i < GetImpObj().length(); i++)
            {
                if (Math.Abs(GetImpObj().getValueAt(i) - value) < eps)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Adds the specified element at the specified index of the collection.
        /// </summary>
        /// <param name="index">The index at which the element should be inserted.</param>
        /// <param name="value">The double to insert.</param>
        /// 
        public void Insert(int index, double value)
        {
            GetImpObj().insertAt(index, value);
        }

        /// <summary>
        /// Removes the first occurrence of a specific value from the collection.
        /// </summary>
        /// <param name="value">The value to remove.</param>
        /// 
        public void Remove(double value)
        {
            // Uses the same tolerance match as IndexOf and removes only the first matching knot.
            // When nothing matches, the collection is left unchanged.
            int index = IndexOf(value);
            if (index >= 0)
            {
                GetImpObj().removeAt(index);
            }
        }
        #endregion

        #region ICollection Members

        /// <summary>
        /// Gets the number of elements contained in the collection.
        /// </summary>
        ///
        public int Count
        {
            get { return GetImpObj()?.length() ?? 0; }
        }

        object ICollection.SyncRoot
        {
            get { return null; }
        }

        bool ICollection.IsSynchronized
        {
            get { return false; }
        }

        void ICollection.CopyTo(System.Array array, int index)
        {
            for (int i = 0; i < Count; ++i)
                array.SetValue(this[i], index + i);
        }

        /// <summary>
        /// Copies the entire collection to a one-dimentional double array, starting 
        /// at the specified index in the target array.
        /// </summary>
        /// <param name="array">
        /// The one-dimensional double Array that is the destination of the
        /// elements copied from Values. The Array must have zero-based
        /// indexing.
        /// </param>
        /// <param name="index">The zero-based index in array at wich coping begins. 
        /// </param>
        /// 
        public void CopyTo(double[] array, int index)
        {
            // The destination needs index + Count slots, and each value is stored through
            // SetValue.
            for (int i = 0; i < Count; ++i)
                array.SetValue(this[i], index + i);
        }
        #endregion

        #region IEnumberable Members

        /// <summary>
        /// Returns an enumerator that can iterate through the collection.
        /// </summary>
        ///
        public IEnumerator GetEnumerator()
        {
            return new KnotCollectionEnumerator(this);
        }

        #endregion

        #region Other functions.

        /// <summary>
        /// Gets the end parameter of the knots' range.
        /// </summary>
        ///
        public double EndParameter
        {
            get { return GetImpObj().endParam(); }
        }

        /// <summary>
        /// Gets the start parameter of the knots' range.
        /// </summary>
        ///
        public double StartParameter
        {
            get { return GetImpObj().startParam(); }
        }

        /// <summary>
        /// Gets or sets the tolerance used for the knots.
        /// </summary>
        ///
        public double Tolerance
        {
            get { return GetImpObj().tolerance(); }
            set { GetImpObj().setTolerance(value); }
        }

        /// <summary>
        /// Gets the number of Intervals. It contains one interval for each distinct knot value,
        /// plus 2 possibly zero intervals at the beginning and end.
        /// </summary>
        ///
        public int NumberOfIntervals
        {
            get { return GetImpObj().numIntervals(); }
        }

        /// <summary>
        /// Determines whether the specified knot is on this knot sequence.
        /// </summary>
        /// <param name="knot">The specified knot.</param>
        /// <returns>True if the specified real number is on the knot sequence, false otherwise.</returns>
        /// 
        public bool IsOn(double knot)
        {
            return GetImpObj().isOn(knot);
        }

        /// <summary>
        /// Returns the distinct values in the sequence of knots. Multiple times that occur in this knot
        /// sequency are represented by just one element in the returned sequence.
        /// </summary>
        /// <returns>Returns the collection of the distinct double values.</returns>
        /// 
        public DoubleCollection GetDistinctKnots()
        {
            LordeLioDoubleArray pDoubles = new LordeLioDoubleArray();
            GetImpObj().getDistinctKnots(pDoubles);
            return new DoubleCollection(pDoubles);
        }

        /// <summary>
        /// Splits one KnotCollection into two KnotCollections.
        /// </summary>
        /// <param name="parameter">A parameter at which to split.</param>
        /// <param name="multiplicityLast">The multiplicity of the last knot in the first collection multiplicityAfter.
        /// Must be within <see cref="Solvania.Renvevel.Geometry.NurbsDegree"/> of LAST_KNOT on entry,
        /// which refers to the last knot value when splinted. The multiplicity cannot be zero.</param>
        /// <param name="multiplicityFirst">The initial multiplicity of the first knot
        /// in the second collection splitAfterSpline.
        /// Must be within <see cref="Solvania.Renvevel.Geometry.NurbsDegree"/> of LAST_KNOT on entry. 
        /// The multiplicity cannot be zero.</param>
        /// <returns>The two resulting knot collections.</returns>
        /// 
        public KnotCollection[] Split(double parameter, int multiplicityLast, int multiplicityFirst)
        {
            // Both halves start as new native knot vectors that the native split fills. The
            // returned collections own them.
            LordeLioKnotVector splitFront = new LordeLioKnotVector();
            LordeLioKnotVector splitBack = new LordeLioKnotVector();
            GetImpObj().split(parameter, splitFront, multiplicityLast, splitBack, multiplicityFirst);
            return new KnotCollection[] { new KnotCollection(splitFront, true), new KnotCollection(splitBack, true) };
        }

        /// <summary>
        /// Gets the interval that a knot is in.
        /// </summary>
        /// 
        public int GetInterval(int order, double parameter, out Interval interval)
        {
            // interval is always a new owned Interval that the native call fills. The returned int
            // is passed through unchanged from the native getInterval.
            interval = new Interval();
            return GetImpObj().getInterval(order, parameter, interval.GetImpObj());
        }

        /// <summary>
        ///  Gets the multiplicity of the knot at index i.
        /// </summary>
        /// <param name="i">The index.</param>
        /// <returns>The multiplicity of the ith knot.</returns>
        ///
        public int GetMultiplicityAt(int i)
        {
            return GetImpObj().multiplicityAt(i);
        }

        /// <summary>
        /// Reverses the knot collection.
        /// </summary>
        ///
        public void Reverse()
        {
            GetImpObj().reverse();
        }

        /// <summary>
        /// Sets the range of the knot collection to a new range. This prevents from creating a
        /// clone of this collection.
        /// </summary>
        /// <param name="lower">The lower bound of the range to set.</param>
        /// <param name="upper">The upper bound of the range to set.</param>
        /// 
        public void SetRange(double lower, double upper)
        {
            GetImpObj().setRange(lower, upper);
        }
        #endregion

        #region Internal methods.

        /// <summary>
        /// Wraps a native pointer. autoDelete decides whether disposing this collection deletes the
        /// native vector.
        /// </summary>
        internal KnotCollection(nint unmanagedPointer, bool autoDelete)
        {
            m_imp = new LordeLioKnotVector(unmanagedPointer, autoDelete);
            AutoDelete = autoDelete;
        }

        /// <summary>
        /// Takes the given native vector as is and sets its ownership flag from autoDelete.
        /// </summary>
        internal KnotCollection(LordeLioKnotVector gcImp, bool autoDelete)
        {
            m_imp = gcImp;
            AutoDelete = autoDelete;
        }

        internal LordeLioKnotVector GetImpObj()
        {
            return m_imp as LordeLioKnotVector;
        }
        #endregion
    }
}
