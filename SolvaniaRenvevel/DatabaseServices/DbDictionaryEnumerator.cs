/*
 * Walks a native dictionary iterator on behalf of DBDictionary. MoveNext either advances plainly
 * or, when skipping is on, keeps advancing until an entry opens for read. Key, Value and Entry
 * read the iterator's current position. Reset is not supported, so restarting requires a new
 * enumerator from GetEnumerator.
 */
using System;
using System.Collections;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.EditorInput;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbDictionaryIterator")]
	public class DbDictionaryEnumerator : RXObject, IDictionaryEnumerator
	{
		/// <summary>
		/// Stays true until the first MoveNext. That call does not call next; it only reports,
		/// through done(), whether the iterator has an entry.
		/// </summary>
		private bool m_bBeforeFirst;

		private bool m_bSkipDeleted;

		internal GcDbDictionaryIterator GetImpObj()
		{
			return m_imp as GcDbDictionaryIterator;
		}
		internal DbDictionaryEnumerator(GcDbDictionaryIterator iter, bool bSkipDeleted)
			: base(iter, true)
		{
			m_bBeforeFirst = true;
			m_bSkipDeleted = bSkipDeleted;
		}

		public bool MoveNext()
		{
			try
			{
				if (m_bBeforeFirst)
				{
					m_bBeforeFirst = false;
					return !GetImpObj().done();
				}

				if (!m_bSkipDeleted)
				{
					return GetImpObj().next();
				}

				// With skipping on, each entry reached is opened for read, and the first one that
				// opens stops the loop. For example, with entries A, B and C where B cannot be
				// opened, the move after A opens B, fails, advances to C, opens it and returns
				// true.
				bool bNext = GetImpObj().next();
				while (bNext)
				{
					GcDbObject pObj = null;
					var es = GetImpObj().getObject(out pObj, GcDb.OpenMode.kForRead);
					if (es == Gcad.ErrorStatus.eOk)
					{
						// Closes the read-opened object before its wrapper is disposed.
						pObj.close();
						pObj.setIsCMemOwn(false);
						pObj.Dispose();
						break;
					}
					bNext = GetImpObj().next();
				}
				return bNext;
			}
			catch (System.Exception exp)
			{
				pribemex.gcedPrompt(exp.Message);
				throw;
			}
		}

		/// <summary>
		/// Always throws InvalidOperationException.
		/// </summary>
		public void Reset()
		{
			throw new InvalidOperationException();
		}

		public DBDictionaryEntry Current
		{
			get
			{
				return Entry;
			}
		}

		object IEnumerator.Current
		{
			get
			{
				return Current;
			}
		}

		public DBDictionaryEntry Entry
		{
			get
			{
				return new DBDictionaryEntry(Key, Value);
			}
		}

		DictionaryEntry IDictionaryEnumerator.Entry
		{
			get
			{
				return (DictionaryEntry)Entry;
			}
		}

		/// <summary>
		/// Returns null when there is no native iterator; Value returns ObjectId.Null in the same
		/// case.
		/// </summary>
		public string Key
		{
			get
			{
				try
				{
					if (GetImpObj() != null)
					{
						return GetImpObj().name();
					}
					return null;
				}
				catch (System.Exception exp)
				{
					pribemex.gcedPrompt(exp.Message);
					throw;
				}
			}
		}

		object IDictionaryEnumerator.Key
		{
			get
			{
				return Key;
			}
		}

		public ObjectId Value
		{
			get
			{
				try
				{
					if (GetImpObj() != null)
					{
						return new ObjectId(GetImpObj().objectId());
					}
					return ObjectId.Null;
				}
				catch (System.Exception exp)
				{
					pribemex.gcedPrompt(exp.Message);
					throw;
				}
			}
		}

		object IDictionaryEnumerator.Value
		{
			get
			{
				return Value;
			}
		}
	}
}
