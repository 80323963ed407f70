/*
 * Exposes a native array of database-object pointers as a non-generic .NET list of DBObject
 * wrappers. Every read, count and edit goes to the GcDbObjectPtrArray held in m_imp. m_wrappers
 * caches the managed wrapper made for each index, so repeated reads of one slot return the same
 * DBObject. Mutators keep that cache in step by inserting, setting or removing the slot at the
 * same index as the native change, and pad it with nulls when it is shorter. DBObjectEnumerator
 * walks the collection by index through the indexer, so wrappers are built lazily as enumeration
 * reaches them.
 */
namespace Solvania.Renvevel.DatabaseServices
{
  using System;
  using Solvania.Renvevel.Geometry;
  using D = Solvania.Renvevel.DatabaseServices;
  using Solvania.Renvevel.Runtime;
  using System.Collections;
  using Solvania.Renvevel.Colors;


  [Wrapper("AcDbVoidPtrArray")]
  public sealed class DBObjectCollection : DisposableWrapper, IList, ICollection, IEnumerable
  {
    /// <summary>
    /// Cache of managed wrappers that runs parallel to the native array by index. It may be shorter
    /// than the native array, and a null entry or a missing tail means no wrapper has been made yet
    /// for that slot.
    /// </summary>
    private System.Collections.Generic.List<DBObject> m_wrappers;
    #region IList Members

    /// <summary>
    /// The non-generic IList members cast to DBObject, so an argument of another type raises
    /// InvalidCastException before the native array is touched.
    /// </summary>
    int IList.Add(object value)
    {
      return Add((DBObject)value);
    }

    /// <summary>
    /// Removes all items from the collection.
    /// </summary>
    public void Clear()
    {
      GcDbObjectPtrArray obj = (GcDbObjectPtrArray)m_imp;
      if (obj != null)
      {
        // Walks from the last index down, so each RemoveAt gets a valid index and the slots still
        // to be removed never shift; with no native array nothing happens.
        for (int i = obj.length() - 1; i >= 0; i--)
        {
          this.RemoveAt(i);
        }
      }
    }


    bool IList.Contains(object value)
    {
      return Contains((DBObject)value);
    }

    int IList.IndexOf(object value)
    {
      return IndexOf((DBObject)value);
    }

    void IList.Insert(int index, object value)
    {
      Insert(index, (DBObject)value);
    }

    void IList.Remove(object value)
    {
      Remove((DBObject)value);
    }

    /// <summary>
    /// Removes the DBObject at the specified index.
    /// </summary>
    /// <param name="index">Index of the DBObject to be removed.</param>
    public void RemoveAt(int index)
    {
      // The cache slot is dropped before the native range check, and only if the cache reaches
      // that far, since the cache can be shorter than the native array.
      if (index >= 0 && index < this.m_wrappers.Count)
      {
        this.m_wrappers.RemoveAt(index);
      }
      GcDbObjectPtrArray obj = (GcDbObjectPtrArray)m_imp;
      if (obj == null || (index < 0 || index >= obj.length()))
      {
        throw new ArgumentOutOfRangeException("index");
      }
      obj.removeAt(index);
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
        this[index] = (DBObject)value;
      }
    }

    /// <summary>
    /// Gets or sets the DBObject at the specified index.
    /// </summary>
    public DBObject this[int index]
    {
      get
      {
        GcDbObjectPtrArray obj = (GcDbObjectPtrArray)m_imp;
        // Valid indexes run from 0 to Count - 1; a missing native array throws the same
        // ArgumentOutOfRangeException as a bad index.
        if (obj == null || (index < 0 || index >= this.Count))
        {
          throw new ArgumentOutOfRangeException("index");
        }
        // A cached wrapper wins. On a miss, a wrapper is created for the native element and
        // cached, so a later read of the same index returns that same object.
        DBObject wrapper = GetWrapper(index);
        if (wrapper != null)
        {
          return wrapper;
        }
        GcDbObject gcobj = obj.at(index);
        if (gcobj == null)
        {
          // A null native element yields null and is not cached, so each read of that slot goes
          // back to the native array.
          return null;
        }
        DBObject res = RXObject.Create(gcobj, false) as DBObject;
        SetWrapper(index, res);
        return res;
      }

      set
      {
        GcDbObject gcobj = value.GetImpObj();
        GcDbObjectPtrArray obj = (GcDbObjectPtrArray)m_imp;
        if (obj == null || gcobj == null || (index < 0 || index >= this.Count))
        {
          throw new ArgumentOutOfRangeException("index");
        }
        // The native slot is written first and then the cache slot at the same index, so the next
        // get returns this exact wrapper.
        obj.setAt(index, gcobj);
        SetWrapper(index, value);
      }
    }


    #endregion

    #region  ICollection Members

