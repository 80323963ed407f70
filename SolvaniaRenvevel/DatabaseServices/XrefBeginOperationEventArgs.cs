/*
 * Handler signature taking the sender and XrefBeginOperationEventArgs; handlers return void.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    public delegate void XrefBeginOperationEventHandler(object sender, XrefBeginOperationEventArgs e);
}
