namespace Solvania.Renvevel.DatabaseServices;
using Runtime;

/// <summary>
/// Represents the method that handles the BeginWblockObjects event.
/// </summary>
public delegate void BeginWblockObjectsEventHandler(object sender, BeginWblockObjectsEventArgs e);
