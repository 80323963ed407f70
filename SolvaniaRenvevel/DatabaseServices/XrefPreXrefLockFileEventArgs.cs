/*
 * Handler signature receiving the sender and XrefPreXrefLockFileEventArgs; it returns nothing.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    public delegate void XrefPreXrefLockFileEventHandler(object sender, XrefPreXrefLockFileEventArgs e);
}
