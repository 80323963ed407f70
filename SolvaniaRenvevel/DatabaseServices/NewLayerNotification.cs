/*
 * New layer notification triggers as bits from NotifyOnPlot 1 to NotifyOnInsert 32;
 * NoNewLayerNotification 0 means no trigger is set.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDb::NewLayerNotification")]
  [Flags]
  public enum NewLayerNotification : int {
    NoNewLayerNotification = 0,
    NotifyOnPlot = 1,
    NotifyOnOpen = 2,
    NotifyOnXrefAttachAndReload = 4,
    NotifyOnLayerStateRestore = 8,
    NotifyOnSave = 16,
    NotifyOnInsert = 32
  }
}
