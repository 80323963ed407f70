using System;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Immutable event data raised after a system variable change. Changed carries the flag as
    /// reported.
    /// </summary>
    public sealed class SystemVariableChangedEventArgs : EventArgs
    {
        private bool m_changed;
        private string m_name;

        internal SystemVariableChangedEventArgs(bool changed, string name)
        {
            m_changed = changed;
            m_name = name;
        }

        public bool Changed => m_changed;

        public string Name => m_name;
    }
}
