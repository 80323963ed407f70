/*
 * Event data for a drawing open, holding the database and file name given by internal code, for
 * DrawingOpenEventHandler delegates.
 */
using Solvania.Renvevel.DatabaseServices;
using System;

namespace Solvania.Renvevel.ApplicationServices
{
    public sealed class DrawingOpenEventArgs : System.EventArgs
    {
        private string m_fileName;
        private DatabaseServices.Database m_database;

        /// <summary>
        /// Values are stored unchecked; a null passed in reaches handlers as is.
        /// </summary>
        internal DrawingOpenEventArgs(DatabaseServices.Database database,
                                      string fileName)
        {
            m_database = database;
            m_fileName = fileName;
        }

        // Get the database.
        public DatabaseServices.Database Database { get { return m_database; } }

        // Gets the file name.
        public string FileName { get { return m_fileName; } }
    }

    public delegate void DrawingOpenEventHandler(object sender, DrawingOpenEventArgs e);
}
