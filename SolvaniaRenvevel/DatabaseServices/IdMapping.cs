/*
 * Wraps a native ID mapping, which is a set of key/value object ID pairs tied to an original
 * database, a destination database and a deep-clone context, together with a native iterator over
 * it. Lookups build a temporary native pair that holds only the key, and compute fills in the rest
 * or returns false when the key is absent. Add, Change and the indexer setter write a full pair
 * through assign and check the returned status. IdMappingEnumerator keeps a before-first flag, so
 * its first MoveNext reads the iterator's starting position instead of advancing.
 */
using Solvania.Renvevel.Runtime;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbIdMapping")]
	public sealed class IdMapping : RXObject, IEnumerable
	{
		public DeepCloneType DeepCloneContext
		{
			get
			{
				GcDbIdMapping idMap = (GcDbIdMapping)m_imp;
				// Without a native mapping the context reads as Copy.
				if(idMap == null) { return DeepCloneType.Copy; }
				return (DeepCloneType)idMap.deepCloneContext();
			}
		}

		public Database DestinationDatabase
		{
			get
			{
				GcDbDatabase destDb = null;
				((GcDbIdMapping)m_imp)?.destDb(out destDb);

				// With no native mapping destDb stays null, and the result wraps a null native
				// database instead of being null itself.
				return new Database(destDb, false);
			}
			set
			{
				GcDbDatabase destDb = (GcDbDatabase)value.m_imp;
				GcDbIdMapping idMap = (GcDbIdMapping)m_imp;
				// The assignment is skipped when there is no native mapping or when the value has
				// no native database.
				if(idMap != null && destDb != null)
				{
					idMap.setDestDb(destDb);
				}
			}
		}

		public DuplicateRecordCloning DuplicateRecordCloning
		{
			get
			{
				// With no native mapping, the getter falls back to the enum's default value.
				return (DuplicateRecordCloning)(((GcDbIdMapping)m_imp)?.duplicateRecordCloning() ?? default);
			}
		}

		public IdPair this[ObjectId objId]
		{
			get
			{
				GcDbIdPair pair = new GcDbIdPair();
				pair.setKey(objId.GetImpObj());
				GcDbIdMapping idMap = (GcDbIdMapping)m_imp;
				// When the key is present, compute fills the pair's value and flags from the
				// mapping. A missing key or a missing native mapping throws
				// InvalidOperationException.
				if(idMap != null && idMap.compute(pair))
				{
					return new IdPair(pair);
				}
				throw new InvalidOperationException();
			}
			set
			{
				// The pair's key must equal the index, and the key must already be mapped; an
				// unmapped key leaves the mapping untouched without throwing.
				if (value.Key != objId)
				{
					throw new InvalidOperationException();
				}
				GcDbIdPair pair = new GcDbIdPair();
				pair.setKey(objId.GetImpObj());
				GcDbIdMapping idMap = (GcDbIdMapping)m_imp;
				if(idMap != null && idMap.compute(pair))
				{
					GcDbIdPair newPair = new GcDbIdPair(value.m_Key.GetImpObj(), value.m_Value.GetImpObj(), value.m_IsCloned, value.IsPrimary, value.IsOwnerTranslated);
					Interop.Check((int)idMap.assign(newPair));
				}
			}
		}

		public Database OriginalDatabase
		{
			get
			{
				GcDbDatabase origDb = null;
				((GcDbIdMapping)m_imp)?.origDb(out origDb);
				return new Database(origDb, false);
			}
		}

		internal IdMapping(GcDbIdMapping idmapping, bool autoDelete)
			: base(idmapping, autoDelete)
		{
		}

		public IdMapping()
			: this(new GcDbIdMapping(), true)
		{
		}

		public void Add(IdPair pairToAdd)
		{
			// A null key is rejected before any native pair is built.
			if (pairToAdd.m_Key == ObjectId.Null)
			{
				throw new InvalidOperationException();
			}

			GcDbIdPair idPair = new GcDbIdPair(pairToAdd.m_Key.GetImpObj(), pairToAdd.m_Value.GetImpObj(), pairToAdd.m_IsCloned, pairToAdd.IsPrimary, pairToAdd.IsOwnerTranslated);
			GcDbIdMapping idMap = (GcDbIdMapping)m_imp;
			if (idMap != null)
			{
				Interop.Check((int)idMap.assign(idPair));
			}
		}

		public void Change(IdPair pairToChange)
		{
			GcDbIdPair pair = new GcDbIdPair();
			pair.setKey(pairToChange.m_Key.GetImpObj());
			GcDbIdMapping idMap = (GcDbIdMapping)m_imp;
			// Change only replaces an existing entry. Unlike Add, it throws when compute cannot
			// find the key instead of adding it.
			if (idMap != null && idMap.compute(pair))
			{
				GcDbIdPair newPair = new GcDbIdPair(pairToChange.m_Key.GetImpObj(), pairToChange.m_Value.GetImpObj(), pairToChange.m_IsCloned, pairToChange.IsPrimary, pairToChange.IsOwnerTranslated);
				Interop.Check((int)idMap.assign(newPair));
			}
			else
			{
				throw new InvalidOperationException();
			}
		}

		public bool Contains(ObjectId key)
		{
			GcDbIdPair pair = new GcDbIdPair();
			pair.setKey(key.GetImpObj());
			// Answers false both for an unmapped key and for a wrapper with no native mapping.
			return ((GcDbIdMapping)m_imp)?.compute(pair) ?? false;
		}

		public void Delete(ObjectId key)
		{
			// ObjectId.Null is rejected; any other key goes straight to the native del.
			if (key == ObjectId.Null)
			{
				throw new InvalidOperationException();
			}

			GcDbIdMapping idMap = (GcDbIdMapping)m_imp;
			if (idMap != null)
			{
				idMap.del(key.GetImpObj());
			}
		}

		public IEnumerator GetEnumerator()
		{
			throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		public IdPair Lookup(ObjectId key)
		{
			GcDbIdPair pair = new GcDbIdPair();
			pair.setKey(key.GetImpObj());
			GcDbIdMapping idMap = (GcDbIdMapping)m_imp;
			// Uses the same lookup as the indexer getter: a found key returns a new IdPair built
			// from the filled pair, and anything else throws.
			if (idMap != null && idMap.compute(pair))
			{
				return new IdPair(pair);
			}
			{
				throw new InvalidOperationException();
			}
		}

		internal GcDbIdMapping GetImpObj()
		{
			return m_imp as GcDbIdMapping;
		}
	}

	[Wrapper("AcDbIdMappingIter")]
	internal sealed class IdMappingEnumerator : RXObject, IEnumerator
	{
		/// <summary>
		/// True until the first MoveNext and again after Reset; while it is set, Current throws.
		/// </summary>
		internal bool m_bBeforeFirst = true;

		public object Current
		{
			get
			{
				GcDbIdMappingIter mappingIter = (GcDbIdMappingIter)m_imp;
				if(mappingIter == null) { return null; }
				// Current throws before the first MoveNext and once the iterator is done, but
				// returns null when there is no native iterator.
				if (m_bBeforeFirst || mappingIter.done())
				{
					throw new InvalidOperationException();
				}
				GcDbIdPair pair = new GcDbIdPair();
				mappingIter.getMap(pair);
				return new IdPair(pair);
			}
		}

		internal IdMappingEnumerator(GcDbIdMappingIter idmappingItr)
			: base(idmappingItr, true)
		{
		}

		public bool MoveNext()
		{
			GcDbIdMappingIter mappingIter = (GcDbIdMappingIter)m_imp;
			if (mappingIter == null)
			{
				return false;
			}
			// The first call consumes the starting position without advancing, and later calls
			// step forward. Example: with two pairs, MoveNext returns true, true, then false.
			if (m_bBeforeFirst) { m_bBeforeFirst = false; }
			else { mappingIter.next(); }
			return !mappingIter.done();
		}
		public void Reset()
		{
			// Restores the flag and rewinds the native iterator, so the next MoveNext reads the
			// first pair again.
			m_bBeforeFirst = true;
			((GcDbIdMappingIter)m_imp)?.start();
		}
	}
}
