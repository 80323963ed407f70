/*
 * Flags tagged AcDb.TableStyleFlags, using bits 0 to 3. No member is zero, so an empty value
 * prints as 0.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    // Wrapper type.
    [Wrapper("AcDb.TableStyleFlags")]
    [Flags]
    public enum TableStyleFlags
    {
        HorizontalInsideLineFirst = 0x0001,
        HorizontalInsideLineSecond = 0x0002,
        HorizontalInsideLineThird = 0x0004,
        TableStyleModified = 0x0008
    }
}
