using System.Collections.Generic;

namespace Solvania.Renvevel.EditorInput
{
    /// <summary>
    /// The keywords of a prompt. GetDisplayString gives the "[A/B] &lt;A&gt;" part of the prompt
    /// text; GetInteropString gives the keyword list for the engine: the local names, then an
    /// underscore and the global names in the same order, e.g. "Ja Nein _Yes No".
    /// </summary>
    public sealed class KeywordCollection
    {
        private List<Keyword> mKeywords = new List<Keyword>();
        private string mDefault;

        public KeywordCollection()
        {
        }

        public int Count
        {
            get { return mKeywords.Count; }
        }

        /// <summary>
        /// Global name of the keyword that an empty ENTER chooses; null when there is none.
        /// </summary>
        public string Default
        {
            get { return mDefault; }
            set { mDefault = value; }
        }

        public void Add(string globalName)
        {
            Add(globalName, globalName, globalName, true, true);
        }

        public void Add(string globalName, string localName, string displayName, bool visible, bool enabled)
        {
            Keyword keyword = new Keyword(this);
            keyword.GlobalName = globalName;
            keyword.LocalName = localName;
            keyword.DisplayName = displayName;
            keyword.Visible = visible;
            keyword.Enabled = enabled;
            mKeywords.Add(keyword);
        }

        /// <summary>
        /// Only enabled keywords are passed on; with none the list is empty.
        /// </summary>
        internal string GetInteropString()
        {
            List<string> locals = new List<string>();
            List<string> globals = new List<string>();
            foreach (Keyword keyword in mKeywords)
            {
                if (!keyword.Enabled)
                    continue;
                locals.Add(keyword.LocalName);
                globals.Add(keyword.GlobalName);
            }
            if (locals.Count == 0)
                return string.Empty;
            return string.Join(" ", locals) + " _" + string.Join(" ", globals);
        }

        /// <summary>
        /// Null when no keyword is visible. The default keyword is shown only when the prompt has
        /// no default value of its own, which would be shown in its place.
        /// </summary>
        internal string GetDisplayString(bool hasDefaultValue)
        {
            List<string> names = new List<string>();
            string defaultName = null;
            foreach (Keyword keyword in mKeywords)
            {
                if (!keyword.Visible)
                    continue;
                names.Add(keyword.DisplayName);
                if (keyword.GlobalName == mDefault)
                    defaultName = keyword.LocalName;
            }
            if (names.Count == 0)
                return null;
            string display = "[" + string.Join("/", names) + "]";
            if (!hasDefaultValue && defaultName != null)
                display += " <" + defaultName + ">";
            return display;
        }
    }
}
