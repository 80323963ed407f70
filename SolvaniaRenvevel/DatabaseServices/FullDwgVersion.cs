namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// A drawing file version together with its maintenance release.
    /// </summary>
    public struct FullDwgVersion
    {
        private DwgVersion m_dwgVersion;
        private MaintenanceReleaseVersion m_maintenanceVersion;

        internal FullDwgVersion(GcDb.GcDbDwgVersion dwgVersion, GcDb.MaintenanceReleaseVersion maintenanceVersion)
        {
            m_dwgVersion = (DwgVersion)dwgVersion;
            m_maintenanceVersion = (MaintenanceReleaseVersion)maintenanceVersion;
        }
    }
}
