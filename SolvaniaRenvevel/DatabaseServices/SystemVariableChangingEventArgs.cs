using System;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Immutable event data raised before a system variable changes; it carries only the variable
    /// name.
    /// </summary>
    public sealed partial class SystemVariableChangingEventArgs : EventArgs
    {
    }
}
