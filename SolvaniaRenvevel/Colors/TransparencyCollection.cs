using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Solvania.Renvevel.Runtime;
using IEnumerator = System.Collections.IEnumerator;

namespace Solvania.Renvevel.Colors
{
public class TransparencyCollectionEnumerator : IEnumerator
{
    /// <summary>
    /// Returns the same value as Current, boxed.
    /// </summary>
    public object IEnumeratorCurrent => Current;

    private TransparencyCollection m_col;
    private int m_i;

    public TransparencyCollectionEnumerator(TransparencyCollection col)
    {
        m_col = col;
        // Starts before the first item, so MoveNext must be called before Current.
        m_i = -1;
    }

    public virtual bool MoveNext()
    {
        // Count is read live on every call, so items added during enumeration are also visited.
        ++m_i;
        return m_i < m_col.Count;
    }

    public Transparency Current
    {
        get
        {
            // Past the end this throws InvalidOperationException. Before the first MoveNext, the
            // indexer throws ArgumentOutOfRangeException.
            if (m_i >= m_col.Count)
                throw new InvalidOperationException();
            return m_col[m_i];
        }
    }

    // Implement interface explicitly
    object IEnumerator.Current => Current;

    public virtual void Reset() { m_i = -1; }
}


/// <summary>
    /// Collection of Transparency.
    /// </summary>
    [Wrapper("AcCmTransparencyArray")]
    public class TransparencyCollection : IList
        {
            /// <summary>
            /// Values are kept in a managed list; each struct element carries its own native object
            /// reference.
            /// </summary>
            private List<Transparency> m_imp;

            /// <summary>
            /// Gets or sets the collection capacity of the current TransparencyCollection.
            /// </summary>
            public virtual int Capacity
            {
                get { return m_imp.Capacity; }
                set { m_imp.Capacity = value; }
            }

            /// <summary>
            /// Constructor for Transparency collection.
            /// </summary>
            public TransparencyCollection() {
                m_imp = new List<Transparency>(DefaultSize);
            }
            /// <summary>
            /// Constructor for Transparency collection.
            /// </summary>
            /// <param name="values">Transparency values to add initially.</param>
            public TransparencyCollection(Transparency[] values)
            {
                // A null or empty array still gets DefaultSize capacity. Otherwise the capacity
                // equals the array length.
                int size = values != null ? values.Length : DefaultSize;
                m_imp = new List<Transparency>(size <= 0 ? DefaultSize : size);
                if (values != null && size > 0)
                    m_imp.AddRange(values);
            }

            /// <summary>
            /// Constructor for Transparencys with a minimum capacity.
            /// </summary>
            /// <param name="capacity">Guaranteed Transparencys capacity.</param>
            public TransparencyCollection(int capacity)
            {
                // A zero or negative capacity falls back to DefaultSize instead of throwing.
                m_imp = new List<Transparency>(capacity <= 0 ? DefaultSize : capacity);
            }


            /// <summary>
            /// Adds an array of Transparencys to this collection.
            /// </summary>
            /// <param name="range">An array of Transparency values to add.</param>
            public virtual void AddRange(Transparency[] range)
            {
                if (range == null)
                    throw new ArgumentNullException("range");
                m_imp.AddRange(range);
            }

            /// <summary>
            /// Adds a Transparency to the end of this TransparencyCollection.
            /// </summary>
            /// <param name="value">The Transparency to add.</param>
            /// <returns>The index of the item that has been added.</returns>
            public virtual int Add(Transparency value)
            {
              m_imp.Add(value);
              // Returns the index of the new last item, for example 0 after the first Add.
              return m_imp.Count-1; 
            }

            /// <summary>
            /// Checks if a specific Transparency is in this TransparencyCollection.
            /// </summary>
            /// <param name="value">The Transparency to search for.</param>
            /// <returns>True if the value is found in the TransparencyCollection; 
            /// otherwise, false.</returns>
            public virtual bool Contains(Transparency value)
            {
              // Matching goes through Transparency.Equals, which compares the native values rather
              // than references.
              return m_imp.Contains(value);
            }

            /// <summary>
            /// Gets the index of a specified Transparency in this TransparencyCollection.
            /// </summary>
            /// <param name="value">The Transparency to locate.</param>
            /// <returns>The index of the value of found in the TransparencyCollection,
            /// or -1 if it is not found.</returns>
            public virtual int IndexOf(Transparency value)
            {
              return m_imp.IndexOf(value);
            }

