using System;
using System.Collections;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
  ///<summary>
  ///Indexed collection of 3D points.
  ///<para>
  ///</para>
  ///<para>
  ///</para>
  ///</summary>
  public sealed class Point3dCollection : DisposableWrapper, IList, ICollection, IEnumerable
  {
    ///<summary>
    ///Initializes a new instance of the Point3dCollection class.
    ///<para>
    ///</para>
    ///</summary>
    public Point3dCollection() : base()
    {
      m_imp = new LordeLioPoint3dArray();
      AutoDelete = true;
    }

    ///<summary>
    ///Creates a new instance wrapping an existing array.
    ///<para>
    ///</para>
    ///</summary>
    ///<param name="ptArray"></param>
    ///<param name="autoDelete"></param>
    internal Point3dCollection(LordeLioPoint3dArray ptArray, bool autoDelete)
    {
      m_imp = ptArray;
      this.AutoDelete = autoDelete;
    }

    ///<summary>
    ///Creates a new instance with the given logical length and inserts a point at the start.
    ///</summary>
    ///<param name="len">The logical length.</param>
    ///<param name="point">The point to insert.</param>
    internal Point3dCollection(int len, LordeLioPoint3d point)
    {
      // The native array is created here and owned by this wrapper.
      m_imp = new LordeLioPoint3dArray();
      AutoDelete = true;
      LordeLioPoint3d pt = new LordeLioPoint3d(point.x, point.y, point.z);
      // The point is inserted in front of the len entries set here, giving a length of len plus
      // one with the point first.
      GetImpObj().setLogicalLength(len);
      GetImpObj().insertAt(0, pt);
    }

    ///<summary>
    ///Initializes a new instance of the Point3dCollection class.
    ///<para>
    ///</para>
    ///</summary>
    ///<param name="values"></param>
    public Point3dCollection(Point3d[] values) : base()
    {
      // values.Length only sets the capacity. Points are appended in array order.
      m_imp = new LordeLioPoint3dArray(values.Length);
      AutoDelete = true;
      foreach (Point3d entity in values)
      {
        GetImpObj().append(new LordeLioPoint3d(entity.X, entity.Y, entity.Z));
      }
    }

    ///<summary>
    ///Initializes a new instance of the Point3dCollection class.
    ///<para>
    ///</para>
    ///</summary>
    ///<param name="capacity">Memory capacity.</param>
    public Point3dCollection(int capacity)
    {
      m_imp = new LordeLioPoint3dArray(capacity);
      AutoDelete = true;
    }

    ///<summary>
    ///Creates a new instance of the Point3dCollection class.
    ///<para>
    ///</para>
    ///</summary>
    ///<param name="values">The array of points.</param>
    ///<param name="count">The number of points.</param>
    internal Point3dCollection(Point3d[] values, int count)
    {
      m_imp = new LordeLioPoint3dArray(count);
      AutoDelete = true;

      // When values is shorter than count, the collection is left empty rather than partly filled.
      if (values.Length < count)
      {
        return;
      }

      for (int i = 0; i < count; ++i)
      {
        LordeLioPoint3d pt = new LordeLioPoint3d(values[i].X, values[i].Y, values[i].Z);
        GetImpObj().append(pt);
      }
    }

    ///<summary>
    ///Creates a new instance of the Point3dCollection class from a C++ pointer.
    ///<para>
    ///</para>
    ///</summary>
    ///<param name="unmanagedPointer">Pionter to an unmanaged C++ AcArray.</param>
    ///<param name="autoDelete">
    ///Automatically deletes unmanaged C++ object when the managed object is disposed.
    ///</param>
    internal Point3dCollection(IntPtr unmanagedPointer, bool autoDelete)
    {
      // The native wrapper and this wrapper both take autoDelete, so ownership is consistent.
      m_imp = new LordeLioPoint3dArray(unmanagedPointer, autoDelete);
      AutoDelete = autoDelete;
    }

    ///<summary>
    ///Converts the Point3dCollection object to an array of Point3d type.
    ///<para>
    ///</para>
    ///</summary>
    ///<returns>The Point3dCollection array.</returns>
    public Point3d[] ToArray()
    {
      // If we have an empty collection, return null
      if (m_imp == null || Count <= 0)
        return null;

      // Empty or unset collections return null before this point, never a zero-length array.
      Point3d[] ptsArray = new Point3d[Count];
      CopyTo(ptsArray, 0);
      return ptsArray;
    }

    private bool IsEqualTo(Point3dCollection pts, Tolerance tolerance)
    {
      if (pts == null)
        return false;
      if (this == pts)
        return true;
      if (Count != pts.Count)
        return false;

      LordeLioPoint3dArray coll = GetImpObj();
      LordeLioPoint3dArray ptsColl = pts.GetImpObj();

      if (coll == ptsColl)
        return true;

      if (coll == null)
        return false;

      if (ptsColl == null)
        return false;

      // The same native pointer means equal without comparing the points.
      if (coll.getGcIntPtr() == ptsColl.getGcIntPtr())
        return true;

      int samepts = pts.Count;
      // The comparison depends on order, with each pair of points checked within the tolerance.
      for (int i = 0; i < samepts; i++)
      {
        LordeLioPoint3d pt1 = coll.at(i);
        LordeLioPoint3d pt2 = ptsColl.at(i);

        if (!pt1.isEqualTo(pt2, tolerance.GetImpObj()))
          return false;
      }

      return true;
    }

    internal static bool IsEqualTo(Point3dCollection a, Point3dCollection b, Tolerance tolerance)
    {
      // Two nulls are equal. One null is unequal.
      if (a == b)
        return true;
      if (a == null)
        return false;
      if (b == null)
        return false;

      return a.IsEqualTo(b, tolerance);
    }

    ///<summary>
    ///Gets a value that indicates whether to free the Point3dCollection objects.
    ///<para>
    ///</para>
    ///</summary>
    public bool AutoDelete
    {
      get
      {
        // Read from the native ownership flag. It is false when there is no native array.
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
      // A wrapper with no native array, or a zero native pointer, reports itself as disposed.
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
    ///Deletes the Point3dCollection objects.
    ///<para>
    ///</para>
    ///</summary>
    protected override void DeleteUnmanagedObject()
    {
      if (m_imp == null)
        return;

      // Frees only an owned array that is not yet disposed. Arrays owned elsewhere are left in
      // place.
      if (AutoDelete && !IsDisposed)
      {
        GetImpObj()?.Dispose();
        return;
      }
    }

    internal override void Attach(IntPtr unmanagedPointer, bool autoDelete)
    {
      // The previous array is replaced without being freed here.
      m_imp = new LordeLioPoint3dArray(unmanagedPointer, autoDelete);
      this.AutoDelete = autoDelete;
    }

    ///<summary>
    ///Compares Point3dCollection objects to determine if they are identical.
    ///</summary>
    ///<param name="obj">Object to compare.</param>
    ///<returns>True if the objects are identical.</returns>
    public override bool Equals(object obj)
    {
      // The as-cast turns null or any other type into null, which IsEqualTo reports as unequal.
      return IsEqualTo(obj as Point3dCollection, Tolerance.Global);
    }

    ///<summary>
    ///Gets the hash code of the Point3dCollection objects.
    ///</summary>
    ///<returns>Point3dCollection hash code.</returns>
    public override int GetHashCode()
    {
      var coll = GetImpObj();
      if (coll == null)
        return 0;

      // The hash is taken from the point count, so collections equal within tolerance share a hash.
      return Count;
    }

    int IList.Add(object obj)
    {
      return Add((Point3d)obj);
    }

    public void Clear()
    {
      GetImpObj().removeAll();
    }

    bool IList.Contains(object value)
    {
      return Contains((Point3d)value);
    }

    int IList.IndexOf(object value)
    {
      return IndexOf((Point3d)value);
    }

    void IList.Insert(int index, object value)
    {
      Insert(index, (Point3d)value);
    }

    void IList.Remove(object value)
    {
      Remove((Point3d)value);
    }

    public void RemoveAt(int index)
    {
      // Valid indexes run from 0 to length minus 1.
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
        this[index] = (Point3d)value;
      }
    }

    ///<summary>
    ///Gets or sets the Point3d.
    ///<para>
    ///</para>
    ///</summary>
    ///<param name="index"></param>
    ///<returns></returns>
    public Point3d this[int index]
    {
      get
      {
        if (index < 0 || index >= this.Count)
          throw new ArgumentOutOfRangeException("index");

        LordeLioPoint3d pt = GetImpObj().at(index);

        // A null native point is returned as default(Point3d) instead of throwing.
        return pt == null ? default(Point3d) : new Point3d(pt.x, pt.y, pt.z);
      }

      set
      {
        if (index < 0 || index >= this.Count)
          throw new ArgumentOutOfRangeException("index");

        GetImpObj().setAt(index, value.GetImpObj());
      }
    }

    ///<summary>
    ///Adds a Point3d to the collection.
    ///</summary>
    public int Add(Point3d point)
    {
      return GetImpObj().append(point.GetImpObj());
    }

    ///<overloads>
    ///<summary>
    ///Determines whether the item is in the collection.
    ///<para>
    ///</para>
    ///</summary>
    ///</overloads>
    ///<param name="p">The Point3d to find.</param>
    ///<returns>True when the item is found.</returns>
    public bool Contains(Point3d p)
    {
      // Uses the native array's own point matching, not Tolerance.Global.
      return GetImpObj().contains(p.GetImpObj());
    }

    ///<summary>
    ///Returns the index of the item.
    ///<para>
    ///</para>
    ///</summary>
    ///<param name="p">The Point3d to find.</param>
    ///<returns>The index.</returns>
    public int IndexOf(Point3d p)
    {
      return GetImpObj().find(p.GetImpObj());
    }

    ///<summary>
    ///Inserts the specified Point3d at the given index.
    ///<para>
    ///</para>
    ///</summary>
    ///<param name="index">The index where Point3d should be inserted.</param>
    ///<param name="p">The Point3d object.</param>
    public void Insert(int index, Point3d p)
    {
      // index equal to the length appends. Larger values throw.
      if (index < 0 || index > GetImpObj().length())
        throw new System.ArgumentOutOfRangeException();
      GetImpObj().insertAt(index, p.GetImpObj());
    }

    public void Remove(Point3d value)
    {
      int index = IndexOf(value);
      // Only the first match is removed. A missing value does nothing.
      if (index >= 0)
        GetImpObj().removeAt(index);
    }

    public int Count
    {
      get
      {
        // An unset native array gives 0 instead of throwing.
        return GetImpObj()?.length() ?? 0;
      }
    }

    object ICollection.SyncRoot
    {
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
      LordeLioPoint3dArray coll = GetImpObj();
      for (int i = 0; i < Count; ++i)
      {
        LordeLioPoint3d pt = coll.at(i);
        // The target needs room for index plus Count elements, or SetValue throws.
        a.SetValue(new Point3d(pt.x, pt.y, pt.z), i + index);
      }
    }

    ///<summary>
    /// Copies all Point3d objects from one instance of Point3dCollection to another.
    ///<para>
    ///</para>
    ///</summary>
    ///<param name="a">Point3dCollection -> destination array</param>
    ///<param name="index">Starting index</param>
    public void CopyTo(Point3d[] a, int index)
    {
      LordeLioPoint3dArray coll = GetImpObj();
      for (int i = 0; i < Count; ++i)
      {
        LordeLioPoint3d pt = coll.at(i);
        // The destination must hold index plus Count elements.
        a[i + index] = new Point3d(pt.x, pt.y, pt.z);
      }
    }

    ///<summary>
    ///Gets the enumerator of the Point3dCollection.
    ///<para>
    ///</para>
    ///</summary>
    ///<returns>The enumerator.</returns>
    public IEnumerator GetEnumerator()
    {
      return new Point3dCollectionEnumerator(this);
    }

    internal LordeLioPoint3dArray GetImpObj()
    {
      return m_imp as LordeLioPoint3dArray;
    }
  }

  /// <summary>
  /// Reads the live Count on every step, so changes made during iteration are not detected.
  /// </summary>
  internal class Point3dCollectionEnumerator : IEnumerator
  {
    private Point3dCollection m_col;
    private int m_i;

    public Point3d Current
    {
      get
      {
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

    internal Point3dCollectionEnumerator(Point3dCollection collection)
    {
      m_col = collection;
      // Starts before the first element, so MoveNext must come first.
      m_i = -1;
    }

    public virtual bool MoveNext()
    {
      m_i++;
      return (m_i < m_col.Count);
    }

    public virtual void Reset()
    {
      m_i = -1;
    }
  }
}
