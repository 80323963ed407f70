using System;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Provides data for the LayoutCopied event.
    /// </summary>
    public sealed partial class LayoutCopiedEventArgs : EventArgs
    {
        private ObjectId m_id;
        private string m_name;
        private ObjectId m_newid;
        private string m_newname;

        /// <summary>
        /// The two ids come before the two names here, unlike the field order, so callers must pass
        /// them by position with care.
        /// </summary>
        internal LayoutCopiedEventArgs(ObjectId id, ObjectId newid, string name, string newname)
        {
            m_id = id;
            m_name = name;
            m_newid = newid;
            // All four values are stored as given; nothing is checked for null or for a null id.
            m_newname = newname;
        }

        /// <summary>
        /// Gets the id of the layout that was copied.
        /// </summary>
        public ObjectId Id { get { return m_id; } }
        /// <summary>
        /// Gets the name of the layout that was copied.
        /// </summary>
        public string Name { get { return m_name; } }
        /// <summary>
        /// Gets the id of the new layout.
        /// </summary>
        public ObjectId NewId { get { return m_newid; } }
        /// <summary>
        /// Gets the name of the new layout.
        /// </summary>
        public string NewName { get { return m_newname; } }

    }
}
