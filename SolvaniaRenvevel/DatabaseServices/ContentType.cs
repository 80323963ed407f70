namespace Solvania.Renvevel.DatabaseServices;

using Solvania.Renvevel.Runtime;

/// <summary>
/// <para>Specifies the content type of an AcDbMLeader object.</para>
/// </summary>
[Wrapper("AcDbMLeaderStyle.ContentType")]
public enum ContentType
{
  /// <summary>
  /// NoneContent is 0, the value an unset field holds.
  /// </summary>
  NoneContent = 0,
  BlockContent = 1,
  MTextContent = 2,
  ToleranceContent = 3
}
