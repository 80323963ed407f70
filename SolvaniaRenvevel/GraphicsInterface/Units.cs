/*
 * Raster image units tagged AcGiRasterImage::Units, listed alphabetically, with explicit values
 * filling 0 to 20. From 11 upward the numbers match UnitsValue; below that they differ, e.g. Inch
 * is 5 here and 1 there.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    // Wrapper type.    
    [Wrapper("AcGiRasterImage::Units")]
    public enum Units
    {
        Angstroms = 11,
        Astronomical = 18,
        Centimeter = 2,
        Decimeters = 14,
        Dekameters = 15,
        Foot = 6,
        Gigameters = 17,
        Hectometers = 16,
        Inch = 5,
        Kilometer = 4,
        LightYears = 19,
        Meter = 3,
        Microinches = 9,
        Microns = 13,
        Mile = 8,
        Millimeter = 1,
        Mils = 10,
        Nanometers = 12,
        None = 0,
        Parsecs = 20,
        Yard = 7
    }
}
