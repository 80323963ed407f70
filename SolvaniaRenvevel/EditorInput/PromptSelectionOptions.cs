// PromptSelectionOptions.cs : declaration of the PromptSelectionOptions class

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Solvania.Renvevel.Geometry;
using Gcad;

namespace Solvania.Renvevel.EditorInput
{
    /// <summary>
    /// Collects settings for one selection prompt. Select turns those settings and the subscribed
    /// events into a mode string, then makes a single gcedSSGetEx call.
    /// </summary>
    public sealed class PromptSelectionOptions
    {
        /// <summary>
        /// These two flags make the added and the removed keyword lists mutually exclusive for the
        /// life of the object; neither flag is ever cleared.
        /// </summary>
        private bool mbKwdsAdded;
        private bool mbKwdsRemoved;
        private bool mbSinglePickInSpace;
        private bool mbAllowDuplicates;
        private bool mbEverythingInAperture;
        private bool mbPrepareOptionalDetails;
        private bool mbSingleOnly;
        private bool mbAllowSubSelections;
        private bool mbForceSubSelections;
        private bool mbRejectObjectsOnLockedLayers;
        private bool mbRejectObjectInNonCurrentSpace;
        private bool mbRejectPaperspaceViewport;
        /// <summary>
        /// Stores the KeywordInput and UnknownInput handlers under the two static keys. Whether a
        /// handler is present decides the ":K" and ":?" mode codes, the keyword string and the
        /// native callbacks in Select.
        /// </summary>
        private EventHandlerList m_eventHandlerList = new EventHandlerList();
        private static readonly object keywordInputEventKey = new object();
        private static readonly object unknownInputEventKey = new object();
        /// <summary>
        /// SetKeywords replaces this whole collection, so keywords added earlier through the
        /// Keywords property are lost.
        /// </summary>
        private KeywordCollection mKeywords;
        private string mMsgAdding, mMsgRemoval;
        AddedKeywords mAddedKwds;
        SubtractedKeywords mRemovedKwds;

        //Cstor

        public PromptSelectionOptions()
        {
            mKeywords = new KeywordCollection();
            mbKwdsAdded = false;
            mbKwdsRemoved = false;
        }

        //Methods
        public void SetKeywords(string keywords, string globalKeywords)
        {
            // Both strings go to one parser, and its resulting collection becomes the new
            // Keywords.
            PromptParser parser = new PromptParser();
            parser.Parse(keywords, globalKeywords);
            mKeywords = parser.Keywords;
        }

        //Selection pass filtering options
        public bool RejectPaperspaceViewport
        {
            get { return mbRejectPaperspaceViewport; }
            set { mbRejectPaperspaceViewport = value; }
        }

        public bool RejectObjectsFromNonCurrentSpace
        {
            get { return mbRejectObjectInNonCurrentSpace; }
            set { mbRejectObjectInNonCurrentSpace = value; }
        }

        public bool RejectObjectsOnLockedLayers
        {
            get { return mbRejectObjectsOnLockedLayers; }
            set { mbRejectObjectsOnLockedLayers = value; }
        }

        //Options for saving complex selection objects
        public bool ForceSubSelections
        {
            get { return mbForceSubSelections; }
            set { mbForceSubSelections = value; }
        }

        public bool AllowSubSelections
        {
            get { return mbAllowSubSelections; }
            set { mbAllowSubSelections = value; }
        }

        //Selection options
        public bool SingleOnly
        {
            get { return mbSingleOnly; }
            set { mbSingleOnly = value; }
        }
        public bool PrepareOptionalDetails
        {
            get { return mbPrepareOptionalDetails; }
            set { mbPrepareOptionalDetails = value; }
        }
        public bool SelectEverythingInAperture
        {
            get { return mbEverythingInAperture; }
            set { mbEverythingInAperture = value; }
        }
        public bool AllowDuplicates
        {
            get { return mbAllowDuplicates; }
            set { mbAllowDuplicates = value; }
        }
        public bool SinglePickInSpace
        {
            get { return mbSinglePickInSpace; }
            set { mbSinglePickInSpace = value; }
        }

        //Messages for entering Add or Remove Modes
        public string MessageForAdding
        {
            get { return mMsgAdding; }
            set { mMsgAdding = value; }
        }
        public string MessageForRemoval
        {
            get { return mMsgRemoval; }
            set { mMsgRemoval = value; }
        }

        //Keywords
        public KeywordCollection Keywords => mKeywords;

        //Minimal (add) vs. Full (subtract) lists for Add/Remove Mode
        public void AddKeywordsToMinimalList(AddedKeywords kwds)
        {
            // After RemoveKeywordsFromFullList has been called this throws, and the reverse also
            // holds. Calling the same method again just replaces the stored flags.
            if (mbKwdsRemoved)
                throw new InvalidOperationException();
            mbKwdsAdded = true;
            mAddedKwds = kwds;
        }

