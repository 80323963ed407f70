namespace Solvania.Renvevel.Geometry
{
    /// <summary>
    /// A parameter on one segment of a composite curve: the segment's index and the local
    /// parameter on that segment.
    /// </summary>
    public struct CompositeParameter
    {
        private readonly int m_segmentIndex;
        private readonly double m_localParameter;

        public CompositeParameter(int segmentIndex, double localParameter)
        {
            m_segmentIndex = segmentIndex;
            m_localParameter = localParameter;
        }

        public int SegmentIndex => m_segmentIndex;

        public double LocalParameter => m_localParameter;
    }
}
