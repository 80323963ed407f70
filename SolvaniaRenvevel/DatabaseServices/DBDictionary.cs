/*
 * Wraps a native dictionary that maps string names to object ids, and exposes it through typed
 * members and through the non-generic IDictionary interface. Every member reaches the native
 * object through GetImpObj, which casts the inherited m_imp. Iteration goes through
 * DbDictionaryEnumerator, which GetEnumerator creates with the current skip-deleted flag. Keys,
 * Values and both CopyTo methods are built on that enumerator. IncludingErased returns a second
 * wrapper over the same native object whose enumerators keep entries that cannot be opened.
 */
using System;
using System.Collections;

using Solvania.Renvevel.Runtime;
using System.Runtime.CompilerServices;
using Exception = System.Exception;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbDictionary")]
	public class DBDictionary : DBObject, IDictionary
	{
		/// <summary>
		/// The constructors set this to true, and only IncludingErased clears it. GetEnumerator
		/// passes it on, so by default enumeration passes over entries whose object cannot be
		/// opened for read.
		/// </summary>
		private bool m_bSkipDeleted;
		/// <summary>
		/// Uses as, so this returns null when m_imp holds some other type; Count depends on that
		/// null case.
		/// </summary>
		internal GcDbDictionary GetImpObj()
		{
			return m_imp as GcDbDictionary;
		}
		/// <summary>
		/// Creates a new native dictionary that this wrapper owns, because autoDelete is true.
		/// </summary>
		public DBDictionary()
			: this(new GcDbDictionary(), true)
		{
		}

		internal DBDictionary(GcDbDictionary obj, bool autoDelete)
			: base(obj, autoDelete)
		{
			m_bSkipDeleted = true;
		}

		/// <summary>
		/// The same autoDelete flag goes both to the native wrapper and to the base class.
		/// </summary>
		protected internal DBDictionary(IntPtr unmanagedObjPtr, bool autoDelete)
			:this(new GcDbDictionary(unmanagedObjPtr, autoDelete), autoDelete)
		{
		}

		/// <summary>
		/// Native setAt fills newObjId, and Interop.Check turns a failing status into an exception
		/// before the filled id is returned.
		/// </summary>
		public ObjectId SetAt(string searchKey, [CallerMustClose] DBObject newValue)
		{ 
			GcDbObjectId newObjId = new GcDbObjectId();
			Interop.Check(GetImpObj().setAt(searchKey, newValue.GetImpObj(), newObjId));
			return new ObjectId(newObjId);
		}
		/// <summary>
		/// Any status that Interop.Check rejects raises an exception, so a failed lookup never
		/// returns an id.
		/// </summary>
		public virtual ObjectId GetAt(string entryName)
		{
			GcDbObjectId objectId = new GcDbObjectId();
			Interop.Check(GetImpObj().getAt(entryName, objectId));
			return new ObjectId(objectId);
		}
		public virtual string NameAt(ObjectId objId)
		{
			string name = string.Empty;
			GetImpObj().nameAt(objId.GetImpObj(), out name);
			return name;
		}
		/// <summary>
		/// setName reports success as a bool, which Interop.CheckBool checks.
		/// </summary>
		public void SetName(string oldName, string newName)
		{
			Interop.CheckBool(GetImpObj().setName(oldName, newName));
		}
		/// <summary>
		/// Returns the id that native remove writes for the removed entry.
		/// </summary>
		public ObjectId Remove(string key)
		{
			GcDbObjectId objectId = new GcDbObjectId();
			Interop.Check(GetImpObj().remove(key, objectId));
			return new ObjectId(objectId);
		}
		public void Remove(ObjectId objId)
		{
			GetImpObj().remove(objId.GetImpObj());
		}
		/// <summary>
		/// Any exception is shown through pribemex.gcedPrompt and then rethrown with its original
		/// stack.
		/// </summary>
		public bool Contains(string entryName)
		{
			try
			{
				return GetImpObj().has(entryName);
			}
			catch (Exception exp)
			{
				pribemex.gcedPrompt(exp.Message);
				throw;
			}
		}
		public bool Contains(ObjectId objId)
		{
			try
			{
				return GetImpObj().has(objId.GetImpObj());
			}
			catch (Exception exp)
			{
				pribemex.gcedPrompt(exp.Message);
				throw;
			}
		}
		/// <summary>
		/// Shares UnmanagedObject but passes autoDelete false, so the new wrapper does not delete
		/// the native dictionary; the object initializer carries over the skip flag.
		/// </summary>
		protected virtual DBDictionary Copy()
		{
			return new DBDictionary(UnmanagedObject, false)
			{
				m_bSkipDeleted = m_bSkipDeleted
			};
		}
		/// <summary>
		/// Checks run in order: null array, negative index, then rank and room. With Count 3 and
		/// index 2, an array of length 4 fails because 2 + 3 &gt; 4. Entries then fill the array
		/// from index upward in enumeration order.
		/// </summary>
		public void CopyTo(DBDictionaryEntry[] array, int index)
		{
			try
			{
				if (array == null)
				{
					throw new ArgumentException();
				}

				if (index < 0)
				{
					throw new ArgumentOutOfRangeException();
				}

				if (array.Rank != 1 || index + Count > array.Length)
				{
					throw new ArgumentException();
				}

				DbDictionaryEnumerator dbiter = GetEnumerator();
				// The do-while is guarded by a first MoveNext, so nothing is written when the
				// enumerator yields no entry.
				if (dbiter.MoveNext())
				{
					int i = index;
					do
					{
						array.SetValue(dbiter.Entry, i++);
					}
					while (dbiter.MoveNext());
				}
			}
			catch (Exception exp)
			{
				pribemex.gcedPrompt(exp.Message);
				throw;
			}
		}

		/// <summary>
		/// The getter returns the ObjectId boxed as object. The setter casts to DBObject, so any
		/// other type throws InvalidCastException before the native call.
		/// </summary>
		public object this[string key]
		{
			get
			{
				return GetAt(key);
			}
			set
			{
				SetAt(key, (DBObject)value);
			}
		}
		public bool TreatElementsAsHard
		{
			get
			{
				return GetImpObj().isTreatElementsAsHard();
			}
			set
			{
				GetImpObj().setTreatElementsAsHard(value);
			}
		}

		/// <summary>
		/// Each read builds a fresh wrapper through Copy, so clearing the flag never changes this
		/// instance.
		/// </summary>
		public DBDictionary IncludingErased
		{
			get
			{
				DBDictionary ret = Copy();
				ret.m_bSkipDeleted = false;
				return ret;
			}
		}

		/// <summary>
		/// Converts by plain casts between the managed and the native enum, which relies on their
		/// numeric values matching.
		/// </summary>
		public DuplicateRecordCloning MergeStyle
		{
			get
			{
				return (DuplicateRecordCloning)GetImpObj().mergeStyle();
			}
			set
			{
				GetImpObj().setMergeStyle((GcDb.DuplicateRecordCloning)value);
			}
		}

		protected internal bool SkipDeleted
		{
			get
			{
				return m_bSkipDeleted;
			}
		}

		/// <summary>
		/// Works like the typed CopyTo, except that a null array raises ArgumentNullException.
		/// SetValue boxes each DBDictionaryEntry, so the array's element type must accept it.
		/// </summary>
		private void ICollection_CopyTo(Array array, int index)
		{
			try
			{
				if (array == null)
				{
					throw new ArgumentNullException();
				}

				if (index < 0)
				{
					throw new ArgumentOutOfRangeException();
				}

				if (array.Rank != 1 || index + Count > array.Length)
				{
					throw new ArgumentException();
				}

				DbDictionaryEnumerator dbiter = GetEnumerator();
				if (dbiter.MoveNext())
				{
					int i = index;
					do
					{
						array.SetValue(dbiter.Entry, i++);
					}
					while (dbiter.MoveNext());
				}
			}
			catch (Exception exp)
			{
				pribemex.gcedPrompt(exp.Message);
				throw;
			}
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		/// <summary>
		/// Returns 0 when there is no native object; otherwise numEntries is narrowed to int.
		/// </summary>
		public virtual int Count
		{
			get
			{
				GcDbDictionary impObj = GetImpObj();
				if (impObj == null)
				{
					return 0;
				}
				return (int)impObj.numEntries();
			}
		}

		/// <summary>
		/// The collection reports that it is not synchronized and has a null SyncRoot, so callers
		/// must lock on their own object.
		/// </summary>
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
			ICollection_CopyTo(array, index);
		}
		/// <summary>
		/// Keys must be strings and values must be DBObjects; other types throw
		/// InvalidCastException from the casts.
		/// </summary>
		object IDictionary.this[object key]
		{

			get
			{
				return this.GetAt((string)key);
			}
			set
			{
				this.SetAt((string)key, (DBObject)value);
			}
		}

		bool IDictionary.IsFixedSize
		{
			get
			{
				return false;
			}
		}

		bool IDictionary.IsReadOnly
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Builds a new ArrayList by walking a fresh enumerator, so later changes to the dictionary
		/// do not show in it. Values does the same with object ids.
		/// </summary>
		public ICollection? Keys
		{
			get
			{
				ArrayList arrayList = new ArrayList();
				DbDictionaryEnumerator dbiter = GetEnumerator();
				while (dbiter.MoveNext())
				{
					arrayList.Add(dbiter.Key);
				}
				return arrayList;
			}
		}
		public ICollection? Values
		{
			get
			{
				ArrayList arrayList = new ArrayList();
				DbDictionaryEnumerator dbiter = GetEnumerator();
				while (dbiter.MoveNext())
				{
					arrayList.Add(dbiter.Value);
				}
				return arrayList;
			}
		}

		void IDictionary.Add(object key, object value)
		{
			SetAt((string)key, (DBObject)value);
		}

		/// <summary>
		/// Clearing is not supported through IDictionary; entries must be removed one at a time.
		/// </summary>
		void IDictionary.Clear()
		{
			throw new NotSupportedException();
		}

		bool IDictionary.Contains(object key)
		{
			return Contains((string)key);
		}

		/// <summary>
		/// Each call creates a new native iterator, so every enumeration starts at the beginning.
		/// </summary>
		public DbDictionaryEnumerator GetEnumerator()
		{
			return new DbDictionaryEnumerator(GetImpObj().newIterator(), SkipDeleted);
		}

		IDictionaryEnumerator IDictionary.GetEnumerator()
		{
			return GetEnumerator();
		}

		void IDictionary.Remove(object key)
		{
			Remove((string)key);
		}
	}
}
