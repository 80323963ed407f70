/*
 * Handler for starting xref subcommands; unlike the end and abort handlers, it receives
 * XrefVetoableSubCommandEventArgs.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    public delegate void XrefSubCommandStartEventHandler(object sender, XrefVetoableSubCommandEventArgs e);
}
