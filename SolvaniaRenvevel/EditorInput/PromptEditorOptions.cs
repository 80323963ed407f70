using System;

namespace Solvania.Renvevel.EditorInput
{
    /**<summary>
     * Defines the base class for input requests from users.
     * 
     * One of the PromptPointOptions, PromptNumericalOptions, PromptNumericalOptions,
     *  PromptEntityOptions, PromptNestedEntityOptions, PromptDistanceOptions, or
     *  PromptIntegerOptions classes should be used instead of using PromptEditorOptions directly.
     * 
     * To specify the prompt text to display when a user types "?" (or the F1 function key) during
     *  a specific get operation, derived class constructor should use the message or messageAndKeywords
     *  arguments passed to the constructor to supply additional specific formatting information.  
     * 
     * The optional global keywords argument will be applied to all type-specific Editor input methods
     *  which use this object with keyword parameter. An example of usage of global keywords could
     *  be a usage of the constant, wide-practice keywords like back, top or side as a part of a
     *  prompt message during PromptNestedEntityOptions in various three-dimensional scenes available
     *  in the application, where viewports could be switched and/or reoriented by the user
     *  using the keywords technique. For example, keywords like back, top or side 
     *  could find a meaning for the input methods: GetPoint, GetCorner, GetDistance, GetAngle, GetInteger
     *  or GetDouble, GetNestedEntity, GetEntity.
     * </summary>
     */
    public abstract class PromptEditorOptions : PromptOptions
    {
        private int mnInitGet = 0;

        /**<summary>
         * Creates a PromptEditorOptions object with the specified prompt string.
         * </summary>
         * <param name="message">String value assigned to prompt.</param>
         */
        protected internal PromptEditorOptions(string message) : base(message)
        {
            // Both public constructors start from the value 1, so that one bit is set before any
            // property changes the flags.
            mnInitGet = 1;
        }

        /**<summary>
         * Make a PromptEditorOptions object with a prompt string and keyword (option) information.
         * </summary>
         * <param name="messageAndKeywords">Appended with keyword options string.  This string has the
         * form of "promptString \[keyword1/keyword2...\] &lt;defaultKeyword&gt;".</param>
         * <param name="globalKeywords">Global, wide-practice, options (keywords) like back, top or side.</param>
         */
        protected internal PromptEditorOptions (string messageAndKeywords,string globalKeywords) : base(messageAndKeywords, globalKeywords)
        {
            mnInitGet = 1;
        }

        /**<summary>
         * 
         * </summary>
         * <param name="promptString">Prompt message; must be non-null.</param>
         * <param name="initGetFlags">Flag bits from GdsInitGetFlags.</param>
         * <param name="keywords">Valid options/keywords, optionally separated by '/' characters;
         * can be null.  To specify a default keyword, surround it with angle-brackets (&lt;&gt;).</param>
         */
        internal PromptEditorOptions(string promptString, int initGetFlags, string keywords) : base(promptString)
        {
            // Keywords are parsed before the flags are stored; the flags come straight from the
            // caller and are not derived from the keywords.
            ParsePromptAndKeywords(promptString, keywords);
            mnInitGet = initGetFlags;
        }

        /// <summary>
        /// Form for callers that only need the status handling and have no value to substitute.
        /// </summary>
        protected void ApplyDefaults(int retcode, string stringResult)
        {
            ApplyDefaults(retcode, stringResult, null);
        }

        /// <summary>
        /// Only RTNONE (empty ENTER or space) is changed here; any other code returns value
        /// unchanged.
        /// </summary>
        protected object ApplyDefaults(int retcode, string stringResult, object value)
        {
            // retcode and stringResult are local copies, so the rewrites below never reach the
            // caller; only the returned object does.
            if (retcode == pribemex.RTNONE) //User hit ENTER or space with no input
            {
                if (UseDefaultValue)
                {
                    retcode = pribemex.RTNORM;
                    // A default value wins over a default keyword when both are set.
                    return DefaultValueWorker;
                }

                else if (HasDefaultKeyword)
                {
                    stringResult = Keywords.Default;
                    retcode = pribemex.RTKWORD;
                }
            }

            // Reached with value unchanged for every code but RTNONE with a default value,
            // including the default-keyword path.
            return value;
        }