        public void RemoveKeywordsFromFullList(SubtractedKeywords kwds)
        {
            if (mbKwdsAdded)
                throw new InvalidOperationException();
            mbKwdsRemoved = true;
            mRemovedKwds = kwds;
        }

        //Events
        public event SelectionTextInputEventHandler KeywordInput
        {
            add { m_eventHandlerList.AddHandler(keywordInputEventKey, value); }
            remove { m_eventHandlerList.RemoveHandler(keywordInputEventKey, value); }
        }

        public event SelectionTextInputEventHandler UnknownInput
        {
            add { m_eventHandlerList.AddHandler(unknownInputEventKey, value); }
            remove { m_eventHandlerList.RemoveHandler(unknownInputEventKey, value); }
        }

        /// <summary>
        /// Builds the mode string, converts the optional filter to a native resbuf, runs the
        /// prompt, releases the native filter and selection set, and returns the result.
        /// </summary>
        internal PromptSelectionResult Select(SelectionFilter filter)
        {
            resbuf entMask = null;
            if (filter != null)
                entMask = EditorUtilities.TypedValuesToGdsResbuf(filter.GetFilter());

            // Starts with "_" and adds a colon code for each enabled option in a fixed order. For
            // example, SingleOnly plus AllowDuplicates with no handlers gives "_:S:D".
            string pmtmod = "_";
            if (SingleOnly)
                pmtmod += ":S";
            if (AllowDuplicates)
                pmtmod += ":D";
            if (SelectEverythingInAperture)
                pmtmod += ":E";
            if (RejectObjectsOnLockedLayers)
                pmtmod += ":L";
            if (RejectObjectsFromNonCurrentSpace)
                pmtmod += ":C";
            if (RejectPaperspaceViewport)
                pmtmod += ":P";
            if (m_eventHandlerList[keywordInputEventKey] != null)
                pmtmod += ":K";
            if (AllowSubSelections)
                pmtmod += ":U";
            if (ForceSubSelections)
                pmtmod += ":V";
            if (PrepareOptionalDetails)
                pmtmod += ":N";
            if (SinglePickInSpace)
                pmtmod += ":A";
            if (m_eventHandlerList[unknownInputEventKey] != null)
                pmtmod += ":?";

            // Each enum flag that is set adds a "+" code. For example, ARC|BOX adds "+A+B". The
            // else branch is reached only when the removed list was chosen instead.
            if (mbKwdsAdded)
            {
                if ((mAddedKwds & AddedKeywords.ARC) > 0)
                    pmtmod += "+A";
                if ((mAddedKwds & AddedKeywords.CIRCLE) > 0)
                    pmtmod += "+C";
                if ((mAddedKwds & AddedKeywords.FENCE) > 0)
                    pmtmod += "+F";
                if ((mAddedKwds & AddedKeywords.GROUP) > 0)
                    pmtmod += "+G";
                if ((mAddedKwds & AddedKeywords.LINE) > 0)
                    pmtmod += "+L";
                if ((mAddedKwds & AddedKeywords.MULTIPLE) > 0)
                    pmtmod += "+#";
                if ((mAddedKwds & AddedKeywords.LAST) > 0)
                    pmtmod += "+M";
                if ((mAddedKwds & AddedKeywords.PREVIOUS) > 0)
                    pmtmod += "+.";
                if ((mAddedKwds & AddedKeywords.POLYGON) > 0)
                    pmtmod += "+P";
                if ((mAddedKwds & AddedKeywords.BOX) > 0)
                    pmtmod += "+B";
                if ((mAddedKwds & AddedKeywords.WINDOW) > 0)
                    pmtmod += "+W";
            }
            else if (mbKwdsRemoved)
            {
                // The ALL flag is written as "-D". The other flags use the same letters as their
                // added counterparts, prefixed with "-".
                if ((mRemovedKwds & SubtractedKeywords.ALL) > 0)
                    pmtmod += "-D";
                if ((mRemovedKwds & SubtractedKeywords.ARC) > 0)
                    pmtmod += "-A";
                if ((mRemovedKwds & SubtractedKeywords.BOX) > 0)
                    pmtmod += "-B";
                if ((mRemovedKwds & SubtractedKeywords.CIRCLE) > 0)
                    pmtmod += "-C";
                if ((mRemovedKwds & SubtractedKeywords.FENCE) > 0)
                    pmtmod += "-F";
                if ((mRemovedKwds & SubtractedKeywords.GROUP) > 0)
                    pmtmod += "-G";
                if ((mRemovedKwds & SubtractedKeywords.LINE) > 0)
                    pmtmod += "-L";
                if ((mRemovedKwds & SubtractedKeywords.MULTIPLE) > 0)
                    pmtmod += "-#";
                if ((mRemovedKwds & SubtractedKeywords.LAST) > 0)
                    pmtmod += "-M";
                if ((mRemovedKwds & SubtractedKeywords.PREVIOUS) > 0)
                    pmtmod += "-.";
                if ((mRemovedKwds & SubtractedKeywords.POLYGON) > 0)
                    pmtmod += "-P";
                if ((mRemovedKwds & SubtractedKeywords.WINDOW) > 0)
                    pmtmod += "-W";
            }
            // Trims trailing spaces and colons, then appends ": ". For example, "Select items :"
            // becomes "Select items: ". This rewrites the stored field, and repeated calls keep
            // the same text.
            if (mMsgAdding != null)
                mMsgAdding = mMsgAdding.TrimEnd(new char[] { ' ', ':' }) + ": ";
            if (mMsgRemoval != null)
                mMsgRemoval = mMsgRemoval.TrimEnd(new char[] { ' ', ':' }) + ": ";

            bool addRemoveMode = false;
            // Add/remove mode needs both messages; with only one set, both are passed as null and
            // ":$" is not added.
            if (mMsgAdding != null && mMsgRemoval != null)
            {
                addRemoveMode = true;
                pmtmod += ":$";
            }

            // Native callbacks are supplied only for events that have subscribers; otherwise null
            // is passed.
            pribemex.gcedSSSetDelegate keywordDelegate = null;
            if (m_eventHandlerList[keywordInputEventKey] != null)
                keywordDelegate = KeywordCallback;
            pribemex.gcedSSSetDelegate unknownDelegate = null;
            if (m_eventHandlerList[unknownInputEventKey] != null)
                unknownDelegate = UnknownCallback;

            // Receives the name of the selection set produced by the native call. It is read by
            // the result and then freed.
            long[] ss = new long[2];
            int retval;

            // The keyword string is passed only when a KeywordInput handler exists, so keywords
            // set without a handler are not offered to the prompt.
            if (m_eventHandlerList[keywordInputEventKey] != null)
            {
                string kws = Keywords.GetInteropString();
                if (addRemoveMode == true)
                {
                    retval = GcCxxAdapter.gcedSSGetEx(pmtmod, mMsgAdding, mMsgRemoval, kws, entMask, ss, keywordDelegate, unknownDelegate);
                }
                else
                {
                    retval = GcCxxAdapter.gcedSSGetEx(pmtmod, null, null, kws, entMask, ss, keywordDelegate, unknownDelegate);
                }
            }
            else
            {
                if (addRemoveMode == true)
                {
                    retval = GcCxxAdapter.gcedSSGetEx(pmtmod, mMsgAdding, mMsgRemoval, null, entMask, ss, keywordDelegate, unknownDelegate);
                }
                else
                {
                    retval = GcCxxAdapter.gcedSSGetEx(pmtmod, null, null, null, entMask, ss, keywordDelegate, unknownDelegate);
                }
            }

            // The filter chain is released whatever status the prompt returned.
            if(entMask!=null)
                pribemex.gcutRelRb(entMask);

            // The result is built from ss before gcedSSFree runs, so it reads the set while that
            // set still exists.
            PromptSelectionResult psr = new PromptSelectionResult(retval, ss);

            //Releases the selection set, removing its iterator and any memory allocated for it
            pribemex.gcedSSFree(ss);
            return psr;
        }

