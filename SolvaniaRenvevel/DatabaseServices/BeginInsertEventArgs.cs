namespace Solvania.Renvevel.DatabaseServices;
using Runtime;

/// <summary>
/// Represents the method that handles the BeginInsert event.
/// </summary>
public delegate void BeginInsertEventHandler(object sender, BeginInsertEventArgs e);
