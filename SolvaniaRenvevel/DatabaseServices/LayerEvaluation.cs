/*
 * Layer evaluation modes with implicit values 0, 1 and 2 under the Flags attribute.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDb::LayerEvaluation")]
  [Flags]
  public enum LayerEvaluation {
    NoNewLayerEvaluation,
    EvalNewXrefLayers,
    EvalAllNewLayers
  }
}
