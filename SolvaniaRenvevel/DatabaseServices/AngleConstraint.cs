namespace Solvania.Renvevel.DatabaseServices;

using Solvania.Renvevel.Runtime;

/// <summary>
/// This enum is used to constrain the angle that the segments of a leader is drawn at.
/// </summary>
[Wrapper("AcDbMLeaderStyle.SegmentAngleType")]
public enum AngleConstraint
{
  /// <summary>
  /// Segments can be drawn at any angle.
  /// </summary>
  DegreesAny = 0,

  /// <summary>
  /// Segments will be drawn at increment of 15 degrees.
  /// (0,15,30,45,60,75,90)
  /// </summary>
  Degrees015 = 1,

  /// <summary>
  /// Segments will be drawn at increment of 30 degrees.
  /// (0,30,60,90)
  /// </summary>
  Degrees030 = 2,

  /// <summary>
  /// Segments will be drawn at increment of 45 degrees.
  /// (0,45,90)
  /// </summary>
  Degrees045 = 3,

  /// <summary>
  /// Segments will be drawn at increment of 60 degrees.
  /// (0,60,90)
  /// </summary>
  Degrees060 = 4,

  /// <summary>
  /// Segments will be drawn at increment of 90 degrees.
  /// (0,90)
  /// </summary>
  Degrees090 = 6,

  /// <summary>
  /// Segments will be drawn horizontally.
  /// </summary>
  DegreesHorz = 12
}
