namespace Solvania.Renvevel.DatabaseServices;
using Runtime;

/// <summary>
/// Represents the method that handles the BeginWblockSelectedObjects event.
/// </summary>
public delegate void BeginWblockSelectedObjectsEventHandler(object sender, BeginWblockSelectedObjectsEventArgs e);
