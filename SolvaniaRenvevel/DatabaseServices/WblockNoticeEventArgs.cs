/*
 * Handler signature taking the sender and WblockNoticeEventArgs; it returns nothing.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    public delegate void WblockNoticeEventHandler(object sender, WblockNoticeEventArgs e);
}
