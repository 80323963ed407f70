/*
 * Xref notification status with implicit values 0 to 4; None is 0 and the default.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    public enum XrefNotificationStatus
    {
        None,
        ResolvedMatch,
        ResolvedElsewhere,
        ResolvedWithUpdate,
        ResolvedUpdateAvailable,
    }
}