            /// <summary>
            /// Inserts a Transparency value into this collection at the specified index.
            /// </summary>
            /// <param name="index">The index where the Transparency value is to be added.</param>
            /// <param name="value">The Transparency to insert in this collection.</param>
            public virtual void Insert(int index, Transparency value)
            {
              // An index equal to Count appends. Any index outside 0..Count makes the list throw.
              m_imp.Insert(index, value);
            }

            /// <summary>
            /// Removes the first occurence of a specific AcCmTransparency in this TransparencyCollection.
            /// </summary>
            /// <param name="value">The AcCmTransparency to remove.</param>
            public virtual void Remove(Transparency value)
            {
              m_imp.Remove(value);
            }

            /// <summary>
            /// Copies the contents of this TransparencyCollection into the provided array.
            /// </summary>
            /// <remarks>This provided array is assumed to be large enough for the copy operation.</remarks>
            /// <param name="array">The array that is to hold the values in this TransparencyCollection.</param>
            /// <param name="index">The index where to start copying.</param>
            public virtual void CopyTo(Transparency[] array, int index)
            {
              // There is no length check. Items written before a too-short array throws stay in
              // it.
              int indx = index;
              foreach (Transparency i in m_imp)
                 array.SetValue(i, indx++);
        
            }

            /// <summary>
            /// Gets the enumerator for this TransparencyCollection.
            /// </summary>
            /// <returns>An IEnumerator.</returns>
            public IEnumerator GetEnumerator() {
                return new TransparencyCollectionEnumerator(this);
            }

            /// <summary>
            /// Gets the number of AcCmTransparencys in this collection.
            /// </summary>
            public int Count => m_imp.Count;

            // explicit interface implementations
            bool ICollection.IsSynchronized => false;

            /// <summary>
            /// The collection itself serves as the lock object.
            /// </summary>
            object ICollection.SyncRoot => this;


            void ICollection.CopyTo(Array array, int index)
            {
                int indx = index;
              foreach (Transparency i in m_imp)
                 array.SetValue(i, indx++);
        

            }                    


            /// <summary>
            /// Setting a value of another type throws on the cast.
            /// </summary>
            object IList.this[int index]
            {
                get => this[index];
                set => this[index] = (Transparency)value;
            }

            /// <summary>
            /// Gets or sets the Transparency value in this TransparencyCollection at  specified index position.
            /// </summary>
            /// <param name="index">The index position of the value to get or set.</param>
            /// <returns>The Transparency at the specified index.</returns>
            public Transparency this[int index]
            {
                get
                {
                    // Checked here so callers get ArgumentOutOfRangeException with the name
                    // "index".
                    if (index < 0 || index >= Count)
                        throw new ArgumentOutOfRangeException("index");
                    return m_imp[index];
                }
                set
                {
                    if (index < 0 || index >= Count)
                        throw new ArgumentOutOfRangeException("index");
                    m_imp[index] = value;
                }
            }

            bool IList.IsFixedSize => false;

            bool IList.IsReadOnly => false;

            int IList.Add(object value)
            {
                return Add((Transparency)value);
            }

            /// <summary>
            /// Clears the contents of this TransparencyCollection.
            /// </summary>
            public void Clear()
            {
              m_imp.Clear();
            }

            bool IList.Contains(object value)
            {
                return Contains((Transparency)value);
            }

            int IList.IndexOf(object value)
            {
                return IndexOf((Transparency)value);
            }

            void IList.Insert(int index, object value)
            {
                Insert(index, (Transparency)value);
            }

            void IList.Remove(object value)
            {
                Remove((Transparency)value);
            }

            /// <summary>
            /// Removes a the item at the specifed index of this TransparencyCollection.
            /// </summary>
            /// <param name="index">The index of the item to remove.</param>
            public void RemoveAt(int index)
            {
              // Range checking is left to the list, which throws ArgumentOutOfRangeException.
              m_imp.RemoveAt(index);
            }

            
            /// <summary>
            /// Two null references count as equal; a single null does not.
            /// </summary>
            internal static bool IsEqualTo(TransparencyCollection a, TransparencyCollection b) {
                if (ReferenceEquals(a, b))
                    return true;
                if (a == null) return false;
                if (b == null) return false;
                return a.m_imp.SequenceEqual(b.m_imp);
            }

            /// <summary>
            /// Converts the contents of this TransparencyCollection to an array.
            /// </summary>
            /// <returns>An array of Transparency.</returns>
            public virtual Transparency[] ToArray()
            {
                // An empty collection gives an empty array.
                Transparency[] result = new Transparency[Count];
                CopyTo(result, 0);
                return result;
            }
            /// <summary>
            /// Default capacity of a new collection.
            /// </summary>
            public static int DefaultSize = 10;
        }
}
