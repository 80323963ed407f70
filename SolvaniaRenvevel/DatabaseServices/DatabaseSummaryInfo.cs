/*
 * Holds a value-type snapshot of a drawing's summary fields and its custom tag/value pairs. The
 * internal constructor reads them from an unmanaged summary object through the
 * GcDbDatabaseSummaryInfo wrapper, and CopyToUnmanagedObject writes them back to one. The public
 * side is read-only and exposes the custom pairs as an enumerator. Equality, hashing and
 * formatting all use the same eight strings plus the custom dictionary, which copies of the struct
 * share by reference.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Linq;

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	/// <summary>
	/// This structure provides default summary information about
	/// a drawing database.
	/// </summary>
	[Wrapper("AcDbDatabaseSummaryInfo")]
	public struct DatabaseSummaryInfo
	{
		/// <summary>
		/// A default struct has a null dictionary, so the getter creates an empty one and stores it
		/// in this copy before enumerating; the enumerator yields DictionaryEntry items.
		/// </summary>
		public IDictionaryEnumerator CustomProperties
		{
			get
			{
				if (m_custom == null)
				{
					m_custom = new Dictionary<string, string>();
					
				}
				return m_custom.GetEnumerator() as IDictionaryEnumerator;
			}
		}

		public string Author
		{
			get{ return m_author;}
		}

		public string Comments
		{
			get { return m_comments; }
		}

		public string HyperlinkBase
		{
			get { return m_hyperlinkBase; }
		}

		public string Keywords
		{
			get { return m_keywords; }
		}

		public string LastSavedBy
		{
			get { return m_lastSavedBy; }
		}

		public string RevisionNumber
		{
			get { return m_revisionNumber; }
		}

		public string Subject
		{
			get { return m_subject; }
		}

		public string Title
		{
			get { return m_title; }
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;
			if (obj is DatabaseSummaryInfo)
			{
				DatabaseSummaryInfo other = (DatabaseSummaryInfo)obj;
				return this == other;
			}
			return false;
		}

		public static bool operator !=(DatabaseSummaryInfo a, DatabaseSummaryInfo b)
		{
			return !(a == b);
		}

		/// <summary>
		/// Pairs are compared in enumeration order, so equal sets enumerated in different orders
		/// count as unequal; a null dictionary never equals an empty one.
		/// </summary>
		static bool EqualCustom(Dictionary<string, string> a, Dictionary<string, string> b)
		{
			if (object.ReferenceEquals(a, b))
				return true;
			if (a == null)
				return false;
			if (b == null)
				return false;
			return a.SequenceEqual(b);
		}

		/// <summary>
		/// Ordinal comparison is case-sensitive, and two null fields compare as equal because
		/// CompareOrdinal returns 0 for a pair of nulls.
		/// </summary>
		public static bool operator ==(DatabaseSummaryInfo a, DatabaseSummaryInfo b)
		{
			return String.CompareOrdinal(a.m_title, b.m_title) == 0
				&& String.CompareOrdinal(a.m_subject, b.m_subject) == 0
				&& String.CompareOrdinal(a.m_author, b.m_author) == 0
				&& String.CompareOrdinal(a.m_keywords, b.m_keywords) == 0
				&& String.CompareOrdinal(a.m_comments, b.m_comments) == 0
				&& String.CompareOrdinal(a.m_lastSavedBy, b.m_lastSavedBy) == 0
				&& String.CompareOrdinal(a.m_revisionNumber, b.m_revisionNumber) == 0
				&& String.CompareOrdinal(a.m_hyperlinkBase, b.m_hyperlinkBase) == 0
				&& EqualCustom(a.m_custom, b.m_custom);
		}

		public override int GetHashCode()
		{
			// Null fields contribute 0. XOR makes the custom-pair part independent of enumeration
			// order.
			return
				(m_title != null ? m_title.GetHashCode() : 0) ^
				(m_subject != null ? m_subject.GetHashCode() : 0) ^
				(m_author != null ? m_author.GetHashCode() : 0) ^
				(m_keywords != null ? m_keywords.GetHashCode() : 0) ^
				(m_comments != null ? m_comments.GetHashCode() : 0) ^
				(m_lastSavedBy != null ? m_lastSavedBy.GetHashCode() : 0) ^
				(m_revisionNumber != null ? m_revisionNumber.GetHashCode() : 0) ^
				(m_hyperlinkBase != null ? m_hyperlinkBase.GetHashCode() : 0) ^
				(m_custom != null ? m_custom.Aggregate(0, (h, kv) => h ^ kv.Key.GetHashCode() ^ (kv.Value != null ? kv.Value.GetHashCode() : 0)) : 0);
		}
		internal string m_author;
		internal string m_comments;
		internal Dictionary<string, string> m_custom;
		internal string m_hyperlinkBase;
		internal string m_keywords;
		internal string m_lastSavedBy;
		internal string m_revisionNumber;
		internal string m_subject;
		internal string m_title;

		public override string ToString()
		{
			return ToString(null);
		}

		/// <summary>
		/// Null fields format as empty text. For example, title "A", all other fields null and one
		/// pair x=1 give "(A,,,,,,,((x,1)))".
		/// </summary>
		public string ToString(IFormatProvider provider)
		{
			object[] obj = new object[]
			{
				m_title, m_subject, m_author, m_keywords, m_comments,
				m_lastSavedBy, m_revisionNumber, m_hyperlinkBase
			};

			StringBuilder sb = new StringBuilder();

			sb.AppendFormat(provider, "({0},{1},{2},{3},{4},{5},{6},{7}(",
				obj);
			if (m_custom != null)
			{
				var it = m_custom.GetEnumerator();
				while (it.MoveNext())
				{
					var kv = it.Current;
					sb.AppendFormat(provider, "({0},{1})", new object[] { kv.Key, kv.Value });
				}
					
			}
			sb.Append("))");
			return sb.ToString();
		}

		/// <summary>
		/// The same two GcString buffers are reused for every custom entry.
		/// </summary>
		internal DatabaseSummaryInfo(IntPtr unmanagedPointer)
		{
			GcDbDatabaseSummaryInfo pInfo = new GcDbDatabaseSummaryInfo(unmanagedPointer, false);

			pInfo.getTitle(out m_title);
			pInfo.getSubject(out m_subject);
			pInfo.getAuthor(out m_author);
			pInfo.getKeywords(out m_keywords);
			pInfo.getComments(out m_comments);
			pInfo.getLastSavedBy(out m_lastSavedBy);
			pInfo.getRevisionNumber(out m_revisionNumber);
			pInfo.getHyperlinkBase(out m_hyperlinkBase);

			m_custom = new Dictionary<string, string>();

			int num = pInfo.numCustomInfo();

			GcString gcTag = new GcString();
			GcString gcValue = new GcString();
			for (int i = 0; i < num; i++)
			{
				pInfo.getCustomSummaryInfo(i, gcTag, gcValue);

				var tag = gcTag.kwszPtr();
				// Entries with a null or empty tag are skipped, and for a repeated tag only the
				// first value is kept.
				if (tag != null && tag.Length > 0 && !m_custom.ContainsKey(tag))
					m_custom.Add(tag, gcValue.kwszPtr());
			}
		}

		internal static DatabaseSummaryInfo CopyFromUnmanagedObject(IntPtr unmanagedPointer)
		{
			return new DatabaseSummaryInfo(unmanagedPointer);
		}

		/// <summary>
		/// Writes all eight fields, then replaces every existing custom entry on the target with
		/// this struct's pairs.
		/// </summary>
		internal void CopyToUnmanagedObject(IntPtr unmanagedPointer)
		{
			GcDbDatabaseSummaryInfo pInfo = new GcDbDatabaseSummaryInfo(unmanagedPointer, false);
			pInfo.setTitle(m_title);
			pInfo.setSubject(m_subject);
			pInfo.setAuthor(m_author);
			pInfo.setKeywords(m_keywords);
			pInfo.setComments(m_comments);
			pInfo.setLastSavedBy(m_lastSavedBy);
			pInfo.setRevisionNumber(m_revisionNumber);;
			pInfo.setHyperlinkBase(m_hyperlinkBase);

			int num = pInfo.numCustomInfo();

			// Deletion runs from the last index down to zero, so each index deleted stays below
			// the count that remains.
			for (int i = num - 1 ; i > -1 ; --i)
			{
				pInfo.deleteCustomSummaryInfo(i);
			}

			// When the dictionary is null, the target is left with no custom entries at all.
			if (m_custom != null)
			{
				var it = m_custom.GetEnumerator();
				while (it.MoveNext())
				{
					var kv = it.Current;
					pInfo.addCustomSummaryInfo(kv.Key, kv.Value);
				}
			}
			return;
		}
	}
}
