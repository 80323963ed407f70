namespace Solvania.Renvevel.DatabaseServices;

using Solvania.Renvevel.Runtime;

/// <summary>
/// This specifies how the insert point of the block should be connected.
/// </summary>
[Wrapper("AcDbMLeaderStyle.BlockConnectionType")]
public enum BlockConnectionType
{
  /// <summary>
  /// This setting connects to the extents of the block.
  /// </summary>
  ConnectExtents = 0,

  /// <summary>
  /// This setting connects to the insert point of the block.
  /// </summary>
  ConnectBase = 1
}
