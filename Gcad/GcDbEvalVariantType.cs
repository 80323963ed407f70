/// <summary>
/// The value type of an evaluation variant, as GcCxxAdapter.getGcDbEvalVariantType reads it: the
/// host's result type code of the variant's buffer.
/// </summary>
public enum GcDbEvalVariantType {
  kDouble = 5001,
  kPoint2d = 5002,
  kInt16 = 5003,
  kString = 5005,
  kObjId = 5006,
  kPoint3d = 5009,
  kInt32 = 5010
}
