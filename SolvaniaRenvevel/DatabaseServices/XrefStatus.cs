/*
 * Xref state with values 0 to 5; NotAnXref is 0 and therefore the default.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    public enum XrefStatus
    {
        NotAnXref,
        Resolved,
        Unloaded,
        Unreferenced,
        FileNotFound,
        Unresolved,
    }
}
