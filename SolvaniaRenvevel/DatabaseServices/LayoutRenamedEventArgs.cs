using System;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Provides data for the LayoutRenamed event.
    /// </summary>
    public sealed partial class LayoutRenamedEventArgs : EventArgs
    {
        private ObjectId m_id;
        private string m_name;
        private string m_newname;

        /// <summary>
        /// Only the wrapper layer can raise this event; the id and both names are fixed at
        /// construction and never change afterwards.
        /// </summary>
        internal LayoutRenamedEventArgs(ObjectId id, string name, string newname)
        {
            m_id = id;
            m_name = name;
            m_newname = newname;
        }
        /// <summary>
        /// Gets the id of layout that was renamed.
        /// </summary>
        public ObjectId Id
        {
            get { return m_id; }
        }

        /// <summary>
        /// Gets the old name of the layout that was renamed.
        /// </summary>
        public string Name
        {
            // This is the name before the rename; NewName holds the name after it.
            get { return m_name; }
        }

        /// <summary>
        /// Gets the new name of the layout that was renamed.
        /// </summary>
        public string NewName
        {
            get { return m_newname; }
        }

    }
}