        /// <summary>
        /// Must run right before each native get call, because the flags and keywords it sends
        /// apply only to the next input request.
        /// </summary>
        protected void InitGet()
        {
            string interopString = Keywords.GetInteropString();

            // With a default value, an empty ENTER has to reach ApplyDefaults, so RSG_NONULL is
            // cleared here even if AllowNone was set false.
            if (UseDefaultValue)
            {
                modBit(ref mnInitGet, pribemex.RSG_NONULL, false);
            }

            // The same rule holds for a default keyword: ENTER must be let through so the keyword
            // can be chosen.
            if (HasDefaultKeyword)
            {
                modBit(ref mnInitGet, pribemex.RSG_NONULL, false);
            }

            //Call the native API function with the InitGet info
            pribemex.gcedInitGet(mnInitGet, interopString);
        }

        /// <summary>
        /// True when any bit of cb is set in nFlags.
        /// </summary>
        private Boolean haveBit(int nFlags,int cb) => (0 != (nFlags & cb));

        /// <summary>
        /// Sets the bits of cb when bAdd is true and clears them when it is false; other bits are
        /// left unchanged.
        /// </summary>
        private void modBit(ref int nFlags, int cb, Boolean bAdd)
        {
            if (bAdd)
            {
                nFlags |= cb;

                return;
            }
            nFlags &= ~cb;
        }

        /**<summary>
         * Validate if no selection (PromptStatus.None) or an empty selection (PromptStatus.Error)
         * was returned by the GetSelection function.
         * </summary>
         * <param name="retcode">The return code from the pribemex.gcedSSGet call. This will be
         * examined by this function to determine if there was an empty or no selection.</param>
         * <returns>The original retcode, or PromptStatus.None or PromptStatus.OK depending on the
         *  results of the selection.</returns>
         */
        protected int ProcessForNoneOrEmptySel(int retcode)
        {
            // ERRNO is read after the selection call to tell an empty pick apart from other
            // results.
            var errNo = new resbuf();
            Runtime.Interop.CheckAds(pribemex.gcedGetVar("ERRNO", errNo));

            int returnCode = retcode;

            // ERRNO 52 is the case handled as an empty or absent selection; errNo is disposed on
            // this path before the early return.
            if (errNo.resval.rint == 52)
            {
                errNo.Dispose();

                // When null input is forbidden, RTPOINT is returned in place of RTNONE.
                if ((mnInitGet & pribemex.RSG_NONULL) != 0)
                {
                    return pribemex.RTPOINT;
                }

                return pribemex.RTNONE;
            }

            if (errNo.resval.rint == 52)
            {
                pribemex.gcedPrompt("\nNothing selected.\n");
            }

            // An empty ENTER counts as success when a default value is in use.
            if (retcode == pribemex.RTNONE && UseDefaultValue)
            {
                returnCode = pribemex.RTNORM;
            }

            errNo.Dispose();

            return returnCode;
        }

        /**<summary>
         * Value whitch is a reflection of an ability for the get request to accept points only
         * in the XY plane of the current UCS.
         * </summary>
         * <remarks>Set to false (default value) in case if points out of the plane of input could be accepted.
         * Note that this option only effects if a user uses mouse to define new point. Mouse point
         * is defined in the active construction plane. This functionality is used for drawing 
         * line/polyline or move, rotate of objects while defining new point which is essentially
         * the next location of the rubber band/ rubber box.</remarks>
         */
        protected virtual bool Only2d
        {
            // Set bit means input is kept to the XY plane; the plain sense is kept, unlike the
            // inverted properties below.
            get => (0 != (mnInitGet & pribemex.RSG_2D));
            set => modBit(ref mnInitGet, pribemex.RSG_2D, value);
        }

        /**<summary>
         * Value whitch is a reflection of an ability of command options to accept zero (or an empty)
         * value as one of input.
         * </summary>
         * <remarks>Set to false if empty values (zero distance input, 0,0,0 as a point) should
         * be rejected. Useful in case like a move, angle there expected at least some difference
         * between the two input points.</remarks>
         */
        protected virtual bool AllowZero
        {
            // Inverted sense: the flag RSG_NOZERO forbids zero, so AllowZero is true while that
            // bit is clear.
            get => (0 == (mnInitGet & pribemex.RSG_NOZERO));
            set => modBit(ref mnInitGet, pribemex.RSG_NOZERO, !value);
        }

