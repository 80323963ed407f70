/*
 * Handler signature receiving the sender and XrefRedirectedEventArgs; handlers return nothing.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    public delegate void XrefRedirectedEventHandler(object sender, XrefRedirectedEventArgs e);
}
