/*
 * A serializable pair of an entry name and an object id. DbDictionaryEnumerator yields these pairs
 * and DBDictionary.CopyTo writes them. Explicit conversions map the pair to and from the
 * non-generic DictionaryEntry.
 */
using System;
using System.Collections;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.EditorInput;

namespace Solvania.Renvevel.DatabaseServices
{
	[Serializable()]
	public struct DBDictionaryEntry
	{
		public ObjectId m_value;
		public string m_key;


		public DBDictionaryEntry(string key, ObjectId value)
		{
			m_key = key;
			m_value = value;
		}

		public ObjectId Value
		{
			get
			{
				return m_value;
			}
			set
			{
				m_value = value;
			}
		}
		public string Key
		{
			get
			{
				return m_key;
			}
			set
			{
				m_key = value;
			}
		}


		/// <summary>
		/// Casts Key to string and unboxes Value, so Value must be a boxed ObjectId; any other type
		/// throws InvalidCastException, and a null Value also fails.
		/// </summary>
		public static explicit operator DBDictionaryEntry(DictionaryEntry entry)
		{
			return new DBDictionaryEntry((string)entry.Key, (ObjectId)entry.Value);
		}

		public static explicit operator DictionaryEntry(DBDictionaryEntry entry)
		{
			return new DictionaryEntry(entry.Key, entry.Value);
		}

		public override string ToString()
		{
			return this.ToString(null);
		}

		/// <summary>
		/// Produces "(key,value)" from both fields. ToString() passes a null provider, so the
		/// current culture formats the parts.
		/// </summary>
		public string ToString(IFormatProvider provider)
		{
			object[] objArray1 = new object[] { this.m_key, this.m_value };
			return string.Format(provider, "({0},{1})", objArray1);
		}
	}
}
