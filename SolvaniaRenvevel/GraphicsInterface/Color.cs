/*
 * Two value types hold colour components as doubles: ColorRGB keeps red, green and blue, and
 * ColorRGBA adds alpha. Each property reads or writes its field directly, with no clamping or
 * range check. Any double is kept as given, including negatives and values above 1, and a default
 * ColorRGB reads 0 for every channel.
 */
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    [Wrapper("AcGiColorRGB")]
    public struct ColorRGB
    {
        private double m_red;
        private double m_green;
        private double m_blue;

        public ColorRGB(double red, double green, double blue)
        {
            m_red = red;
            m_green = green;
            m_blue = blue;
        }

        public double Blue
        {
            get { return m_blue; }
            set { m_blue = value; }
        }

        public double Green
        {
            get { return m_green; }
            set { m_green = value; }
        }

        public double Red
        {
            get { return m_red; }
            set { m_red = value; }
        }
    }

    [Wrapper("AcGiColorRGBA")]
    public struct ColorRGBA
    {
        private double m_red;
        private double m_green;
        private double m_blue;
        private double m_alpha;

        public ColorRGBA(double red, double green, double blue, double alpha)
        {
            m_red = red;
            m_green = green;
            m_blue = blue;
            m_alpha = alpha;
        }

        /// <summary>
        /// The three-argument form sets alpha to 1.0, so new ColorRGBA(0.2, 0.4, 0.6) reads back
        /// Alpha 1.0. A default ColorRGBA instead has alpha 0.
        /// </summary>
        public ColorRGBA(double red, double green, double blue)
        {
            m_red = red;
            m_green = green;
            m_blue = blue;
            m_alpha = 1.0;
        }

        public double Alpha
        {
            get { return m_alpha; }
            set { m_alpha = value; }
        }

        public double Blue
        {
            get { return m_blue; }
            set { m_blue = value; }
        }

        public double Green
        {
            get { return m_green; }
            set { m_green = value; }
        }

        public double Red
        {
            get { return m_red; }
            set { m_red = value; }
        }
    }
}
