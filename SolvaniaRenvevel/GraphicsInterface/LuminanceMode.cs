/*
 * Luminance mode with the same two names and values as IlluminationModel.
 */
namespace Solvania.Renvevel.GraphicsInterface
{
    public enum LuminanceMode
    {
        SelfIllumination,
        Luminance,
    }
}
