/*
 * Passes typed selection text to handlers and carries back either an error message or objects to
 * add. GetResbuf turns that reply into a resbuf chain and returns null when neither is set.
 */
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.EditorInput;
using System;

namespace Solvania.Renvevel.EditorInput
{
    public sealed class SelectionTextInputEventArgs : System.EventArgs
    {
        private string mMsg;
        private string mInput;
        private ObjectId[] mIds;

        internal SelectionTextInputEventArgs(string input) => mInput = input;

        internal resbuf GetResbuf()
        {
            // A message takes precedence, so ids are ignored whenever an error message is set.
            if (mMsg != null)
            {
                var resbuf = pribemex.gcutNewRb(pribemex.RTSTR);
                resbuf.resval.rstring = mMsg;
                return resbuf;
            }
            if (mIds != null)
            {
                resbuf last = null;
                resbuf resbuf1 = null;
                // Builds one entity-name node per id, linked in array order; an empty array
                // returns null.
                for (int index = 0; index < mIds.Length; ++index)
                {
                    resbuf resbuf2 = pribemex.gcutNewRb(pribemex.RTENAME);
                    EditorUtilities.ObjectIdToName(mIds[index], resbuf2.resval.rlname);
                    if (resbuf1 == null)
                        resbuf1 = last = resbuf2;
                    else if (last != null)
                    {
                        last.rbnext = resbuf2;
                        last = resbuf2;
                    }
                }
                return resbuf1;
            }
            return null;
        }
        public void SetErrorMessage(string errorMessage) => mMsg = errorMessage;
        /// <summary>
        /// Replaces any earlier array instead of appending to it.
        /// </summary>
        public void AddObjects(ObjectId[] ids) => mIds = ids;
        public string Input => mInput;
    }

    public delegate void SelectionTextInputEventHandler(object sender, SelectionTextInputEventArgs e);
}
