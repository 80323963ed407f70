using System;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Immutable event data raised before a system variable changes; it carries only the variable
    /// name.
    /// </summary>
    public sealed class SystemVariableChangingEventArgs : EventArgs
    {
        private string m_name;

        internal SystemVariableChangingEventArgs(string name)
        {
            m_name = name;
        }

        public string Name => m_name;
    }
}
