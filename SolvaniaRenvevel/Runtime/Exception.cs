/*
 * Carries an ErrorStatus alongside the usual exception data. The status-only constructors build
 * the message as "e" followed by the enum member name. Serialization stores the status as an
 * integer under the "AcadErrorStatus" key, so the status survives a round trip.
 */
using System;
using System.Runtime.Serialization;

namespace Solvania.Renvevel.Runtime
{
    [Serializable]
    public class Exception : System.Exception, ISerializable
    {
        private ErrorStatus m_es;
        public ErrorStatus ErrorStatus
        {
            get => m_es;
            set => m_es = value;
        }

        /// <summary>
        /// With no arguments the status defaults to InvalidInput, and the message reads
        /// "eInvalidInput".
        /// </summary>
        public Exception() : base($"e{ErrorStatus.InvalidInput}")
        { m_es = ErrorStatus.InvalidInput; }
        /// <summary>
        /// For example, ErrorStatus.InvalidInput gives the message "eInvalidInput"; a code with no
        /// named member gives "e" followed by its number.
        /// </summary>
        public Exception(ErrorStatus es) : base ("e" + es.ToString())
        {
            m_es = es;
        }

        // The engine's status, as the proxies return it; both enums share the numbering.
        internal Exception(Gcad.ErrorStatus es) : this((ErrorStatus)es)
        {
        }

        public Exception(ErrorStatus es, string message) : base (message)
        {
            m_es = es;
        }

        public Exception(ErrorStatus es, string message, System.Exception innerException) : base (message, innerException)
        {
            m_es = es;
        }

        // Custom deserialization constructor used during deserialization
        protected Exception(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Reads back the integer that GetObjectData writes under the same key; the two key
            // strings must stay identical or deserialization fails.
            m_es = (ErrorStatus)info.GetInt32("AcadErrorStatus");
        }

        // Custom GetObjectData function used during serialization
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context) 
        {
            base.GetObjectData(info, context);
            info.AddValue("AcadErrorStatus", (Int32)m_es);
        }
    }
}
