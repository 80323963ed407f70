/*
 * Raster image source tagged AcGiRasterImage::ImageSource. FromDwg and FromFile share 0, and
 * FromOleObject and FromPdfUnderlay share 1. Each pair compares equal and prints under only one
 * name.
 */
using Solvania.Renvevel.Runtime;  

namespace Solvania.Renvevel.GraphicsInterface
{
    // Wrapper type.    
    [Wrapper("AcGiRasterImage::ImageSource")]
    public enum RasterImageSource
    {
        FromDwg = 0,
        FromFile = 0,
        FromImageBGRA32 = 11,
        FromOleObject = 1,
        FromPdfUnderlay = 1,
        FromRender = 2,
        FromUnderlay = 10,
        UndefinedSource = -1,
    }
}
