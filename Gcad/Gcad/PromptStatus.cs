namespace Gcad {
/// <summary>
/// The host's status codes (RTNORM, RTNONE, ...), the same numbers as the managed PromptStatus.
/// </summary>
public enum PromptStatus {
  OK = 5100,
  None = 5000,
  Error = -5001,
  Cancel = -5002,
  RejectedObject = -5003,
  Keyword = -5005,
  RejectedPoint = -5006
}

}
