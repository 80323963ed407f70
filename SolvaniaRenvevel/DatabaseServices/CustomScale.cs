namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// A custom plot scale given as a numerator and a denominator (1 and 50 for 1:50).
    /// </summary>
    public struct CustomScale
    {
        private double m_numerator;
        private double m_denominator;

        public CustomScale(double numerator, double denominator)
        {
            m_numerator = numerator;
            m_denominator = denominator;
        }

        public double Numerator => m_numerator;

        public double Denominator => m_denominator;
    }
}
