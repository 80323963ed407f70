namespace Solvania.Renvevel.Geometry
{
    /// <summary>
    /// The result of clipping with a ClipBoundary2d: the clipped vertices, how the input lay
    /// against the boundary, and for each clipped segment the label of its source segment.
    /// </summary>
    public sealed class ClipBoundary2dData
    {
        public Point2dCollection ClippedVertices { get; } = new Point2dCollection();

        public LordeLio.ClipCondition ClipCondition { get; internal set; }

        public IntegerCollection ClippedSegmentSourceLabel { get; internal set; }
    }
}
