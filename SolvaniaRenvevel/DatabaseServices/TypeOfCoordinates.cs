/*
 * Coordinate kind tagged AcDbGeoData::TypeOfCoordinates; CoordinateTypeUnknown is 0 and so is the
 * default.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    // Wrapper type
    [Wrapper("AcDbGeoData::TypeOfCoordinates")]
    public enum TypeOfCoordinates
    {
        CoordinateTypeUnknown,
        CoordinateTypeLocal,
        CoordinateTypeGrid,
        CoordinateTypeGeographic,
    }
}
