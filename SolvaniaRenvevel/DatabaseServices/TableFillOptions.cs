/*
 * Bit flags for filling table cells, tagged AcDb::TableFillOption. The members after None take
 * bits 0 through 6, so CopyContent | CopyFormat is 0x18.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    // Wrapper type.
    [Wrapper("AcDb::TableFillOption")]
    [Flags]
    public enum TableFillOptions
    {
        None = 0x00000000,
        Row = 0x00000001,
        Reverse = 0x00000002,
        GenerateSeries = 0x00000004,
        CopyContent = 0x00000008,
        CopyFormat = 0x00000010,
        OverwriteReadOnlyContent = 0x00000020,
        OverwriteReadOnlyFormat = 0x00000040,
    }
}
