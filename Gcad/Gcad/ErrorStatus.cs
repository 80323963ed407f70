namespace Gcad {
/// <summary>
/// The engine's status. The numbers match Solvania.Renvevel.Runtime.ErrorStatus, so a cast maps one
/// to the other.
/// </summary>
public enum ErrorStatus {
  eOk = 0,
  eNotImplementedYet = 1,
  eNotApplicable = 2,
  eInvalidInput = 3,
  eOutOfMemory = 4,
  eNullObjectId = 5,
  eNullPtr = 6,
  eNullObjectPointer = 7,
  eFailedWhileExecuting = 8,
  eWrongDatabase = 9,
  eRecordNotInTable = 10,
  eOnLockedLayer = 11,
  eNotTopTransaction = 12,
  eNoActiveTransactions = 13,
  eKeyNotFound = 14,
  eInvalidSymbolTableName = 15,
  eGeneralModelingFailure = 16
}

}
