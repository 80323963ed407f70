namespace Solvania.Renvevel.EditorInput
{
    /**<summary>
     * Annotation options to validate the numerical input request from a user.
     * These annotation options are used when a prompt is displayed to the user for
     * numerical input, such as
     *  points, angles, distances, doubles or integers.  
     *
     * To specify the prompt text to be displayed when a user types "?" (or the F1 function key)
     *  during a specific Get operation, pass a PromptNumericalOptions-derived class object to the
     *  constructor using the message or messageAndKeywords arguments.  An additional global keywords
     *  argument can be passed to supply additional keywords that will be applied to all input methods
     *  passed this type of input.
     *</summary>
     */
    public class PromptNumericalOptions : PromptEditorOptions
    {
        /**<summary>
         * Creates a PromptNumericalOptions object with the specified prompt string.
         * </summary>
         * <param name="message">String to use as the prompt.</param>
         */
        protected PromptNumericalOptions (string message) : base(message) { }

        /**<summary>
         * Create a PromptNumericalOptions object with a prompt string and keyword option information.
         * </summary>
         * <param name="messageAndKeywords">Prompt string, appended with keyword options string. 
         *  This string has the form "message \[keyword1 / keyword2 /.../ keywordN \] &lt;defaultKeyword&gt;."
         * </param>
         * <param name="globalKeywords">A constant, wide-practice keyword options string that is applied
         *  to all input methods passed this type of input.</param>
         */
        protected PromptNumericalOptions (string messageAndKeywords, string globalKeywords) 
            : base(messageAndKeywords, globalKeywords) {}

        /**<summary>
         * 
         * </summary>
         * <param name="promptString">String value assigned to message property.</param>
         * <param name="initGetFlags">Flag bits from GdsInitGetFlags.</param>
         * <param name="keywords">String value asigned to keywords associated with the prompt message.</param>
         */
        internal PromptNumericalOptions(string promptString, int initGetFlags, string keywords) :
            base(promptString, initGetFlags, keywords) { }

        /// <summary>
        /// Public wrapper over the protected base flag, so numeric prompts expose it to callers.
        /// </summary>
        public bool AllowZero
        {
            get => base.AllowZero;
            set => base.AllowZero = value;
        }

        /**<summary>
         * Returns true if command accepted &lt;Enter&gt; key as a valid input; otherwise false.
         * Value whitch is a reflection of an ability of command options to accept no input
         * (just &lt;ENTER&gt; key of the mouse button pressed) as a valid one. If this value is true event
         * &lt;ENTER&gt; would be accepted as a request to finish input (e.g. for polyline drawing or
         * selection made) or as a default input (e.g. zero for integer input).
         * </summary>
         */
        public bool AllowNone
        {
            // Public wrapper; an empty ENTER may still be accepted when a default value or default
            // keyword is set, because InitGet clears RSG_NONULL.
            get => base.AllowNone;
            set => base.AllowNone = value;
        }

        /// <summary>
        /// Public wrapper over the inverted RSG_NONEG flag.
        /// </summary>
        public bool AllowNegative
        {
            get => base.AllowNegative;
            set => base.AllowNegative = value;
        }

        /// <summary>
        /// Public wrapper; turning this on makes InitGet allow an empty ENTER whatever AllowNone
        /// says.
        /// </summary>
        public bool UseDefaultValue
        {
            get => base.UseDefaultValue;
            set => base.UseDefaultValue = value;
        }

        /// <summary>
        /// Public wrapper over the RSG_OTHER flag bit.
        /// </summary>
        public bool AllowArbitraryInput
        {
            get => base.AllowArbitraryInput;
            set => base.AllowArbitraryInput = value;
        }
    }
}
