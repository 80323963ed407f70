/*
 * Describes a replacement used when decomposing an object for save. The replacement is either a
 * DBObject or an ObjectId, together with a flag for exchanging xdata. Each constructor sets one
 * form and clears the other to null or ObjectId.Null, and all three properties are read-only.
 */
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.EditorInput;

namespace Solvania.Renvevel.DatabaseServices
{
	public struct DecomposeForSaveReplacementRecord
	{
		internal bool m_exchangeXData; 
		internal DBObject m_replace; 
		internal ObjectId m_replaceId;

		public bool ExchangeXData
		{
			get
			{
				return m_exchangeXData;
			}
		}

		public DBObject ReplacementObject
		{
			get
			{
				return m_replace;
			}
		}

		public ObjectId ReplacementId
		{
			get
			{
				return m_replaceId;
			}
		}

		public DecomposeForSaveReplacementRecord(DBObject replacement, bool exchangeXData)
		{
			m_exchangeXData = exchangeXData;
			m_replace = replacement;
			m_replaceId = ObjectId.Null;
		}

		public DecomposeForSaveReplacementRecord(ObjectId replacement, bool exchangeXData)
		{
			m_exchangeXData = exchangeXData;
			m_replaceId = replacement;
			m_replace = null;
		}
	}
}
