namespace Solvania.Renvevel.DatabaseServices;

using Solvania.Renvevel.Runtime;

/// <summary>
/// <para>Enumerates the set of valid attachment point values.</para>
/// </summary>
[Wrapper("AcDbMText::AttachmentPoint")]
public enum AttachmentPoint
{
  /// <summary>
  /// <para> The attachment point is located at the top left corner of the MText.</para>
  /// </summary>
  TopLeft = 1,

  /// <summary>
  /// <para> The attachment point is located at the top center of the MText.</para>
  /// </summary>
  TopCenter = 2,

  /// <summary>
  /// <para> The attachment point is located at the top right corner of the MText.</para>
  /// </summary>
  TopRight = 3,

  /// <summary>
  /// <para> The attachment point is located at the middle left of the MText.</para>
  /// </summary>
  MiddleLeft = 4,

  /// <summary>
  /// <para> The attachment point is located at the middle center of the MText.</para>
  /// </summary>
  MiddleCenter = 5,

  /// <summary>
  /// <para> The attachment point is located at the middle right of the MText.</para>
  /// </summary>
  MiddleRight = 6,

  /// <summary>
  /// <para> The attachment point is located at the bottom left corner of the MText.</para>
  /// </summary>
  BottomLeft = 7,

  /// <summary>
  /// <para> The attachment point is located at the bottom center of the MText.</para>
  /// </summary>
  BottomCenter = 8,

  /// <summary>
  /// <para> The attachment point is located at the bottom right corner of the MText.</para>
  /// </summary>
  BottomRight = 9,

  /// <summary>
  /// <para> The attachment point is located at the bottom left corner of the first line of the MText.</para>
  /// </summary>
  BaseLeft = 10,

  /// <summary>
  /// <para> The attachment point is located at the bottom center of the first line of the MText.</para>
  /// </summary>
  BaseCenter = 11,

  /// <summary>
  /// <para> The attachment point is located at the bottom right of the first line of the MText.</para>
  /// </summary>
  BaseRight = 12,

  /// <summary>
  /// <para> The attachment point is located at the left corner of the first fit line of a vertical MText.</para>
  /// </summary>
  BaseAlign = 13,
  /// <summary>
  /// Values 13 to 24 come in groups of four, ordered Base, Bottom, Middle, Top, for Align, Fit and
  /// Mid. For example, BaseFit is 13 + 4 = 17 and TopMid is 21 + 3 = 24.
  /// </summary>
  BottomAlign = 14,
  MiddleAlign = 15,
  TopAlign = 16,
  BaseFit = 17,
  BottomFit = 18,
  MiddleFit = 19,
  TopFit = 20,
  BaseMid = 21,
  BottomMid = 22,
  MiddleMid = 23,
  TopMid = 24
}
