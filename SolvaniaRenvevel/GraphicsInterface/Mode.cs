/*
 * Two modes: Realistic 0, the default, and Advanced 1.
 */
namespace Solvania.Renvevel.GraphicsInterface
{
    public enum Mode
    {
        Realistic,
        Advanced
    }
}
