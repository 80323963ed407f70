/*
 * Copies drawing security settings out of the engine's GcSecurityParams into managed fields, and
 * writes them back into a GcSecurityParams or a SecurityParams that the caller supplies. The
 * constructor is the only place that sets the fields, so the values written are the ones read,
 * with native strings turned into managed strings and back. The two write methods differ in form:
 * GcSecurityParams receives GcString objects and uint numbers, while SecurityParams receives plain
 * strings and ulong numbers.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// The security settings of a drawing (encryption, signature, time stamp), copied out of and
    /// into the engine's security parameters.
    /// </summary>
    public sealed class SecurityParameters
    {
        private SecurityActions m_action;
        private string m_password;
        private int m_providerType;
        private string m_providerName;
        private SecurityAlgorithm m_algorithm;
        private int m_keyLength;
        private string m_subject;
        private string m_issuer;
        private string m_serialNumber;
        private string m_comment;
        private string m_timeServer;

        internal SecurityParameters(GcSecurityParams param)
        {
            m_action = (SecurityActions)param.nFlags;
            // A missing native string stays null here, and ToGcString maps null back to null, so
            // absent fields stay absent in both directions.
            m_password = param.password?.kwszPtr();
            m_providerType = (int)param.nProvType;
            m_providerName = param.provName?.kwszPtr();
            m_algorithm = (SecurityAlgorithm)param.nAlgId;
            m_keyLength = (int)param.nKeyLength;
            m_subject = param.sCertSubject?.kwszPtr();
            m_issuer = param.sCertIssuer?.kwszPtr();
            m_serialNumber = param.sCertSerialNum?.kwszPtr();
            m_comment = param.sComment?.kwszPtr();
            m_timeServer = param.sTimeServer?.kwszPtr();
        }

        /// <summary>
        /// Fills the native parameters the caller passes in.
        /// </summary>
        internal void GetGcSecurityParams(GcSecurityParams param)
        {
            param.nFlags = (uint)m_action;
            // Each call builds a new GcString for every string field, so two filled parameter
            // objects do not share them.
            param.password = ToGcString(m_password);
            param.nProvType = (uint)m_providerType;
            param.provName = ToGcString(m_providerName);
            param.nAlgId = (uint)m_algorithm;
            param.nKeyLength = (uint)m_keyLength;
            param.sCertSubject = ToGcString(m_subject);
            param.sCertIssuer = ToGcString(m_issuer);
            param.sCertSerialNum = ToGcString(m_serialNumber);
            param.sComment = ToGcString(m_comment);
            param.sTimeServer = ToGcString(m_timeServer);
        }

        /// <summary>
        /// Fills the native save parameters the caller passes in.
        /// </summary>
        internal void GetSecurityParams(SecurityParams param)
        {
            param.ulFlags = (ulong)m_action;
            param.wszPassword = m_password;
            param.ulProvType = (ulong)m_providerType;
            param.wszProvName = m_providerName;
            param.ulAlgId = (ulong)m_algorithm;
            param.ulKeyLength = (ulong)m_keyLength;
            param.wszCertSubject = m_subject;
            param.wszCertIssuer = m_issuer;
            param.wszCertSerialNum = m_serialNumber;
            param.wszComment = m_comment;
            param.wszTimeServer = m_timeServer;
        }

        /// <summary>
        /// The length passed is the string's count of UTF-16 code units; null yields no GcString
        /// rather than an empty one.
        /// </summary>
        private static GcString ToGcString(string value)
        {
            return value == null ? null : new GcString(value, (uint)value.Length);
        }
    }
}
