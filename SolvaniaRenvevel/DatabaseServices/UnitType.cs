/*
 * Unit kind of a value, tagged GcValue.UnitType. Unitless is 0 and the others are distinct single
 * bits, with AngleNotTransformed the highest at 0x10000.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    // Wrapper type.
    [Wrapper("GcValue.UnitType")]
    public enum UnitType
    {
        Angle = 0x02,
        AngleNotTransformed = 0x00010000,
        Area = 0x04,
        Currency = 0x10,
        Distance = 0x01,
        Percentage = 0x20,
        Unitless = 0x00,
        Volume = 0x08,
    }
}
