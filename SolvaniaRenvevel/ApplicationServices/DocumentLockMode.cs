namespace Solvania.Renvevel.ApplicationServices
{
    /// <summary>
    /// Lock modes of a document. The values are those of the engine's GcAp.DocLockMode, since
    /// the document collection's reactor and Document cast between the two.
    /// </summary>
    public enum DocumentLockMode
    {
        None = 0,
        AutoWrite = 1,
        Write = 4,
        ProtectedAutoWrite = 20,
        Read = 32
    }
}
