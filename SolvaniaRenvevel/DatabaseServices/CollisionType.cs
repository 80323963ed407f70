namespace Solvania.Renvevel.DatabaseServices;

using Solvania.Renvevel.Runtime;

/// <summary>
/// <para>Identifies the class of algorithm used when cheacking for collision between
/// the leader segment and its annotation and whether leader segment should be clipped
/// or flipped if a collision is detected.</para>
/// </summary>
[Wrapper("AcDb::CollisionType")]
public enum CollisionType
{
  /// <summary>
  /// <para>Annotation does not have a frame but it is still considered a solid object.</para>
  /// </summary>
  None = 0,

  /// <summary>
  /// Solid is 1; None, which is 0, is what an unset field holds.
  /// </summary>
  Solid = 1
}
