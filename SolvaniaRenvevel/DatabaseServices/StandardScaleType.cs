/*
 * Viewport standard scales listed by name rather than by value; the values run from ScaleToFit 0
 * to Scale1ftAnd1ft 34, with no member at 31.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDbViewport.StandardScaleType")]
  public enum StandardScaleType : int {
    CustomScale = 1,
    Scale10To1 = 17,
    Scale100To1 = 18,
    Scale1ftAnd1ft = 34,
    Scale1inAnd1ft = 30,
    /// <summary>
    /// Scale1To1 is 2 here, whereas StdScaleType puts StdScale1To1 at 16.
    /// </summary>
    Scale1To1 = 2,
    Scale1To10 = 7,
    Scale1To100 = 13,
    Scale1To16 = 8,
    Scale1To128inAnd1ft = 19,
    Scale1To16inchAnd1ft = 22,
    Scale1To2 = 3,
    Scale1To20 = 9,
    Scale1To2inchAnd1ft = 28,
    Scale1To30 = 10,
    Scale1To32inchAnd1ft = 21,
    Scale1To4 = 4,
    Scale1To40 = 11,
    Scale1To4inchAnd1ft = 26,
    Scale1To5 = 5,
    Scale1To50 = 12,
    Scale1To64inchAnd1ft = 20,
    Scale1To8 = 6,
    Scale1To8inchAnd1ft = 24,
    Scale2To1 = 14,
    Scale3inAnd1ft = 32,
    Scale3To16inchAnd1ft = 25,
    Scale3To32inchAnd1ft = 23,
    Scale3To4inchAnd1ft = 29,
    Scale3To8inchAnd1ft = 27,
    Scale4To1 = 15,
    Scale6inAnd1ft = 33,
    Scale8To1 = 16,
    /// <summary>
    /// ScaleToFit is 0, so a default-initialized value selects it.
    /// </summary>
    ScaleToFit = 0
  }
}
