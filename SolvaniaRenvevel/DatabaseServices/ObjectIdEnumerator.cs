using System;
using System.Collections;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{	
	/// <summary>
	/// This class is a strongly typed enumerator for ObjectId collections.
	/// </summary>
	internal class ObjectIdEnumerator: IEnumerator
	{
		/// <summary>
		/// The ObjectIds collection
		/// </summary>
		internal GcDbObjectIdArray m_col;

		/// <summary>
		/// The current array index in the enumerator
		/// </summary>
		internal int m_i;
		
		/// <summary>
		/// The current ObjectId in the enumerator
		/// </summary>
        public ObjectId Current
        {
            // Current is valid only between a successful MoveNext and the end of the array.
            get
            {
                try
                {
                    if (m_i < 0 || m_i >= m_col.length())
                        throw new InvalidOperationException();

                    // Each read wraps the native id at the current index in a new ObjectId.
                    return new ObjectId(m_col.at(m_i));
                }
                catch (NullReferenceException)
                {
                    // A null native array makes the length call throw NullReferenceException,
                    // which is turned into ObjectId.Null rather than passed on.
                    return ObjectId.Null;
                }
            }
        }
			
		// Explicit IEnumerator.Current implementation 
		object IEnumerator.Current 
		{
			get 
			{
				return (object) Current;
			}
		}
		
	
		/// <summary>
		/// Construct an enumerator for an id collection
		/// </summary>
		/// <param name="col">The ObjectIds collection to be enumerated</param>
		internal ObjectIdEnumerator( GcDbObjectIdArray col ) 
		{
			m_col = col;
			// The index starts at -1 so the first MoveNext lands on item 0.
			m_i = -1;
		}
		
		/// <summary>
		/// Move to the next ObjectId in the collection
		/// </summary>
		/// <returns>True if the move is successful</returns>
		public virtual bool MoveNext()
		{
            // The index keeps growing past the end, so Current keeps throwing after MoveNext has
            // returned false.
            m_i++;
            return (m_i < m_col.length());
		}
		
		/// <summary>
		/// Resets the enumerator to its starting position - before the first ObjectId
		/// </summary>
		public virtual void Reset() 
		{
			m_i=-1;
		}
	}

}
