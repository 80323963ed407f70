/*
 * Layer state mask bits; Transparency 1024 is declared after CurrentViewport 512, while
 * LastRestored sits alone at 65536, which is bit 16.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDbLayerStateManager::LayerStateMask")]
  [Flags]
  public enum LayerStateMasks {
    /// <summary>
    /// None is 0 and selects no layer property.
    /// </summary>
    None = 0,
    On = 1,
    Frozen = 2,
    Locked = 4,
    Plot = 8,
    NewViewport = 16,
    Color = 32,
    LineType = 64,
    LineWeight = 128,
    PlotStyle = 256,
    CurrentViewport = 512,
    LastRestored = 65536,
    Transparency = 1024,
  }
}
