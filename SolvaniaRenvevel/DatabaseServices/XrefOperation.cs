/*
 * Xref operation kinds; the first eight take implicit values 0 to 7, while XrefXBindOperation is
 * set explicitly to 1.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    public enum XrefOperation
    {
        XrefAttachOperation,
        XrefBindOperation,
        XrefDetachOperation,
        XrefOverlayOperation,
        XrefPathOperation,
        XrefReloadOperation,
        XrefResolveOperation,
        XrefUnloadOperation,
        XrefXBindOperation = 1
    }
}
