/*
 * Update direction tagged AcDb::UpdateDirection; values start at 1, so 0 has no name.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    // Wrapper type.
    [Wrapper("AcDb::UpdateDirection")]
    public enum UpdateDirection
    {
        SourceToData = 1,
        DataToSource = 2
    }
}
