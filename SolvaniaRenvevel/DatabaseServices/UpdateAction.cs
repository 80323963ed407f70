/*
 * Three update states with values 0, 1 and 2; None is 0 even though it is listed second.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    public enum UpdateAction
    {
        Ignore = 0x1,
        None = 0x0,
        UpdateRequired = 0x2
    }
}
