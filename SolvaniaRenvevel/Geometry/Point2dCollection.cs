using System;
using System.Collections;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
  ///<summary>
  ///Implements an indexed collection of 2D points.
  ///<para>
  ///Wrapper class for the acrxCore LordeLioPoint2dArray class.
  ///</para>
  ///</summary>
  [Wrapper("AcGePoint2dArray")]
  public class Point2dCollection : DisposableWrapper, IList, ICollection, IEnumerable
  {
    /// <summary>
    /// Returns null when m_imp is unset or of another type. Count, AutoDelete and IsDisposed allow
    /// for that null.
    /// </summary>
    internal LordeLioPoint2dArray GetImpObj()
    {
      return m_imp as LordeLioPoint2dArray;
    }

    ///<summary>
    ///Creates a new instance of the Point2dCollection class.
    ///<para>
    ///</para>
    ///</summary>
    public Point2dCollection() : base()
    {
      m_imp = new LordeLioPoint2dArray();
      // Set after m_imp is assigned, because AutoDelete writes the ownership flag on the native
      // array.
      AutoDelete = true;
    }

    ///<summary>
    ///Creates a new instance wrapping an existing array.
    ///<para>
    ///</para>
    ///</summary>
    ///<param name="ptArray">The array of points.</param>
    ///<param name="autoDelete">
    ///Automatically deletes unmanaged C++ object when the managed object is disposed.
    ///</param>
    internal Point2dCollection(LordeLioPoint2dArray ptArray, bool autoDelete)
    {
      m_imp = ptArray;
      // Ownership is taken from the caller. With autoDelete false, the native array is not freed
      // by this wrapper.
      AutoDelete = autoDelete;
    }

    ///<summary>
    ///Creates a new instance with the given logical length and inserts a point at the start.
    ///</summary>
    ///<param name="len">The logical length.</param>
    ///<param name="point">The point to insert.</param>
    internal Point2dCollection(int len, LordeLioPoint2d point)
    {
      m_imp = new LordeLioPoint2dArray();
      AutoDelete = true;
      // Copies the coordinates into a new native point, so the caller's point is not inserted
      // itself.
      LordeLioPoint2d pt = new LordeLioPoint2d(point.x, point.y);
      // The logical length is set first, then the point is inserted at index 0. So the point comes
      // before the len entries, and the final length is one more than len.
      GetImpObj().setLogicalLength(len);
      GetImpObj().insertAt(0, pt);
    }

    ///<summary>
    ///Creates a new instance of the Point2dCollection class.
    ///<para>
    ///</para>
    ///</summary>
    ///<param name="values">The array of points.</param>
    public Point2dCollection(Point2d[] values) : base()
    {
      // values.Length is used only as the initial capacity. The points are then appended one by
      // one, in array order.
      m_imp = new LordeLioPoint2dArray(values.Length);
      AutoDelete = true;
      foreach (Point2d entity in values)
      {
        GetImpObj().append(new LordeLioPoint2d(entity.X, entity.Y));
      }
    }

    ///<summary>
    ///Creates a new instance of the Point2dCollection class.
    ///<para>
    ///</para>
    ///</summary>
    ///<param name="capacity">Memory capacity.</param>
    public Point2dCollection(int capacity)
    {
      m_imp = new LordeLioPoint2dArray(capacity);
      AutoDelete = true;
    }

    ///<summary>
    ///Creates a new instance of the Point2dCollection class.
    ///</summary>
    ///<param name="values">The array of points.</param>
    ///<param name="count">The number of points.</param>
    internal Point2dCollection(Point2d[] values, int count)
    {
      m_imp = new LordeLioPoint2dArray(count);
      AutoDelete = true;

      // If values holds fewer than count points, nothing is copied and the collection stays empty
      // rather than partly filled.
      if (values.Length < count)
      {
        return;
      }

      // Only the first count points are copied. Any extra entries in values are ignored.
      for (int i = 0; i < count; ++i)
      {
        LordeLioPoint2d pt = new LordeLioPoint2d(values[i].X, values[i].Y);
        GetImpObj().append(pt);
      }
    }

    ///<summary>
    ///Creates a new instance of the Point2dCollection class from a C++ pointer.
    ///<para>
    ///</para>
    ///</summary>
    ///<param name="unmanagedPointer">Pionter to an unmanaged C++ AcArray.</param>
    ///<param name="autoDelete">
    ///Automatically deletes unmanaged C++ object when the managed object is disposed.
    ///</param>
    internal Point2dCollection(IntPtr unmanagedPointer, bool autoDelete)
    {
      // The native wrapper also receives autoDelete, so both layers agree on who frees the memory.
      m_imp = new LordeLioPoint2dArray(unmanagedPointer, autoDelete);
      AutoDelete = autoDelete;
    }

    ///<summary>
    ///Converts the Point2dCollection object to an array of Point2d type.
    ///<para>
    ///</para>
    ///</summary>
    ///<returns>The Point2dCollection array.</returns>
    public Point2d[] ToArray()
    {
      // If we have an empty collection, return null
      if (m_imp == null || Count <= 0)
        return null;

      // Both branches above return null, so an empty collection gives null, not a zero-length
      // array. Callers must check for null.
      var ptsArray = new Point2d[Count];
      CopyTo(ptsArray, 0);
      return ptsArray;
    }

    private bool IsEqualTo(Point2dCollection pts, Tolerance tolerance)
    {
      if (pts == null)
        return false;
      // Same wrapper instance means equal, without comparing the points.
      if (this == pts)
        return true;
      // The counts must match. After this, comparing by index covers every point.
      if (Count != pts.Count)
        return false;

      LordeLioPoint2dArray coll = GetImpObj();
      LordeLioPoint2dArray ptsColl = pts.GetImpObj();

      if (coll == ptsColl)
        return true;

      if (coll == null)
        return false;

      if (ptsColl == null)
        return false;

      // Two wrappers over the same native pointer are equal without a point-by-point check.
      if (coll.getGcIntPtr() == ptsColl.getGcIntPtr())
        return true;

      int samepts = pts.Count;
      // Points are compared in order, each within the tolerance. The same points in another order
      // are not equal.
      for (int i = 0; i < samepts; i++)
      {
        LordeLioPoint2d pt1 = coll.at(i);
        LordeLioPoint2d pt2 = ptsColl.at(i);

        if (!pt1.isEqualTo(pt2, tolerance.GetImpObj()))
          return false;
      }

      return true;
    }

    internal static bool IsEqualTo(Point2dCollection a, Point2dCollection b, Tolerance tolerance)
    {
      // Two null references count as equal. Only one null counts as unequal.
      if (a == b)
        return true;
      if (a == null)
        return false;
      if (b == null)
        return false;

      return a.IsEqualTo(b, tolerance);
    }

    ///<summary>
    ///Adds an item to an IList.
    ///<para>
    ///</para>
    ///</summary>
    ///<param name="obj">The Object to add to the Ilist.</param>
    ///<returns>
    ///The position into which a new element was inserted.
    ///</returns>
    public int Add(object obj)
    {
      // Throws InvalidCastException or NullReferenceException if obj is not a Point2d.
      return Add((Point2d)obj);
    }

    ///<summary>
    ///Clears the array.
    ///<para>
    ///</para>
    ///</summary>
    public virtual void Clear()
    {
      GetImpObj().removeAll();
    }

    bool IList.Contains(object value)
    {
      return Contains((Point2d)value);
    }

    int IList.IndexOf(object value)
    {
      return IndexOf((Point2d)value);
    }

    void IList.Insert(int index, object value)
    {
      Insert(index, (Point2d)value);
    }

    void IList.Remove(object value)
    {
      Remove((Point2d)value);
    }

    ///<summary>
    ///Removes the item at a specified index.
    ///<para>
    ///</para>
    ///</summary>
    ///<param name="index"></param>
    public virtual void RemoveAt(int index)
    {
      // The index must be in 0 to length minus 1. Outside that range, the exception is thrown
      // before the native array is touched.
      if (index < 0 || index >= GetImpObj().length())
        throw new System.ArgumentOutOfRangeException();
      GetImpObj().removeAt(index);
    }

    bool IList.IsFixedSize
    {
      get
      {
        return false;
      }
    }

    bool IList.IsReadOnly
    {
      get
      {
        return false;
      }
    }

    object IList.this[int index]
    {
      get
      {
        return this[index];
      }

      set
      {
        this[index] = (Point2d)value;
      }
    }

    ///<summary>
    ///Gets or sets the Point2d at the specified index.
    ///<para>
    ///</para>
    ///</summary>
    ///<param name="index"></param>
    ///<returns></returns>
    public Point2d this[int index]
    {
      get
      {
        if (index < 0 || index >= this.Count)
          throw new ArgumentOutOfRangeException("index");

        LordeLioPoint2d pt = GetImpObj().at(index);
        return new Point2d(pt.x, pt.y);
      }

      set
      {
        if (index < 0 || index >= this.Count)
          throw new ArgumentOutOfRangeException("index");

        // Count in the check is 0 when there is no native array, so any index is rejected before
        // GetImpObj() is used.
        GetImpObj().setAt(index, value.GetImpObj());
      }
    }

    ///<summary>
    ///Adds a Point2d to the collection.
    ///</summary>
    public int Add(Point2d point)
    {
      // Returns the value reported by the native append, which IList.Add passes back as the new
      // position.
      return GetImpObj().append(point.GetImpObj());
    }

    ///<overloads>
    ///<summary>
    ///Determines whether the item is in the collection.
    ///<para>
    ///</para>
    ///</summary>
    ///</overloads>
    ///<param name="p">The Point2d to find.</param>
    ///<returns>True when the item is found.</returns>
    public bool Contains(Point2d p)
    {
      // Matching is done by the native array's own point comparison, not by Tolerance.Global.
      return GetImpObj().contains(p.GetImpObj());
    }

    ///<summary>
    ///Returns the index of the item.
    ///<para>
    ///</para>
    ///</summary>
    ///<param name="p">The Point2d to find.</param>
    ///<returns>The index.</returns>
    public int IndexOf(Point2d p)
    {
      return GetImpObj().find(p.GetImpObj());
    }

    ///<summary>
    ///Inserts the specified Point2d at the given index.
    ///<para>
    ///</para>
    ///</summary>
    ///<param name="index">The index where Point2d should be inserted.</param>
    ///<param name="p">The Point2d object.</param>
    public void Insert(int index, Point2d p)
    {
      // index may equal the length, which appends at the end. Anything beyond that throws.
      if (index < 0 || index > GetImpObj().length())
        throw new System.ArgumentOutOfRangeException();
      GetImpObj().insertAt(index, p.GetImpObj());
    }

    public void Remove(Point2d value)
    {
      int index = IndexOf(value);
      // Only the first matching point is removed. A point that is not found leaves the collection
      // unchanged.
      if (index >= 0)
        GetImpObj().removeAt(index);
    }

    public int Count
    {
      get
      {
        // An unset native array counts as empty rather than throwing.
        return GetImpObj()?.length() ?? 0;
      }
    }

    object ICollection.SyncRoot
    {
      // Returns null, so there is no lock object for callers to synchronise on.
      get { return null; }
    }

    bool ICollection.IsSynchronized
    {
      get
      {
        return false;
      }
    }

    void ICollection.CopyTo(Array a, int index)
    {
      LordeLioPoint2dArray coll = GetImpObj();
      for (int i = 0; i < this.Count; ++i)
      {
        LordeLioPoint2d pt = coll.at(i);
        // Writes from position index onward. The target must have room for Count elements after
        // index, or SetValue throws.
        a.SetValue(new Point2d(pt.x, pt.y), i + index);
      }
    }

    ///<summary>
    /// Copies all Point2d objects from one instance of Point2dCollection to another.
    ///<para>
    ///</para>
    ///</summary>
    ///<param name="a">Point2dCollection -> destination array</param>
    ///<param name="index">Starting index</param>
    public void CopyTo(Point2d[] a, int index)
    {
      LordeLioPoint2dArray coll = GetImpObj();
      for (int i = 0; i < this.Count; ++i)
      {
        LordeLioPoint2d pt = coll.at(i);
        // The destination must hold index plus Count elements, or the array write throws
        // IndexOutOfRangeException.
        a[i + index] = new Point2d(pt.x, pt.y);
      }
    }

    ///<summary>
    ///Gets the enumerator of the Point2dCollection.
    ///<para>
    ///</para>
    ///</summary>
    ///<returns>The enumerator.</returns>
    public IEnumerator GetEnumerator()
    {
      return new Point2dCollectionEnumerator(this);
    }

    ///<summary>
    ///Gets a value that indicates whether to free the Point2dCollection objects.
    ///<para>
    ///</para>
    ///</summary>
    public bool AutoDelete
    {
      get
      {
        // Ownership is kept in the native array's own flag, not in a managed field. With no native
        // array, it reads false.
        return GetImpObj()?.getIsCMemOwn() ?? false;
      }
      internal set
      {
        GetImpObj()?.setIsCMemOwn(value);
      }
    }

    ///<summary>
    ///Returns true when the object is disposed.
    ///<para>
    ///</para>
    ///</summary>
    public bool IsDisposed
    {
      // A wrapper with no native array, or a zero native pointer, is reported as disposed.
      get { return (GetImpObj()?.getGcIntPtr() ?? IntPtr.Zero) == IntPtr.Zero; }
    }

    ///<summary>
    ///Gets the unmanaged pointer.
    ///<para>
    ///</para>
    ///</summary>
    public IntPtr UnmanagedObject
    {
      get { return GetImpObj()?.getGcIntPtr() ?? default(IntPtr); }
    }

    ///<summary>
    ///Deletes the Point2dCollection objects.
    ///<para>
    ///</para>
    ///</summary>
    protected override void DeleteUnmanagedObject()
    {
      if (m_imp == null)
        return;

      // The native array is freed only when this wrapper owns it and it is not already disposed.
      // Borrowed arrays are left alone.
      if (AutoDelete && !IsDisposed)
      {
        GetImpObj()?.Dispose();
        return;
      }
    }

    internal override void Attach(IntPtr unmanagedPointer, bool autoDelete)
    {
      // Replaces the wrapped array without freeing the previous one.
      m_imp = new LordeLioPoint2dArray(unmanagedPointer, autoDelete);
      this.AutoDelete = autoDelete;
    }

    ///<summary>
    ///Compares Point2dCollection objects to determine if they are identical.
    ///</summary>
    ///<param name="obj">Object to compare.</param>
    ///<returns>True if the objects are identical.</returns>
    public override bool Equals(object obj)
    {
      if (obj == null)
        return false;

      // A non-Point2dCollection object becomes null through the as-cast and so compares unequal.
      return IsEqualTo(obj as Point2dCollection, Tolerance.Global);
    }

    ///<summary>
    ///Gets the hash code of the Point2dCollection objects.
    ///</summary>
    ///<returns>Point2dCollection hash code.</returns>
    public override int GetHashCode()
    {
      var coll = GetImpObj();
      if (coll == null)
        return 0;

      // The hash is taken from the point count, so collections equal within tolerance share a hash.
      return Count;
    }
  }

  ///<summary>
  ///Implements an enumerator that provides
  ///iteration over Point2dCollection.
  ///<para>
  ///</para>
  ///</summary>
  public class Point2dCollectionEnumerator : IEnumerator
  {
    private readonly Point2dCollection m_col;
    private int m_i;

    ///<summary>
    ///Creates a new instance of the Point2dCollectionEnumerator class
    ///<para>
    ///</para>
    ///</summary>
    ///<param name="collection">The collection to be enumerated.</param>
    public Point2dCollectionEnumerator(Point2dCollection collection)
    {
      m_col = collection;
      // Starts before the first element, so MoveNext must be called before Current.
      m_i = -1;
    }

    ///<summary>
    ///Returns the current Point2d object in the collection.
    ///<para>
    ///</para>
    ///</summary>
    public Point2d Current
    {
      get
      {
        // Current is valid only after a MoveNext that returned true and while the index is still
        // within Count.
        if (m_i < 0 || m_i >= m_col.Count)
        {
          throw new System.InvalidOperationException();
        }
        return m_col[m_i];
      }
    }

    object IEnumerator.Current
    {
      get { return Current; }
    }

    ///<summary>
    ///Moves to the next Point2d object in the enumerator.
    ///<para>
    ///</para>
    ///</summary>
    public virtual bool MoveNext()
    {
      m_i++;
      return (m_i < m_col.Count);
    }

    ///<summary>
    ///Resets the enumerator.
    ///<para>
    ///</para>
    ///</summary>
    public virtual void Reset()
    {
      m_i = -1;
    }
  }
}
