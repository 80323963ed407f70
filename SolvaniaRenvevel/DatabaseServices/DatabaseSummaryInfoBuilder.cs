/*
 * A mutable builder for DatabaseSummaryInfo. It copies the standard string fields and the custom
 * property pairs from an existing value, lets callers edit them, and then writes them into a new
 * value through ToDatabaseSummaryInfo.
 */
using System.Collections;
using System.Collections.Generic;
namespace Solvania.Renvevel.DatabaseServices
{
	public class DatabaseSummaryInfoBuilder
	{
		/// <summary>
		/// Stores the custom properties. CustomPropertyTable exposes this same instance, so edits
		/// made through it appear in the next ToDatabaseSummaryInfo.
		/// </summary>
		private Dictionary<string, string> m_custom;
		
		public DatabaseSummaryInfoBuilder()
		{
			m_custom = new Dictionary<string, string>();
		}
		/// <summary>
		/// Copies each string field, then walks the CustomProperties enumerator and adds each pair
		/// to a new table.
		/// </summary>
		public DatabaseSummaryInfoBuilder(DatabaseSummaryInfo value)
		{
			this.Author = value.Author;
			this.Comments = value.Comments;
			this.HyperlinkBase = value.HyperlinkBase;
			this.Keywords = value.Keywords;
			this.LastSavedBy = value.LastSavedBy;
			this.RevisionNumber = value.RevisionNumber;
			this.Subject = value.Subject;
			this.Title = value.Title;
			Dictionary<string, string>.Enumerator it = (Dictionary<string, string>.Enumerator)(object)value.CustomProperties;
			m_custom = new Dictionary<string, string>();
			while (it.MoveNext())
			{
				KeyValuePair<string, string> current = it.Current;
				m_custom.Add(current.Key, current.Value);
			}
		}
		public IDictionary CustomPropertyTable => m_custom;
		public string? Author { get; set; }
		public string? Comments { get; set; }
		public string? HyperlinkBase { get; set; }
		public string? Keywords { get; set; }
		public string? LastSavedBy { get; set; }
		public string? RevisionNumber { get; set; }
		public string? Subject { get; set; }
		public string? Title { get; set; }
		/// <summary>
		/// Starts from the default struct and fills its fields directly. Custom pairs go into a new
		/// Dictionary, so later edits to the builder do not alter a value already returned.
		/// </summary>
		public DatabaseSummaryInfo ToDatabaseSummaryInfo()
		{
			DatabaseSummaryInfo result = default(DatabaseSummaryInfo);
			result.m_author = Author;
			result.m_comments = Comments;
			result.m_hyperlinkBase = HyperlinkBase;
			result.m_keywords = Keywords;
			result.m_lastSavedBy = LastSavedBy;
			result.m_revisionNumber = RevisionNumber;
			result.m_subject = Subject;
			result.m_title = Title;
			result.m_custom = new Dictionary<string, string>();
			Dictionary<string, string>.Enumerator it = m_custom.GetEnumerator();
			while (it.MoveNext())
			{
				KeyValuePair<string, string> current = it.Current;
				result.m_custom.Add(current.Key, current.Value);
			}

			return result;
		}
	}
}
