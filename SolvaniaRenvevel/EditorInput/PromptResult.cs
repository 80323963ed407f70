namespace Solvania.Renvevel.EditorInput
{
    /**<summary>
     * Stores information related to the status of a individual user input requests.
     * 
     * At present can be used to check the status of a string input returned by the user, such as a name for a block entity.
     * </summary>
     */
    public class PromptResult
    {
        private PromptStatus mStatus;
        private string mStringResult;

        internal PromptResult(Gcad.PromptStatus status, string result)
        {
            // The Gcad status is translated to this library's PromptStatus, not cast.
            mStatus = EditorUtilities.translateGrxPromptStatus(status);
            mStringResult = result;
        }

        internal PromptResult(PromptStatus status, string result)
        {
            mStatus = status;
            mStringResult = result;
        }

        internal PromptResult (int retcode, string stringResult)
        {
            // Raw native return codes are mapped through translateReturnCode.
            mStatus = EditorUtilities.translateReturnCode(retcode);
            mStringResult = stringResult;
        }

        public override string ToString() => ToString(null);

        /// <summary>
        /// Output has the form (status,text); null text shows as empty.
        /// </summary>
        public string ToString (System.IFormatProvider provider) =>
           string.Format(provider, "({0},{1})", mStatus, mStringResult);

        public string StringResult
        {
            get => mStringResult;
            set => mStringResult = value;
        }

        public PromptStatus Status
        {
            get => mStatus;
            set => mStatus = value;
        }

        internal void SetStatus(PromptStatus value)
        {
            mStatus = value;
        }

        internal void SetStringResult(string value)
        {
            mStringResult = value;
        }

        /// <summary>
        /// Overridden by typed results; here the value must be a string, or the cast throws.
        /// </summary>
        internal virtual void SetValue(object value)
        {
            mStringResult = (string)value;
        }
    }
}
