using System;

namespace Solvania.Renvevel.EditorInput
{
    /// <summary>
    /// The engine's flags of a running selection, as its input context reactor passes them on
    /// (not the subentity trait flags of GraphicsInterface.SelectionFlags).
    /// </summary>
    [Flags]
    public enum SelectionFlags
    {
    }
}
