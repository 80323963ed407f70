/*
 * Event data for quit, system variable and double-click notifications; each is built only by
 * internal code and holds values fixed at construction, except BeginQuitEventArgs.IsVetoed.
 */
using System;

namespace Solvania.Renvevel.ApplicationServices
{
    public sealed class BeginQuitEventArgs : System.EventArgs
    {
        internal BeginQuitEventArgs()
            : base()
        {
            IsVetoed = false;
        }

        /// <summary>
        /// The public setter lets a handler veto the quit; it starts false, and any later handler
        /// can set it back.
        /// </summary>
        public bool IsVetoed
        {
            get;
            set;
        }
    }

    public sealed class SystemVariableChangedEventArgs : System.EventArgs
    {
        internal SystemVariableChangedEventArgs(bool changed, string name)
            : base()
        {
            Changed = changed;
            Name = name;
        }

        public bool Changed { get; }

        public string Name { get; }
    }

    public sealed class SystemVariableChangingEventArgs : System.EventArgs
    {
        internal SystemVariableChangingEventArgs(string name)
            : base()
        {
            Name = name;
        }

        public string Name { get; }
    }

    public sealed class BeginDoubleClickEventArgs : System.EventArgs
    {
        internal BeginDoubleClickEventArgs(Geometry.Point3d clickPoint3d):
            base()
        {
            Location = clickPoint3d;
        }

        public Geometry.Point3d Location { get; }
    }
}
