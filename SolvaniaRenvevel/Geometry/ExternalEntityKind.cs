/*
 * External entity kind; AcisEntity is 0, so it, not the undefined member, is the default.
 */
namespace Solvania.Renvevel.Geometry
{
    public enum ExternalEntityKind
    {
        AcisEntity,
        ExternalEntityUndefined
    }
}
