using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Solvania.Renvevel.Runtime;
using IEnumerator = System.Collections.IEnumerator;


namespace Solvania.Renvevel.Colors
{
    /// <summary>
    /// Enumerates the items of an EntityColorCollection.
    /// </summary>
    public class EntityColorCollectionEnumerator : IEnumerator
    {
        private EntityColorCollection m_col;
        private int m_i;

        /// <summary>
        /// Constructor for the enumerator.
        /// </summary>
        /// <param name="collection">The EntityColor collection.</param>
        public EntityColorCollectionEnumerator(EntityColorCollection collection)
        {
            // Starts before the first item, so MoveNext must be called before Current.
            m_col = collection;
            m_i = -1;
        }

        /// <summary>
        /// Moves the enumerator to the next position.
        /// </summary>
        /// <returns>True until the end of the collection.</returns>
        public virtual bool MoveNext()
        {
            // Count is read live on every call, so items added during enumeration are also
            // visited.
            ++m_i;
            return m_i < m_col.Count;
        }

        /// <summary>
        /// Gets the current color.
        /// </summary>
        /// <returns>The current EntityColor.</returns>
        public EntityColor Current
        {
            get
            {
                // Past the end this throws InvalidOperationException. Before the first MoveNext,
                // the index is -1 and the indexer throws ArgumentOutOfRangeException.
                if (m_i >= m_col.Count)
                    throw new InvalidOperationException();
                return m_col[m_i];
            }
        }

        // Implement interface explicitly
        object IEnumerator.Current => Current;

        /// <summary>
        /// Resets the enumerator.
        /// </summary>
        public virtual void Reset() { m_i = -1; }
    }

    
    /// <summary>
    /// Collection of ACI colors.
    /// </summary>
    [Wrapper("AcCmEntityColorArray")]
    public class EntityColorCollection : IList
        {
            /// <summary>
            /// Values are kept in a managed list; no native array is held.
            /// </summary>
            private List<EntityColor> m_imp;

            /// <summary>
            /// Gets or sets the collection capacity of the current EntityColorCollection.
            /// </summary>
            public virtual int Capacity
            {
                get { return m_imp.Capacity; }
                set { m_imp.Capacity = value; }
            }

            /// <summary>
            /// Constructor for EntityColor collection.
            /// </summary>
            public EntityColorCollection() {
              m_imp = new List<EntityColor>(DefaultSize);
            }
            /// <summary>
            /// Constructor for EntityColor collection.
            /// </summary>
            /// <param name="values">EntityColor values to add initially.</param>
            public EntityColorCollection(EntityColor[] values)
            {
                // A null or empty array still gets DefaultSize capacity. Otherwise the capacity
                // equals the array length.
                int size = values != null ? values.Length : DefaultSize;
                m_imp = new List<EntityColor>(size <= 0 ? DefaultSize : size);
                if (values != null && size > 0)
                    m_imp.AddRange(values);
            }

            /// <summary>
            /// Constructor for EntityColors with a minimum capacity.
            /// </summary>
            /// <param name="capacity">Guaranteed EntityColors capacity.</param>
            public EntityColorCollection(int capacity)
            {
                // A zero or negative capacity falls back to DefaultSize instead of throwing.
                m_imp = new List<EntityColor>(capacity <= 0 ? DefaultSize : capacity);
            }


            /// <summary>
            /// Adds an array of EntityColors to this collection.
            /// </summary>
            /// <param name="range">An array of EntityColor values to add.</param>
            public virtual void AddRange(EntityColor[] range)
            {
                if (range == null)
                    throw new ArgumentNullException("range");
                m_imp.AddRange(range);
            }

            /// <summary>
            /// Adds a EntityColor to the end of this EntityColorCollection.
            /// </summary>
            /// <param name="value">The EntityColor to add.</param>
            /// <returns>The index of the item that has been added.</returns>
            public virtual int Add(EntityColor value)
            {
              // Returns the index of the new last item, for example 0 after the first Add.
              m_imp.Add(value);
              return m_imp.Count-1; 
            }

            /// <summary>
            /// Checks if a specific EntityColor is in this EntityColorCollection.
            /// </summary>
            /// <param name="value">The EntityColor to search for.</param>
            /// <returns>True if the value is found in the EntityColorCollection; 
            /// otherwise, false.</returns>
            public virtual bool Contains(EntityColor value)
            {
              // Uses the list's default equality comparer for EntityColor; IndexOf and Remove do
              // the same.
              return m_imp.Contains(value);
            }

