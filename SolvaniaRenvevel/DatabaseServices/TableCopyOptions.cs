/*
 * Bit flags that choose what a table copy includes, skips or overwrites; the enum is marked
 * [Flags] and tagged with the Wrapper name AcDb::TableCopyOption. Every member except None holds
 * one bit, from bit 0 through bit 25 with no gaps. Options therefore combine with | and are tested
 * with & or HasFlag.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    // Wrapper type.
    [Wrapper("AcDb::TableCopyOption")]
    [Flags]
    public enum TableCopyOptions 
    {
        None = 0x0,
        ExpandOrContractTable = 0x00000001,
        SkipContent = 0x00000002,
        SkipValue = 0x00000004,
        SkipField = 0x00000008,
        SkipFormula = 0x00000010,
        SkipBlock = 0x00000020,
        SkipDataLink = 0x00000040,
        SkipLabelCell = 0x00000080,
        SkipDataCell = 0x00000100,
        SkipFormat = 0x00000200,
        SkipCellStyle = 0x00000400,
        ConvertFormatToOverrides = 0x00000800,
        SkipCellState = 0x00001000,
        SkipContentFormat = 0x00002000,
        SkipDissimilarContentFormat = 0x00004000,
        SkipGeometry = 0x00008000,
        SkipMerges = 0x00010000,
        FillTarget = 0x00020000,
        OverwriteReadOnlyContent = 0x00040000,
        OverwriteReadOnlyFormat = 0x00080000,
        OverwriteContentModifiedAfterUpdate = 0x00100000,
        OverwriteFormatModifiedAfterUpdate = 0x00200000,
        OnlyContentModifiedAfterUpdate = 0x00400000,   
        OnlyFormatModifiedAfterUpdate = 0x00800000,
        /// <summary>
        /// The two size options use the top bits 24 and 25; together they give 0x03000000.
        /// </summary>
        TableCopyRowHeight = 0x01000000,
        TableCopyColumnWidth = 0x02000000,
    }
}
