/*
 * Immutable result of a field evaluation status query; Field.EvaluationStatus fills it with the
 * native status, error code 0 and an empty message.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// The return value of the Get/SetEvaluationStatus method
    /// </summary>
    public struct FieldEvaluationStatusResult
    {
        public FieldEvaluationStatusResult(FieldEvaluationStatus s, int e, string m)
        {
            Status = s;
            ErrorCode = e;
            ErrorMessage = m;
        }

        /// <summary>
        /// These get-only properties are set only by the constructor.
        /// </summary>
        public FieldEvaluationStatus Status { get; }
        public int ErrorCode { get; }
        public string ErrorMessage { get; }
    }
}
