/*
 * Wraps a native object id (GcDbObjectId) as a value type, so ids can be compared, hashed, printed
 * and resolved to database objects. Every member reads the native id through GetImpObj, which
 * creates an empty native id the first time a default-constructed struct is used. Opening an
 * object always goes through the database's top transaction, so callers must start a transaction
 * first. Equality and ordering are delegated to the native equal, less and greater calls.
 */
using System;
using Solvania.Renvevel.Runtime;


namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper ("AcDbObjectId")]
	public struct ObjectId : IComparable<ObjectId>
	{
		public static ObjectId Null => new ObjectId (GcDbObjectId.kNull);

		public Handle Handle => new Handle (GetImpObj ().handle ());

		[Obsolete ("Use IntPtr OldIdPtr")]
		public long OldId => OldIdPtr.ToInt64 ();

		public IntPtr OldIdPtr {
			get {
				// Null or invalid ids give IntPtr.Zero instead of asking the native id for its old
				// id.
				if (IsNull || !IsValid)
					return IntPtr.Zero;
				return new IntPtr (GetImpObj ().asOldId ());
			}
		}

		public bool IsNull => GetImpObj ().isNull ();

		public bool IsValid => GetImpObj ().isValid ();

		public bool IsErased => GetImpObj ().isErased ();

		public bool IsWellBehaved => GetImpObj ().isWellBehaved ();

		public Database Database {
			get {
				// Null or invalid ids have no database, so this returns null rather than wrapping
				// a native pointer.
				if (IsNull || !IsValid)
					return null;
				return new Database (GetImpObj ().database (), false);
			}
		}

		public Database OriginalDatabase {
			get {
				if (IsNull || !IsValid)
					return null;
				return new Database (GetImpObj ().originalDatabase (), false);
			}
		}

		public bool IsEffectivelyErased => GetImpObj ().isEffectivelyErased ();

		public bool IsResident => GetImpObj ().isResident ();

		public Handle NonForwardedHandle => new Handle (GetImpObj ().nonForwardedHandle ());

		public RXClass ObjectClass => new RXClass (GetImpObj ().objectClass ());

		public bool ObjectLeftOnDisk => GetImpObj ().objectLeftOnDisk ();


		public ObjectId (IntPtr oldId)
		{
			// A new native id is built from the raw old id, so this struct does not share a native
			// id with its source.
			m_objId = new GcDbObjectId ();
			m_objId.setFromOldId (oldId.ToInt64 ());
		}

		public ObjectId (ObjectId objectId)
		{
			m_objId = new GcDbObjectId ();
			m_objId.setFromOldId (objectId.GetImpObj ().asOldId ());
		}

		internal ObjectId (GcDbObjectId id)
		{
			m_objId = id;
		}

		public ObjectId ConvertToRedirectedId ()
		{
			// The copy is made through the old id first, so redirecting it leaves this id
			// unchanged.
			ObjectId oid = new ObjectId (this);
			oid.GetImpObj ().convertToRedirectedId ();
			return oid;
		}

		public bool Compare (ObjectId other)
		{
			return this.GetImpObj ().equal (other.GetImpObj ());
		}

		public int CompareTo (ObjectId other)
		{
			GcDbObjectId left = other.GetImpObj ();
			// Returns -1, 1 or 0 from the native less and greater tests, so any id that is neither
			// less nor greater sorts as equal.
			if (GetImpObj ().less (left))
				return -1;
			else if (GetImpObj ().greater (left))
				return 1;
			return 0;
		}

		public override int GetHashCode ()
		{
			return GetImpObj ().asOldId ().GetHashCode ();
		}

		public DBObject GetObject (OpenMode mode)
		{
			return GetObject (mode, false);
		}

		public DBObject GetObject (OpenMode mode, bool openErased)
		{
			return GetObject (mode, openErased, false);
		}

		public DBObject GetObject (OpenMode mode, bool openErased, bool forceOpenOnLockedLayer)
		{
			// An id without a usable database yields null here instead of throwing.
			Database db = Database;
			if (db == null)
				return null;
			Transaction tr = db.TransactionManager.TopTransaction;
			// Without a top transaction this throws NoActiveTransactions; the object is opened
			// through that transaction.
			if (tr == null)
				throw new Solvania.Renvevel.Runtime.Exception (ErrorStatus.NoActiveTransactions, "No Top Transaction");
			return tr.GetObject (this, mode, openErased, forceOpenOnLockedLayer);
		}

		public override bool Equals (object obj)
		{
			if (obj == null)
				return false;
			if (obj is ObjectId)
			{
				ObjectId objId = (ObjectId)obj;
				return GetImpObj ().equal (objId.GetImpObj ());
			}

			return false;
		}

		public static bool operator == (ObjectId a, ObjectId b)
		{
			return a.GetImpObj ().equal (b.GetImpObj ());
		}

		public static bool operator != (ObjectId a, ObjectId b)
		{
			return !(a == b);
		}

		public static bool operator > (ObjectId a, ObjectId b)
		{
			return a.GetImpObj ().greater (b.GetImpObj ());
		}

		public static bool operator < (ObjectId a, ObjectId b)
		{
			return a.GetImpObj ().less (b.GetImpObj ());
		}

		[Obsolete ("For advanced use only. Use GetObject instead")]
		public DBObject Open (OpenMode mode)
		{
			return Open (mode, false);
		}

		[Obsolete ("For advanced use only. Use GetObject instead")]
		public DBObject Open (OpenMode mode, bool openErased)
		{
			return Open (mode, openErased, false);
		}

		[Obsolete ("For advanced use only. Use GetObject instead")]
		public DBObject Open (OpenMode mode, bool openErased, bool forceOpenOnLockedLayer)
		{
			// All Open overloads end in GetObject, so they also need an active top transaction.
			return GetObject (mode, openErased, forceOpenOnLockedLayer);
		}

		public override string ToString ()
		{
			return ToString (null);
		}

		public string ToString (IFormatProvider provider)
		{
			// Prints the old id in parentheses, for example an old id of 42 gives "(42)".
			return string.Format (provider, "({0})", GetImpObj ().asOldId ());
		}


		GcDbObjectId m_objId;
		internal GcDbObjectId GetImpObj ()
		{
			// A default(ObjectId) has no native id yet; one is created on first use and stored
			// only in the copy whose method ran.
			return m_objId ?? (m_objId = new GcDbObjectId ());
		}
	}
}
