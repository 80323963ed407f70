// PromptStringOptions.cs : declaration of the PromptStringOptions class

using System;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.EditorInput
{
    /// <summary>
    /// Options for a string prompt. DoIt rejects keywords, reads one line through gcedGetString,
    /// and maps empty or special replies to DefaultValue.
    /// </summary>
    public sealed class PromptStringOptions : PromptEditorOptions
    {
        private bool mbAllowSpaces;

        //Cstor
        public PromptStringOptions(string message) : base(message)
        {
        }

        /// <summary>
        /// Forwards the initial get flags to the base with null as the third argument.
        /// </summary>
        internal PromptStringOptions(string promptString, int initGetFlags) : base(promptString, initGetFlags, null)
        {
        }

        //Properties
        public string DefaultValue
        {
            // The base stores the default as an object; this property casts it back to string.
            get { return (string)DefaultValueWorker; }
            set { DefaultValueWorker = value; }
        }

        public new bool UseDefaultValue
        {
            get { return base.UseDefaultValue; }
            set { base.UseDefaultValue = value; }
        }

        public bool AllowSpaces
        {
            get { return mbAllowSpaces; }
            set { mbAllowSpaces = value; }
        }

        //Methods
        protected internal sealed override PromptResult DoIt()
        {
            // InitGet runs before the keyword check, and any keyword at all makes the prompt
            // throw.
            InitGet();
            if (Keywords.Count > 0)
                throw new InvalidOperationException("Keywords are not allowed.");

            string prompt = FormatPrompt();

            GcString inputString = new GcString();
            // AllowSpaces is passed as 1 or 0. The typed text is copied out of the GcString
            // afterward.
            int retVal = pribemex.gcedGetString(AllowSpaces ? 1 : 0, prompt, inputString);
            string inputStr = inputString.kwszPtr();

            // Truncated input is accepted as a normal reply carrying the shortened text.
            if (retVal == pribemex.RTINPUTTRUNCATED)
                retVal = pribemex.RTNORM;

            // An empty normal reply becomes DefaultValue only when UseDefaultValue is set;
            // otherwise the empty string is returned.
            if (retVal == pribemex.RTNORM && inputStr.Length == 0 && UseDefaultValue)
            {
                return new PromptResult(pribemex.RTNORM, DefaultValue);
            }

            // For any non-normal status, the base decides whether it counts as an empty reply. If
            // it does, DefaultValue is returned with RTNORM; otherwise the original status is
            // returned together with the input.
            if (retVal != pribemex.RTNORM && ProcessForNoneOrEmptySel(retVal) == pribemex.RTNORM)
            {
                return new PromptResult(pribemex.RTNORM, DefaultValue);
            }

            return new PromptResult(retVal, inputStr);
        }
    }
}
