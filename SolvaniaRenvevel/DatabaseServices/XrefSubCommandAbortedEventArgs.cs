/*
 * Handler for aborted xref subcommands; it shares XrefSubCommandEventArgs with the end handler.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    public delegate void XrefSubCommandAbortedEventHandler(object sender, XrefSubCommandEventArgs e);
}
