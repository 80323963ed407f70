namespace Solvania.Renvevel.DatabaseServices;
using Runtime;

/// <summary>
/// Represents the method that handles the BeginWblockBlock event.
/// </summary>
public delegate void BeginWblockBlockEventHandler(object sender, BeginWblockBlockEventArgs e);