        /// <summary>
        /// Called from native code with a pointer to the typed text. It raises KeywordInput and
        /// returns the native pointer of the resbuf the handlers supplied, or zero when none was
        /// supplied.
        /// </summary>
        nint KeywordCallback(nint pszInput)
        {
            SelectionTextInputEventArgs args = new SelectionTextInputEventArgs(pribemex.ConvertGCHARToString(pszInput));
            ((SelectionTextInputEventHandler?)m_eventHandlerList[keywordInputEventKey])?.Invoke(this, args);
            resbuf retbuf = args.GetResbuf();
            if (retbuf == null)
                return nint.Zero;
            else
                return retbuf.getGcIntPtr();
        }
        /// <summary>
        /// Same flow as KeywordCallback, but for the UnknownInput handlers.
        /// </summary>
        nint UnknownCallback(nint pszInput)
        {
            SelectionTextInputEventArgs args = new SelectionTextInputEventArgs(pribemex.ConvertGCHARToString(pszInput));
            ((SelectionTextInputEventHandler?)m_eventHandlerList[unknownInputEventKey])?.Invoke(this, args);
            resbuf retbuf = args.GetResbuf();
            if (retbuf == null)
                return nint.Zero;
            else
                return retbuf.getGcIntPtr();
        }
    }
}
