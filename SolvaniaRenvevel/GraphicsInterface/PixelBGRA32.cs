using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    [Wrapper("AcGiPixelBGRA32")]
    public struct PixelBGRA32
    {
        public PixelBGRA32(byte blue, byte green, byte red, byte alpha)
        {
            Blue = blue;
            Green = green;
            Red = red;
            Alpha = alpha;
        }

        /// <summary>
        /// Takes the packed value high byte first. For example, 0x11223344 gives Blue 0x11, Green
        /// 0x22, Red 0x33 and Alpha 0x44.
        /// </summary>
        public PixelBGRA32(uint bgra)
        {
            Blue = (byte) (bgra >> 24);
            Green = (byte) (bgra >> 16);
            Red = (byte) (bgra >> 8);
            Alpha = (byte) bgra;
        }

        /// <summary>
        /// Blue channel value
        /// </summary>
        public byte Blue { get; set; }

        /// <summary>
        /// Green channel value
        /// </summary>
        public byte Green { get; set; }

        /// <summary>
        /// Red channel value
        /// </summary>
        public byte Red { get; set; }

        /// <summary>
        /// Alpha channel value
        /// </summary>
        public byte Alpha { get; set; }

        /// <summary>
        /// Clear the pixel e.g. set to opaque black
        /// </summary>
        public void init()
        {
            Blue = 0;
            Green = 0;
            Red = 0;
            // Alpha is set to 255 and not 0, so a cleared pixel stays fully opaque.
            Alpha = 255;
        }
    }
}
