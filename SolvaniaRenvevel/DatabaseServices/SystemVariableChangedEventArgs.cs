/*
 * Carries whether a system variable changed, together with its name; both are set once at
 * construction and then only read.
 */
using System;

namespace Solvania.Renvevel.DatabaseServices
{
    public sealed partial class SystemVariableChangedEventArgs : EventArgs
    {
        private bool m_changed;

        internal SystemVariableChangedEventArgs(bool changed, string name)
        {
            m_changed = changed;
            _name = name;
        }

        public bool Changed => m_changed;
    }
}
