/*
 * Sub-entity selection flags tagged AcGiSubEntityTraits::SelectionFlags: None 0 and a single bit,
 * SelectionIgnore.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    // Wrapper type.
    [Wrapper("AcGiSubEntityTraits::SelectionFlags")]
    [Flags]
    public enum SelectionFlags
    {
        None = 0,
        SelectionIgnore = 0x00000001
    }
}
