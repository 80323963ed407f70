using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    /// <summary>
    /// An Interval objects represents an interval of real numbers (one-dimensional).
    /// </summary>
    ///
    [Wrapper("AcGeInterval")]
    public sealed class Interval : DisposableWrapper
    {
        #region Native entity, LordeLioInterval.

        /// <summary>
        /// Takes the given native interval as is. autoDelete sets its ownership flag, which decides
        /// whether disposing this wrapper deletes the native object.
        /// </summary>
        internal Interval(LordeLioInterval other, bool autoDelete)
        {
            m_imp = other;
            AutoDelete = autoDelete;
        }

        internal LordeLioInterval GetImpObj()
        {
            return m_imp as LordeLioInterval;
        }

        /// <summary>
        /// Indicates whether this object is automatically deleted when it is out of scope.
        /// </summary>
        ///
        public bool AutoDelete
        {
            // Ownership is stored on the native wrapper's flag. With no native object this reads
            // false and setting it does nothing.
            get
            {
                return GetImpObj()?.getIsCMemOwn()??false;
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
            // Deletes the native object only when this wrapper owns it and it is still live, so a
            // borrowed interval is never freed here.
            if (m_imp is null)
                return;

            if (AutoDelete && !IsDisposed)
            {
                GetImpObj()?.Dispose();
            }
        }

        internal override void Attach(nint unmanagedPointer, bool autoDelete)
        {
            // Rebinds this wrapper to the given pointer and records whether it owns it.
            m_imp = new LordeLioInterval(unmanagedPointer, autoDelete);
            AutoDelete = autoDelete;
        }
        #endregion

        #region Ovveride function, Equals()&&GetHashCode()

        /// <summary>
        /// Equal when this is the same wrapper, the same native object, or the native comparison
        /// agrees. An interval without a native object equals only another one without one.
        /// </summary>
        public override bool Equals(object obj)
        {
            Interval interval = obj as Interval;
            if (interval is null)
                return false;

            if ((object)this == (object)interval)
            {
                return true;
            }
            LordeLioInterval a = GetImpObj();
            LordeLioInterval b = interval.GetImpObj();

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
            return a.equal(b);
        }

        /// <summary>
        /// Hashes the native address, not the bounds. Returns 0 when there is no native object.
        /// </summary>
        public override int GetHashCode()
        {
            LordeLioInterval impObj = GetImpObj();
            if (impObj is null)
            {
                return 0;
            }
            return impObj.getGcIntPtr().GetHashCode();
        }

        #endregion

        #region Constructors, desctructors.

        /// <summary>
        /// Constructor.
        /// </summary>
        ///
        public Interval()
            : this(new LordeLioInterval(), true)
        { }

        /// <summary>
        /// autoDelete is passed both to the native wrapper and to this one, so the two agree on
        /// ownership.
        /// </summary>
        internal Interval(nint obj, bool autoDelete)
            : this(new LordeLioInterval(obj, autoDelete), autoDelete)
        { }

        /// <summary>
        /// Constructor for a positive Interval with no upper or lower bound.
        /// </summary>
        /// <param name="tolerance">The specified tolerance.</param>
        ///
        public Interval(double tolerance)
            : this(new LordeLioInterval(tolerance), true)
        { }

        /// <summary>
        /// Constructor with the lower bound, the upper bound and the specified tolerance.
        /// </summary>
        /// <param name="lower">Lower bound (inclusive).</param>
        /// <param name="upper">Upper bound (inclusive).</param>
        /// <param name="tolerance">The specified tolerance.</param>
        ///
        public Interval(double lower, double upper, double tolerance)
            : this(new LordeLioInterval(lower, upper, tolerance), true)
        { }

        /// <summary>
        /// Constructor for a one-sided Interval with the bound, and the specified tolerance.
        /// </summary>
        /// <param name="boundedBelow">Indicates whether the interval is bounded below (inclusive).</param>
        /// <param name="bound">The bound of the interval.</param>
        /// <param name="tolerance">The specified tolerance.</param>
        ///
        public Interval(int boundedBelow, double bound, double tolerance)
            : this(new LordeLioInterval(boundedBelow != 0, bound, tolerance), true)
        { }
        #endregion

        #region Other functions.

        /// <summary>
        /// Determines whether the interval completely contains another interval.
        /// </summary>
        /// <param name="otherInterval">Specified interval to test for whether it is contained.</param>
        /// <returns>Returns true if this interval contains the specified interval, false otherwise.</returns>
        /// 
        public bool Contains(Interval otherInterval)
        {
            return GetImpObj().contains(otherInterval.GetImpObj());
        }

        /// <summary>
        /// Determines whether the interval contains the specified real number.
        /// </summary>
        /// <param name="value">The specified real number to be contained in this interval.</param>
        /// <returns>True if interval contains the real number, false otherwise.</returns>
        /// 
        public bool Contains(double value)
        {
            return GetImpObj().contains(value);
        }

        /// <summary>
        /// Gets the end points of the interval.
        /// </summary>
        /// <returns>The lower and the upper end point.</returns>
        /// 
        public double[] GetBounds()
        {
            double lower = 0.0, upper = 0.0;
            // Lower and upper are filled through ref parameters. The result is always a
            // two-element array with lower first.
            GetImpObj().getBounds(out lower, out upper);
            return new double[] { lower, upper };
        }

        /// <summary>
        /// Returns the interval defined by the merge of this interval with another.
        /// </summary>
        /// <param name="otherInterval">The specified interval to merge.</param>
        /// 
        public Interval GetMerge(Interval otherInterval)
        {
            LordeLioInterval result = new LordeLioInterval();
            // The merge is written into a fresh native interval that the returned wrapper owns.
            GetImpObj().getMerge(otherInterval.GetImpObj(), result);
            return new Interval(result, true);
        }

        /// <summary>
        /// Returns the intersection of two intervals (the overlapping region).
        /// </summary>
        /// <param name="otherInterval">Specified interval for intersecting with this one.</param>
        /// <returns>Returns the resulting intersected Interval.</returns>
        /// 
        public Interval IntersectWith(Interval otherInterval)
        {
            LordeLioInterval result = new LordeLioInterval();
            // Returns null when the two intervals do not intersect. Otherwise the returned wrapper
            // owns the result.
            if (GetImpObj().intersectWith(otherInterval.GetImpObj(), result))
                return new Interval(result, true);
            return null;
        }

        /// <summary>
        /// Determines whether two intervals are continuous in the upper.
        /// </summary>
        /// <param name="otherInterval">The specified interval to compare with this one.</param>
        /// <returns>True if the upper bounds of this interval are the same of the lower 
        /// bounds of the other interval (inclusive) and within the upper bound's tolerance, false otherwise.
        /// </returns>
        /// 
        public bool IsContinuousAtUpper(Interval otherInterval)
        {
            return GetImpObj().isContinuousAtUpper(otherInterval.GetImpObj());
        }

        /// <summary>
        /// Determines whether two intervals are disjoint, which means they have no value in common.
        /// </summary>
        /// <param name="otherInterval">The specified interval to compare with this one.</param>
        /// <returns>True if the two intervals have no value in common, false otherwise.</returns>
        /// 
        public bool IsDisjoint(Interval otherInterval)
        {
            return GetImpObj().isDisjoint(otherInterval.GetImpObj());
        }

        /// <summary>
        /// Determines whether two intervals are equal at the lower bound.
        /// </summary>
        /// <param name="otherInterval">The specified interval to compare with this one.</param>
        /// <returns> True if the lower bounds of the two intervals are equal true within the specified tolerance, false otherwise.</returns>
        /// 
        public bool IsEqualAtLower(Interval otherInterval)
        {
            return GetImpObj().isEqualAtLower(otherInterval.GetImpObj());
        }

        /// <summary>
        /// Determines whether the specified real number is equal to the lower bound of this interval.
        /// </summary>
        /// <param name="value">The specified real number to compare with the lower bound of this interval.</param>
        /// <returns>True if the value is equal to lower bound of this interval within the specified tolerance, false otherwise.</returns>
        /// 
        public bool IsEqualAtLower(double value)
        {
            return GetImpObj().isEqualAtLower(value);
        }

        /// <summary>
        /// Determines whether two intervals are equal at the upper bound.
        /// </summary>
        /// <param name="otherInterval">The specified interval to compare with this one.</param>
        /// <returns>True if the upper bounds of the two intervals are equal within the 
        /// specified tolerance, false otherwise.</returns>
        /// 
        public bool IsEqualAtUpper(Interval otherInterval)
        {
            return GetImpObj().isEqualAtUpper(otherInterval.GetImpObj());
        }

        /// <summary>
        /// Determines whether the specified real number is equal to the upper bound of this interval.
        /// </summary>
        /// <param name="value">The specified real number to compare with the upper bound of this interval.</param>
        /// <returns>True if the value is equal to upper bound of this interval within the specified tolerance, false otherwise.</returns>
        /// 
        public bool IsEqualAtUpper(double value)
        {
            return GetImpObj().isEqualAtUpper(value);
        }

        /// <summary>
        /// Determines whether the two intervals overlap at the upper bound, which means
        /// the lower bound of the other interval is the same as upper bound of this one within the lower bound's tolerance.
        /// </summary>
        /// <param name="otherInterval">The specified interval to compare with this interval.</param>
        /// <param name="overlap">The interval corresponding to the overlap.</param>
        /// <returns>True if the lower bounds of the other interval is equal to the upper 
        /// bounds of this one within the interval's lower bound tolerance, false otherwise.</returns>
        /// 
        public bool IsOverlapAtUpper(Interval otherInterval, Interval overlap)
        {
            // overlap must be an existing Interval; the native call writes the overlapping region
            // into it.
            return GetImpObj().isOverlapAtUpper(otherInterval.GetImpObj(), overlap.GetImpObj());
        }

        /// <summary>
        /// Determines whether the specified real number is periodically on the interval.
        /// </summary>
        /// <param name="period">The specified period.</param>
        /// <param name="value">The specified real value to be tested.</param>
        /// <returns>Always false.</returns>
        /// 
        public bool IsPeriodicallyOn(double period, double value) 
        {
            return false;
        }

        /// <summary>
        /// Returns the intervals (as an array of two intervals) that this interval 
        /// would have after the given interval was subtracted from it.
        /// </summary>
        /// <param name="otherInterval">The interval to be subtracted from this one.</param>
        /// <returns>
        /// Null if the intervals do not overlap.
        /// A Null Interval for each invalid return interval.
        /// </returns>
        /// 
        public Interval[] Subtract(Interval otherInterval)
        {
            LordeLioInterval interval1 = new LordeLioInterval(), interval2 = new LordeLioInterval();
            // The native subtract returns how many pieces remain, from 0 to 2, and fills interval1
            // before interval2.
            int number = GetImpObj().subtract(otherInterval.GetImpObj(), interval1, interval2);
            // When no piece remains, the result is null rather than an empty array.
            if (number == 0)
            {
                return null;
            }
            // The array length equals the piece count. A single piece gives a one-element array,
            // and interval2 is not wrapped.
            Interval[] intervals = new Interval[number];
            intervals.SetValue(new Interval(interval1, true), 0);
            if (number > 1)
                intervals.SetValue(new Interval(interval2, true), 1);
            return intervals;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the value for a real number constrained into this interval. 
        /// </summary>
        /// 
        public double Element
        {
            get { return GetImpObj().element(); }
        }

        /// <summary>
        /// Gets the absolute value of the difference between the upper bound and the lower bound.
        /// </summary>
        ///
        public double Length
        {
            get { return GetImpObj().length(); }
        }

        /// <summary>
        /// Gets the lower bound of the interval.
        /// </summary>
        ///
        public double LowerBound
        {
            get { return GetImpObj().lowerBound(); }
        }

        /// <summary>
        /// Gets the tolerance of the interval.
        /// </summary>
        ///
        public double Tolerance
        {
            get
            {
                return GetImpObj().tolerance();
            }
        }

        /// <summary>
        /// Gets the upper bound of the interval.
        /// </summary>
        ///
        public double UpperBound
        {
            get { return GetImpObj().upperBound(); }
        }
        #endregion
    }
}
