namespace Solvania.Renvevel.Colors;

using Solvania.Renvevel.Runtime;

/// <summary>
/// Identifies the type of transparency.
/// </summary>
[Wrapper("OdCmTransparency.transparencyMethod")]
public enum TransparencyMethod
{
    /// <summary>
    /// The object transparency takes its transparency from the layer
    /// it resides on.
    /// </summary>
    ByLayer = 0,
    
    /// <summary>
    /// The object transparency takes its transparency from the block
    /// reference it belongs to.
    /// </summary>
    ByBlock = 1,

    /// <summary>
    /// The object transparency is explicitly set by alpha.
    /// </summary>
    ByAlpha = 2,

    /// <summary>
    /// The object transparency is an error value.
    /// </summary>
    ErrorValue = 3,
}
