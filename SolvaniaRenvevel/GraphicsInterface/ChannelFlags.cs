/*
 * Material channel bits 1 through 32; UseAll is 63, the sum of all six.
 */
namespace Solvania.Renvevel.GraphicsInterface
{
    public enum ChannelFlags
    {
        None = 0,
        UseDiffuse = 1,
        UseSpecular = 2,
        UseReflection = 4,
        UseOpacity = 8,
        UseBump = 16,
        UseRefraction = 32,
        UseAll = 63,
    }
}
