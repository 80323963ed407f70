/*
 * Normal map method; its single member is 0 and so is always the default.
 */
namespace Solvania.Renvevel.GraphicsInterface
{
    public enum NormalMapMethod
    {
        TangentSpaceNormalMap,
    }
}
