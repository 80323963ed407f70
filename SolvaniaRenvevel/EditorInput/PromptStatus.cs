namespace Solvania.Renvevel.EditorInput
{
    /// <summary>
    /// Status of a prompt. The options cast the engine's return codes straight to this type, so
    /// each member that is an engine code takes its number (OK is RTNORM, None RTNONE, Error
    /// RTERROR, Cancel RTCAN, Keyword RTKWORD); Modeless and Other are no engine codes.
    /// </summary>
    public enum PromptStatus
    {
        OK = 5100,
        None = 5000,
        Error = -5001,
        Cancel = -5002,
        Keyword = -5005,
        Modeless = 5027,
        Other = 5028
    }
}
