/*
 * Drawing units tagged AcDb::UnitsValue, numbered implicitly from Undefined 0 to USSurveyMile 24.
 * Below 11 the numbers differ from GraphicsInterface.Units: Inches is 1 here, but 1 is Millimeter
 * there.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    // Wrapper type.
    [Wrapper("AcDb::UnitsValue")]
    public enum UnitsValue
    {
        Undefined,
        Inches,
        Feet,
        Miles,
        Millimeters,
        Centimeters,
        Meters,
        Kilometers,
        MicroInches,
        Mils,
        Yards,
        Angstroms,
        Nanometers,
        Microns,
        Decimeters,
        Dekameters,
        Hectometers,
        Gigameters,
        Astronomical,
        LightYears,
        Parsecs,
        USSurveyFeet,
        USSurveyInch,
        USSurveyYard,
        USSurveyMile,
    }
}
