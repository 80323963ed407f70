using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices;

/// <summary>
/// <para>Specifies the object type that annotates a leader body.</para>
/// </summary>
[Wrapper("AcDbLeader::AnnoType")]
public enum AnnotationType
{
  /// <summary>
  /// <para>The leader is annotated with an AcDbMText object.</para>
  /// </summary>
  MText = 0,

  /// <summary>
  /// <para>The leader is annotated with an AcDbFcf object.</para>
  /// </summary>
  FeatureControlFrame = 1,

  /// <summary>
  /// <para>The leader is annotated with an AcDbBlockReference object.</para>
  /// </summary>
  BlockRef = 2,

  /// <summary>
  /// <para>The leader does not have any annotation.</para>
  /// </summary>
  NoAnnotation = 3
}
