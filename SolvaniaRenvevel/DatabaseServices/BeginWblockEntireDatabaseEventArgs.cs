namespace Solvania.Renvevel.DatabaseServices;
using Runtime;

/// <summary>
/// Represents the method that handles the BeginWblockEntireDatabase event.
/// </summary>
public delegate void BeginWblockEntireDatabaseEventHandler(object sender, BeginWblockEntireDatabaseEventArgs e);
