/*
 * Adapts a native object iterator to a forward-only IEnumerator. A before-first flag lets the
 * first MoveNext report the iterator's starting position without calling step(). Current returns
 * an ObjectId; when reading the id fails with NotApplicable, it returns a wrapper around the
 * current entity instead. Reset is not supported, so a fresh iterator is needed to enumerate
 * again.
 */
using System;
using System.Collections;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.DatabaseServices
{
    #region ObjectIterator class

    /// <summary>
    /// This class implements a .NET style IEnumerator interface.    /// </summary>
	[Wrapper( "AcDbObjectIterator")]
    public sealed class ObjectIterator : RXObject, IEnumerator
    {
		#region Private Variables

        private bool m_bBeforeFirst;

		#endregion

		#region ObjectId properties
		
        internal GcDbObjectIterator GetImpObj()
        {
            return m_imp as GcDbObjectIterator;
        }
		
		#endregion

		#region ObjectIterator Constructors
		internal ObjectIterator( IntPtr unmanagedPointer, bool autoDelete ) 
			: this( new GcDbObjectIterator(unmanagedPointer, autoDelete), autoDelete )
		{
			m_bBeforeFirst = true;
		}

		internal ObjectIterator( GcDbObjectIterator iterator, bool autoDelete )
            : base(iterator, autoDelete)
		{
			m_bBeforeFirst = true;
		}
		#endregion

		#region IEnumerator Members

		#region IEnumerator Interface Implementation

		public bool MoveNext()
		{
			if ( m_bBeforeFirst )
				m_bBeforeFirst = false;
			else
                GetImpObj().step();
            return !GetImpObj().done();

		}

		public  void Reset()
		{
			// Reset always throws, even at the start, because the native iterator is not
			// restarted.
			throw new System.InvalidOperationException();
		}

		public  object Current
		{
			get
			{
				if ( m_bBeforeFirst || GetImpObj().done() )
					throw new System.InvalidOperationException();
				else
				{
                    try
                    {
                        return new ObjectId(GetImpObj().objectId());
                    }
                    catch (Solvania.Renvevel.Runtime.Exception ex)
                    {
						// NotApplicable is the only status with a fallback; the entity is wrapped
						// with autoDelete false.
						if ( ex.ErrorStatus ==
							 ErrorStatus.NotApplicable )							 
							 
                            return RXObject.Create(GetImpObj().entity(), false);

                        // Any other error is rethrown with the same status and the caught
                        // exception's text as its message.
                        throw new Solvania.Renvevel.Runtime.Exception(ex.ErrorStatus, ex.ToString());
                    }
				}
			}
		}
		
		#endregion
		#endregion
    }
	
	#endregion
}
