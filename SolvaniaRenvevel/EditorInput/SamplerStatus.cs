namespace Solvania.Renvevel.EditorInput
{
    /// <summary>
    /// What a jig's Sampler reports; Jig turns it into the native drag status.
    /// </summary>
    public enum SamplerStatus
    {
        OK = 0,
        NoChange = 1,
        Cancel = 2
    }
}
