namespace Solvania.Renvevel.DatabaseServices;
using Runtime;

/// <summary>
/// Used for multiple events.
/// </summary>
public delegate void DatabaseIOEventHandler(object sender, DatabaseIOEventArgs e);