        /**<summary>
         * Value whitch is a reflection of an ability of command options to accept no input
         * (just &lt;ENTER&gt; key of the mouse button pressed) as a valid one. If this value is true event
         * &lt;ENTER&gt; would be accepted as a request to finish input (e.g. for polyline drawing or
         * selection made) or as a default input (e.g. zero for integer input).
         * </summary>
         */
        protected virtual bool AllowNone
        {
            // Inverted: true while RSG_NONULL is clear. InitGet may clear the bit again when
            // defaults are set.
            get => (0 == (mnInitGet & pribemex.RSG_NONULL));
            set => modBit(ref mnInitGet, pribemex.RSG_NONULL, !value);
        }

        /**<summary>
         * Value whitch is a reflection of an ability of a command to accept negative values after
         * the specific strict constraint (usually absolute value of limit) applied.
         * </summary>
         */
        protected virtual bool AllowNegative
        {
            // Inverted: true while RSG_NONEG is clear.
            get => (0 == (mnInitGet & pribemex.RSG_NONEG));
            set => modBit(ref mnInitGet, pribemex.RSG_NONEG, !value);
        }

        /**<summary>
         * Shows are limits to be checked or not.
         * </summary>
         * <remarks>For a BLIPMODE is set to on sets guide to a point limit input.</remarks>
         */
        protected virtual bool LimitsChecked
        {
            // Inverted: limits are checked while RSG_NOLIM is clear.
            get => (0 == (mnInitGet & pribemex.RSG_NOLIM));
            set => modBit(ref mnInitGet, pribemex.RSG_NOLIM, !value);
        }

        /**<summary>
         * For input point option "dashed line" temporary line could be drawn. This line usually
         * represents a visual reflection of an cursor move from the basement point to a next point.
         * The symbology of such line like a color, a line type etc. is defined at the makers
         * implementation level depending on a line of business. For a CAD an ability to draw
         * such line like a visual cursor movement could be useful for a visual aspect.
         * If set to false no temporary dashed line is drawn to the current cursor point from the basement point.
         * </summary>
         */
        protected bool UseDashedLine
        {
            // Plain sense: true while RSG_DASH is set.
            get => (0 != (mnInitGet & pribemex.RSG_DASH));
            set => modBit(ref mnInitGet, pribemex.RSG_DASH, value);
        }

        /**<summary>
         * Shows is arbitrary input accepted or not.
         * </summary>
         * <remarks>Arbitrary input is an input of expression which is evaluated as a input value application.
         * Arbitrary input allows to enter expression in the following form: "(expression)"
         * at the command line when prompted for a value input. E.g. "(2 + 3)".</remarks>
         */
        protected virtual bool AllowArbitraryInput
        {
            // Plain sense: true while RSG_OTHER is set.
            get => (0 != (mnInitGet & pribemex.RSG_OTHER));
            set => modBit(ref mnInitGet, pribemex.RSG_OTHER, value);
        }

        /// <summary>
        /// Resets the flags to the same starting value the public constructors use.
        /// </summary>
        private void CommonInit()
        {
            mnInitGet = 1;
        }

        /**<summary>
         * Get flags mainly used for point and real number request.
         * </summary>
         * <remarks>It makes sense to define flags before the first use of any native function call for a current command.
         * In fact InitGetFlags have a limited scope to the native level and restored to default (0) after each command.
         * But anyway it is appropriate to verify and specify it's value before the first use of any user input to avoid
         * unexpected inputs accepted. It is always good to assume no events will be accepted by default
         * and put the flags required explicitly preferably right after the  defined PromptPoint. E.g.:
         * r.PromptPoint.AllowZero = false...
         * Point1 = r.GetStartPoint(r.PromptStartPoint);</remarks>
         */
        public int InitGetFlags
        {
            // Raw access to all bits; setting it replaces every flag set by the properties above.
            get => mnInitGet;
            // Setting fails when the options object is read-only.
            set { throwIfReadOnly(); mnInitGet = value; }
        }
    }
}
