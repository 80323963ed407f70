/*
 * Splits a prompt string such as "Choose [Yes/No] <No>" and a whitespace-separated list of global
 * keywords into prompt text and a KeywordCollection. Parse pairs the nth local keyword inside the
 * last square brackets with the nth global keyword. Each display name comes from the keyword's
 * last parenthesized text when it has one. The keyword whose display name equals the last
 * angle-bracketed text becomes the default. Missing, empty or mismatched keyword lists throw
 * ArgumentException, while an unmatched default is ignored. Keywords stays null until Parse
 * succeeds.
 */
using Solvania.Renvevel.EditorInput;
using System;

namespace Solvania.Renvevel.EditorInput
{
    internal class PromptParser
    {
        protected string mPrompt;
        private KeywordCollection mKeywords;
        public PromptParser()
        {
        }

        internal void Parse(string promptAndKeywords, string globalKeywords)
        {
            var charArray = new char[]
            {
                ' '
            };
            // Only spaces are trimmed from the prompt text, while the global keywords lose all
            // leading and trailing whitespace.
            promptAndKeywords = promptAndKeywords.Trim(charArray);
            globalKeywords = globalKeywords.Trim();
            // Only a '[' after position 0 leaves prompt text: "Pick [Yes/No]" gives "Pick", but
            // "[Yes/No]" gives an empty prompt.
            int num = promptAndKeywords.LastIndexOf('[');
            if (num > 0)
                mPrompt = promptAndKeywords.Substring(0, num).Trim(charArray);
            else
                mPrompt = "";
            // For "Choose [Yes/No] <No>" the keyword list is "Yes/No" and the default text is
            // "No"; either is null when its brackets are missing or hold nothing.
            string str1 = LastBracketedString(promptAndKeywords, '[', ']');
            string str2 = LastBracketedString(promptAndKeywords, '<', '>');
            if (str1 == null || str1.Length == 0)
                throw new ArgumentException("No bracketed keyword list");
            string[] strArray1 = SplitByWhitespace(globalKeywords);
            // Local keywords split on '/' and on space with empty pieces dropped, so "Yes/ No"
            // gives two entries.
            string[] strArray2 = ParseLocalKeyword(str1);
            if (strArray2.Length == 0)
                throw new ArgumentException("Bracketed keyword list is empty");
            // The global list is split without dropping empty pieces, so repeated whitespace adds
            // empty entries that count in this comparison.
            if (strArray1.Length != strArray2.Length)
                throw new ArgumentException("Mismatched number of global and local keywords");
            mKeywords = new KeywordCollection();
            for (int index = 0; index < strArray2.Length; ++index)
            {
                // A local keyword like "Ex(it)" gets the display name "it"; without parentheses
                // the whole keyword is used.
                string displayName = LastBracketedString(strArray2[index], '(', ')');
                if (displayName == null)
                    displayName = strArray2[index];
                mKeywords.Add(strArray1[index], displayName, strArray2[index], true, true);
            }
            if (str2 == null || str2.Length == 0)
                return;
            // The first keyword whose display name matches the angle-bracketed text exactly
            // (ordinal, case-sensitive) wins, and the default is stored under its global name.
            int index1 = -1;
            for (int index2 = 0; index2 < strArray2.Length; ++index2)
            {
                string strB = LastBracketedString(strArray2[index2], '(', ')');
                if (strB == null)
                    strB = strArray2[index2];
                if (str2.Equals(strB))
                {
                    index1 = index2;
                    break;
                }
            }
            if (index1 < 0)
                return;
            mKeywords.Default = strArray1[index1];
        }

        internal string Prompt
        {
            get
            {
                return this.mPrompt;
            }
            set
            {
                this.mPrompt = value;
            }
        }

        internal KeywordCollection Keywords
        {
            get
            {
                return this.mKeywords;
            }
            set
            {
                this.mKeywords = value;
            }
        }

        /// <summary>
        /// Splits on each single space, tab, newline or carriage return without dropping empty
        /// pieces.
        /// </summary>
        private static string[] SplitByWhitespace(string text)
        {
            text = text.Trim();
            var chArray = new char[4]
            {
                ' ',
                '\t',
                '\n',
                '\r'
            };
            return text.Split(chArray);
        }

        /// <summary>
        /// Scans from the end: the last endChar is found first, then the nearest startChar before
        /// it. For "a[b](c)" with '(' and ')' it returns "c"; it returns null when either character
        /// is missing or the brackets are adjacent, as in "()".
        /// </summary>
        private static string LastBracketedString(string text, char startChar, char endChar)
        {
            int index1 = -1;
            int num = -1;
            for (int index2 = text.Length - 1; index2 >= 0; --index2)
            {
                if (text[index2] == endChar && num == -1)
                    num = index2;
                if (text[index2] == startChar && index1 == -1 && num != -1 && index2 < num)
                    index1 = index2;
            }
            if (index1 == -1 || num == -1 || num - index1 < 2)
                return null;
            return text.Substring(index1 + 1, num - index1 - 1);
        }

        private static string[] ParseLocalKeyword(string displayKeyword) => displayKeyword.Split(new char[2]
        {
            '/',
            ' '
        }, StringSplitOptions.RemoveEmptyEntries);
    }
}
