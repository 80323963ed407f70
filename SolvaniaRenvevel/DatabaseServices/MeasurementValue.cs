/*
 * Measurement systems: English is 0 and Metric is 1.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDb::MeasurementValue")]
  public enum MeasurementValue : int {
    English,
    Metric
  }
}
