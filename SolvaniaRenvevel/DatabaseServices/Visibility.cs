/*
 * Visible (0, the default) or Invisible (1), tagged AcDb::Visibility.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    // Wrapper type.
    [Wrapper("AcDb::Visibility")]
    public enum Visibility 
    {
        Visible,
        Invisible
    }
}
