namespace Solvania.Renvevel.Runtime
{
    /// <summary>
    /// The managed error status. Numbered as the engine's Gcad.ErrorStatus (eOk = OK = 0, ...), so
    /// a cast maps one to the other.
    /// </summary>
    [Wrapper("Acad::ErrorStatus")]
    public enum ErrorStatus
    {
        OK = 0,
        NotImplementedYet = 1,
        NotApplicable = 2,
        InvalidInput = 3,
        OutOfMemory = 4,
        NullObjectId = 5,
        NullPtr = 6,
        NullObjectPointer = 7,
        FailedWhileExecuting = 8,
        WrongDatabase = 9,
        RecordNotInTable = 10,
        OnLockedLayer = 11,
        NotTopTransaction = 12,
        NoActiveTransactions = 13,
        KeyNotFound = 14,
        InvalidSymbolTableName = 15,
        GeneralModelingFailure = 16
    }
}
