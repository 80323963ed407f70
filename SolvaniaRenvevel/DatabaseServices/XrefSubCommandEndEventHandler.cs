/*
 * Handler for finished xref subcommands, taking the sender and XrefSubCommandEventArgs.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    public delegate void XrefSubCommandEndEventHandler(object sender, XrefSubCommandEventArgs e);
}
