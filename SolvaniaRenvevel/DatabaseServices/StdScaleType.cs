/*
 * Plot standard scales with implicit values in declaration order, from ScaleToFit 0 up to
 * StdScale1000To1 at 33.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDbPlotSettings::StdScaleType")]
  public enum StdScaleType : int {
    ScaleToFit = 0,
    /// <summary>
    /// Members 1 to 15 are the InchIs1ft and ftIs1ft scales.
    /// </summary>
    StdScale1To128InchIs1ft,
    StdScale1To64InchIs1ft,
    StdScale1To32InchIs1ft,
    StdScale1To16InchIs1ft,
    StdScale3To32InchIs1ft,
    StdScale1To8InchIs1ft,
    StdScale3To16InchIs1ft,
    StdScale1To4InchIs1ft,
    StdScale3To8InchIs1ft,
    StdScale1To2InchIs1ft,
    StdScale3To4InchIs1ft,
    StdScale1InchIs1ft,
    StdScale3InchIs1ft,
    StdScale6InchIs1ft,
    StdScale1ftIs1ft,
    /// <summary>
    /// Value 16, counted from ScaleToFit 0; StandardScaleType uses 2 for its one-to-one scale.
    /// </summary>
    StdScale1To1,
    StdScale1To2,
    StdScale1To4,
    StdScale1To5,
    StdScale1To8,
    StdScale1To10,
    StdScale1To16,
    StdScale1To20,
    StdScale1To30,
    StdScale1To40,
    StdScale1To50,
    StdScale1To100,
    StdScale2To1,
    StdScale4To1,
    StdScale8To1,
    StdScale10To1,
    StdScale100To1,
    StdScale1000To1
  }
}
