/*
 * Options for walking a table's cells, tagged AcDb::TableIteratorOption. The values are distinct
 * bits, with 0x08 unused, but the enum has no [Flags]. A combination such as IterateRows |
 * SkipMerged (0x42) therefore prints as 66.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    // Wrapper type.
    [Wrapper("AcDb::TableIteratorOption")]
    public enum TableEnumeratorOption {
        None = 0,
        IterateSelection = 0x01,
        IterateRows = 0x02,
        IterateColumns = 0x04,
        SkipReadOnlyContent = 0x10,
        SkipReadOnlyFormat = 0x20,
        SkipMerged = 0x40
    }
}
