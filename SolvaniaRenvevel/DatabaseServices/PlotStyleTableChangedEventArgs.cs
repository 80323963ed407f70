using System;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Provides data for the PlotStyleTableChanged event.
    /// </summary>
    public sealed partial class PlotStyleTableChangedEventArgs : EventArgs
    {
        private ObjectId m_id;
        private string m_name;

        /// <summary>
        /// The name passed in is the new plot style table name, exposed as NewName rather than
        /// Name.
        /// </summary>
        internal PlotStyleTableChangedEventArgs(ObjectId id, string name)
        {
            m_id = id;
            m_name = name;
        }

        /// <summary>
        /// Gets the id of the Layout whose PlotStyleTable was changed.
        /// </summary>
        public ObjectId Id
        {
            get { return m_id; }
        }

        /// <summary>
        /// Gets the name of the new PlotStyleTable.
        /// </summary>
        public string NewName
        {
            get { return m_name; }
        }
    }
}
