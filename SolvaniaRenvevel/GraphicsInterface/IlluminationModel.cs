/*
 * Two illumination models, 0 and 1. The names match LuminanceMode, but it is a distinct type.
 */
namespace Solvania.Renvevel.GraphicsInterface
{
    public enum IlluminationModel
    {
        SelfIllumination,
        Luminance,
    }
}
