/*
 * Explicit deep clone type values; no member has 5, so Insert is 6 and the rest run to 11.
 */
namespace Solvania.Renvevel.DatabaseServices;

using Solvania.Renvevel.Runtime;

/// <summary>
///<para>Specifies the deep clone type.</para>
/// </summary>
[Wrapper("AcDb::DeepCloneType")]
public enum DeepCloneType
{
    Copy = 0,
    Explode = 1,
    Block = 2,
    XrefBind = 3,
    SymbolTableMerge = 4,
    Insert = 6,
    Wblock = 7,
    Objects = 8,
    XrefInsert = 9,
    InsertCopy = 10,
    WblockObjects = 11
}