    /// <summary>
    /// Gives the number of objects in the collection.
    /// </summary>
    public int Count
    {
      get
      {
        GcDbObjectPtrArray objs = GetImpObj();
        // A collection with no native array reports 0 rather than throwing.
        return objs == null ? 0 : objs.length();
      }
    }


    bool ICollection.IsSynchronized
    {
      get
      {
        return false;
      }
    }

    object ICollection.SyncRoot
    {
      get
      {
        return null;
      }
    }

    void ICollection.CopyTo(Array array, int index)
    {
      // Count and the indexer are re-read on each pass, so copying also creates and caches a
      // wrapper for every element as a side effect.
      for (int i = 0; i < Count; i++)
      {
        array.SetValue(this[i], i + index);
      }
    }

    #endregion

    #region IEnumerable Members

    public IEnumerator GetEnumerator()
    {
      // Each call returns a new enumerator positioned before the first element.
      return new DBObjectEnumerator(this);
    }

    #endregion

    internal DBObjectCollection(IntPtr unmanagedPointer, bool autoDelete) :
      this(new GcDbObjectPtrArray(unmanagedPointer, autoDelete), autoDelete)
    {
    }

    internal DBObjectCollection(GcDbObjectPtrArray objArray, bool autoDelete)
    {
      m_imp = objArray;
      AutoDelete = autoDelete;
      if (objArray != null)
      {
        // The physical length only sets the capacity of the cache; the list still starts with zero
        // entries.
        int size = objArray.physicalLength();
        this.m_wrappers = new System.Collections.Generic.List<DBObject>(size);
      }
      else
      {
        this.m_wrappers = new System.Collections.Generic.List<DBObject>();
      }
    }

    public DBObjectCollection()
    {
      // The new empty native array is owned by this collection, so DeleteUnmanagedObject disposes
      // it.
      m_imp = new GcDbObjectPtrArray();
      AutoDelete = true;
      this.m_wrappers = new System.Collections.Generic.List<DBObject>();
    }

    /// <summary>
    /// The flag is stored on the native array rather than in a field: it reads false when there is
    /// no array, and setting it without an array has no effect.
    /// </summary>
    public bool AutoDelete
    {
      get
      {
        GcDbObjectPtrArray a = GetImpObj();
        return a == null ? false : a.getIsCMemOwn();
      }
      internal set
      {
        GcDbObjectPtrArray a = GetImpObj();
        if (a != null)
        {
          a.setIsCMemOwn(value);
        }
      }
    }

    public bool IsDisposed
    {
      get
      {
        GcDbObjectPtrArray a = GetImpObj();
        // Reports disposed when there is no native array or when its pointer is zero.
        return (a == null ? IntPtr.Zero : a.getGcIntPtr()) != IntPtr.Zero ? false : true;
      }
    }

    public IntPtr UnmanagedObject
    {
      get
      {
        GcDbObjectPtrArray gcdbobj = GetImpObj();
        return gcdbobj == null ? IntPtr.Zero : gcdbobj.getGcIntPtr();
      }
    }

    protected override void DeleteUnmanagedObject()
    {
      // The cache is cleared in every case. The native array is then disposed only when this
      // collection owns it and its pointer is still non-zero.
      this.m_wrappers.Clear();
      if (m_imp == null)
      {
        return;
      }
      if (AutoDelete && !IsDisposed)
      {
        GcDbObjectPtrArray impObj = GetImpObj();
        if (impObj != null)
        {
          impObj.Dispose();
        }
      }
    }

    internal override void Attach(IntPtr unmanagedPointer, bool autoDelete)
    {
      m_imp = new GcDbObjectPtrArray(unmanagedPointer, autoDelete);
      AutoDelete = autoDelete;
    }

    /// <summary>
    /// Two collections are equal when they are the same object, wrap the same native array object,
    /// or hold arrays of equal length whose elements have the same native pointers in the same
    /// order; a null or non-collection argument is unequal.
    /// </summary>
    public override bool Equals(object obj)
    {
      DBObjectCollection col = obj as DBObjectCollection;
      if ((object)col == null)
      {
        return false;
      }
      if ((object)this == (object)col)
      {
        return true;
      }
      GcDbObjectPtrArray colObj = col.GetImpObj();
      GcDbObjectPtrArray thisObj = this.GetImpObj();
      if (colObj == thisObj)
      {
        return true;
      }
      if (colObj == null)
      {
        return false;
      }
      if (thisObj == null)
      {
        return false;
      }
      int len1 = colObj.length();
      int len2 = thisObj.length();
      if (len1 != len2)
      {
        return false;
      }
      for (int i = 0; i < len1; i++)
      {
        IntPtr ptr1 = colObj.at(i).getGcIntPtr();
        IntPtr ptr2 = thisObj.at(i).getGcIntPtr();
        if (ptr1 != ptr2)
        {
          return false;
        }
      }
      return true;
    }

