/*
 * Handler signature taking the sender and XrefComandeeredEventArgs; attached handlers run in
 * subscription order.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    public delegate void XrefComandeeredEventHandler(object sender, XrefComandeeredEventArgs e);
}
