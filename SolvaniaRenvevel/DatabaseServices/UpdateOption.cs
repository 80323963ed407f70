/*
 * Update option flags tagged AcDb::UpdateOption. Apart from None, each member is one bit, from bit
 * 17 (SkipFormat, 0x20000) through bit 25 (IncludeXrefs). Bits 0 to 16 are never used, and options
 * combine with |.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    // Wrapper type.
    [Wrapper("AcDb::UpdateOption")]
    [Flags]
    public enum UpdateOption
    {
        None = 0x0,
        SkipFormat = 0x00020000,
        UpdateRowHeight = 0x00040000,
        UpdateColumnWidth = 0x00080000,
        AllowSourceUpdate = 0x00100000,
        ForceFullSourceUpdate = 0x00200000,
        OverwriteContentModifiedAfterUpdate = 0x00400000,
        OverwriteFormatModifiedAfterUpdate = 0x00800000,
        ForPreview = 0x01000000,
        IncludeXrefs = 0x02000000,
    }
}
