/*
 * Global illumination mode numbered 0 to 3; CastAndReceive's value 3 equals Cast | Receive.
 */
namespace Solvania.Renvevel.GraphicsInterface
{
    public enum GlobalIlluminationMode
    {
        GlobalIlluminationNone,
        GlobalIlluminationCast,
        GlobalIlluminationReceive,
        GlobalIlluminationCastAndReceive
    }
}
