// ExtensionLoader imports this namespace; nothing in it is used yet.
namespace Solvania.Renvevel.BoundaryRepresentation
{
}
