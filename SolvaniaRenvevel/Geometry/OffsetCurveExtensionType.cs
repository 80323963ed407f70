/*
 * Offset curve extension choice: Fillet 0, Chamfer 1, Extend 2.
 */
namespace Solvania.Renvevel.Geometry
{
    public enum OffsetCurveExtensionType
    {
        Fillet,
        Chamfer,
        Extend,
    }
}
