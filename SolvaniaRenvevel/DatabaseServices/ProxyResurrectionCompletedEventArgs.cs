/*
 * Carries the object ids and application name of a ProxyResurrectionCompleted event; both are
 * fixed at construction by code inside the assembly and only read afterwards.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    using System;

    /// <summary>
    /// ProxyResurrectionCompleted 事件的参数
    /// </summary>
    public sealed partial class ProxyResurrectionCompletedEventArgs : EventArgs
    {
        // Fields
        private string m_applicationname;
        private ObjectIdCollection m_ids;

        // Methods
        internal ProxyResurrectionCompletedEventArgs(ObjectIdCollection ids, string applicationname)
        {
            // The collection reference is stored as given, so later changes to that collection
            // show through Ids.
            this.m_ids = ids;
            this.m_applicationname = applicationname;
        }

        // Properties
        public string ApplicationName
        {
            get
            {
                return this.m_applicationname;
            }
        }

        public ObjectIdCollection Ids
        {
            get
            {
                return this.m_ids;
            }
        }
    }
}