            /// <summary>
            /// Gets the index of a specified EntityColor in this EntityColorCollection.
            /// </summary>
            /// <param name="value">The EntityColor to locate.</param>
            /// <returns>The index of the value of found in the EntityColorCollection,
            /// or -1 if it is not found.</returns>
            public virtual int IndexOf(EntityColor value)
            {
              return m_imp.IndexOf(value);
            }

            /// <summary>
            /// Inserts a EntityColor value into this collection at the specified index.
            /// </summary>
            /// <param name="index">The index where the EntityColor value is to be added.</param>
            /// <param name="value">The EntityColor to insert in this collection.</param>
            public virtual void Insert(int index, EntityColor value)
            {
              // An index equal to Count appends. Any index outside 0..Count makes the list throw.
              m_imp.Insert(index, value);
            }

            /// <summary>
            /// Removes the first occurence of a specific AcCmEntityColor in this EntityColorCollection.
            /// </summary>
            /// <param name="value">The AcCmEntityColor to remove.</param>
            public virtual void Remove(EntityColor value)
            {
              m_imp.Remove(value);
            }

            /// <summary>
            /// Copies the contents of this EntityColorCollection into the provided array.
            /// </summary>
            /// <remarks>This provided array is assumed to be large enough for the copy operation.</remarks>
            /// <param name="array">The array that is to hold the values in this EntityColorCollection.</param>
            /// <param name="index">The index where to start copying.</param>
            public virtual void CopyTo(EntityColor[] array, int index)
            {
                // There is no length check. Items written before a too-short array throws stay in
                // it.
                int indx = index;
                foreach (EntityColor value in m_imp)
                          array.SetValue(value, indx++);                
            }

            /// <summary>
            /// Gets the enumerator for this EntityColorCollection.
            /// </summary>
            /// <returns>An IEnumerator.</returns>
            public IEnumerator GetEnumerator() {
                return new EntityColorCollectionEnumerator(this);
            }

            /// <summary>
            /// Gets the number of AcCmEntityColors in this collection.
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
                foreach (EntityColor value in m_imp)
                          array.SetValue(value, indx++);                
            }                    

            /// <summary>
            /// Setting a value of another type throws on the cast.
            /// </summary>
            object IList.this[int index]
            {
                get => this[index];
                set => this[index] = (EntityColor)value;
            }

            /// <summary>
            /// Gets or sets the EntityColor value in this EntityColorCollection at  specified index position.
            /// </summary>
            /// <param name="index">The index position of the value to get or set.</param>
            /// <returns>The EntityColor at the specified index.</returns>
            public EntityColor this[int index]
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
                return Add((EntityColor)value);
            }

            /// <summary>
            /// Clears the contents of this EntityColorCollection.
            /// </summary>
            public virtual void Clear()
            {
              m_imp.Clear();
            }

            bool IList.Contains(object value)
            {
                return Contains((EntityColor)value);
            }

            int IList.IndexOf(object value)
            {
                return IndexOf((EntityColor)value);
            }

            void IList.Insert(int index, object value)
            {
                Insert(index, (EntityColor)value);
            }

            void IList.Remove(object value)
            {
                Remove((EntityColor)value);
            }

            /// <summary>
            /// Removes a the item at the specifed index of this EntityColorCollection.
            /// </summary>
            /// <param name="index">The index of the item to remove.</param>
            public virtual void RemoveAt(int index)
            {
              // Range checking is left to the list, which throws ArgumentOutOfRangeException.
              m_imp.RemoveAt(index);
            }

            
            /// <summary>
            /// Two null references count as equal; a single null does not.
            /// </summary>
            internal static bool IsEqualTo(EntityColorCollection a, EntityColorCollection b) {
                if (ReferenceEquals(a, b))
                    return true;
                if (a == null) return false;
                if (b == null) return false;
                return a.m_imp.SequenceEqual(b.m_imp);
            }

            /// <summary>
            /// Converts the contents of this EntityColorCollection to an array.
            /// </summary>
            /// <returns>An array of EntityColor.</returns>
            public virtual EntityColor[] ToArray()
            {
                // An empty collection gives an empty array.
                EntityColor[] result = new EntityColor[Count];
                CopyTo(result, 0);
                return result;
            }

            /// <summary>
            /// Default capacity of a new collection.
            /// </summary>
            public static int DefaultSize = 10;
        }
}