    public override int GetHashCode()
    {
      // Hashes the native array's own pointer, or gives 0 when there is no array.
      GcDbObjectPtrArray obj = GetImpObj();
      if (obj == null)
      {
        return 0;
      }
      return obj.getGcIntPtr().GetHashCode();
    }

    internal GcDbObjectPtrArray GetImpObj()
    {
      return this.m_imp as GcDbObjectPtrArray;
    }


    public void CopyTo(DBObject[] arr, int index)
    {
      // Writes element i to arr[i + index], so arr needs room from index through index + Count -
      // 1.
      if (Count > 0)
      {
        for (int i = 0; i < Count; i++)
        {
          arr.SetValue(this[i], i + index);
        }
      }
    }

    public int Add(DBObject value)
    {
      // Appends to the native array and caches the wrapper at the index that append returns. With
      // no native array or a null value nothing changes, and -1 is returned instead of an
      // exception.
      GcDbObjectPtrArray v = GetImpObj();
      if (v != null && value != null)
      {
        int res = v.append(value.GetImpObj());
        InsertWrapper(res, value);
        return res;
      }

      return -1;


    }

    public bool Contains(DBObject value)
    {
      GcDbObjectPtrArray v = GetImpObj();
      return v != null && value != null ? v.contains(value.GetImpObj()) : false;
    }

    public int IndexOf(DBObject value)
    {
      GcDbObjectPtrArray v = GetImpObj();
      if (v != null && value != null)
      {
        return v.find(value.GetImpObj());
      }
      return -1;

    }

    public void Insert(int index, DBObject value)
    {
      GcDbObjectPtrArray obj = GetImpObj();
      // index may equal the native length, which appends. A null value is rejected with the same
      // ArgumentOutOfRangeException as a bad index.
      if (obj == null || (value == null || (index < 0 || index > obj.length())))
      {
        throw new ArgumentOutOfRangeException("index");
      }
      obj.insertAt(index, value.GetImpObj());
      InsertWrapper(index, value);
    }

    public void Remove(DBObject value)
    {
      GcDbObjectPtrArray v = GetImpObj();
      int removedIndex = -1;
      if (v != null && value != null)
      {
        // The index is looked up before the native remove, so it refers to the position the value
        // held.
        removedIndex = v.find(value.GetImpObj());
        v.@remove(value.GetImpObj());
      }
      // The cache slot at the native index of the removed item is dropped, so the slots after it
      // stay aligned with the native array.
      if (removedIndex >= 0 && removedIndex < this.m_wrappers.Count)
      {
        this.m_wrappers.RemoveAt(removedIndex);
      }
    }

    private DBObject GetWrapper(int index)
    {
      // An index past the end of the cache counts as a miss, just like a null entry.
      if (this.m_wrappers.Count <= index)
      {
        return null;
      }
      return this.m_wrappers[index];
    }

    private void InsertWrapper(int index, DBObject value)
    {
      // Pads with nulls up to index so the insert lands at the native position. With 2 cached
      // entries and index 4, two nulls are added (count 4) and the value goes in at 4, giving 5
      // entries; later entries shift up one, matching the native insert.
      if (index > this.m_wrappers.Count)
      {
        do
        {
          this.m_wrappers.Add(null);
        } while (index > this.m_wrappers.Count);
      }
      this.m_wrappers.Insert(index, value);
    }

    private void SetWrapper(int index, DBObject value)
    {
      // Pads until index is inside the list, then overwrites. With 1 entry and index 3, three
      // nulls are added (count 4) and slot 3 is replaced; no entries shift.
      if (index >= this.m_wrappers.Count)
      {
        do
        {
          this.m_wrappers.Add(null);
        } while (index >= this.m_wrappers.Count);
      }
      this.m_wrappers[index] = value;
    }

  }

  /// <summary>
  /// Index-based cursor over a live collection. m_i starts at -1, so the first MoveNext moves to 0.
  /// </summary>
  internal class DBObjectEnumerator : IEnumerator
  {
    private DBObjectCollection m_col;
    private int m_i;

    public DBObject Current
    {
      get
      {
        // Count is re-read on every access, so removals during enumeration can end the walk early
        // or make Current throw InvalidOperationException.
        if (m_i < 0 || m_i >= m_col.Count)
        {
          throw new System.InvalidOperationException();
        }
        return m_col[m_i];
      }

    }

    object IEnumerator.Current
    {
      get
      {
        return Current;
      }
    }

    internal DBObjectEnumerator(DBObjectCollection col)
    {
      m_col = col;
      m_i = -1;
    }

    public bool MoveNext()
    {
      // Pre-increments the index. With 2 elements, the first two calls move to 0 and 1 and return
      // true, and the third moves to 2 and returns false; further calls keep incrementing.
      return ++m_i < m_col.Count;
    }

    public void Reset()
    {
      m_i = -1;
    }
  }
}
