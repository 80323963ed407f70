/*
 * Raster transparency mode tagged AcGiRasterImage::TransparencyMode; TransparencyOff is 0 and the
 * default.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    // Wrapper type.
    [Wrapper("AcGiRasterImage::TransparencyMode")]
    public enum TransparencyMode
    {
        TransparencyOff,
        Transparency1Bit,
        Transparency8Bit,
    }
}
