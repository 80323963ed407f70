using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    /// <summary>
    /// Managed wrapper around a native clip boundary; the native object lives in m_imp and is
    /// deleted with this wrapper only when autoDelete is true.
    /// </summary>
    [Wrapper("AcGeClipBoundary2d")]
    public sealed class ClipBoundary2d : Entity2d
    {
        /// <summary>
        /// Represents the parametric clip boundary in two dimensions.
        /// </summary>
        /// <param name="boundary2d"></param>
        /// <param name="autoDelete"></param>
        private ClipBoundary2d(LordeLioClipBoundary2d boundary2d, bool autoDelete)
            : base(boundary2d, autoDelete)
        { }

        /// <summary>
        /// Represents the parametric clip boundary in two dimensions.
        /// </summary>
        /// <param name="unmanagedPointer"></param>
        /// <param name="autoDelete"></param>
        private ClipBoundary2d(IntPtr unmanagedPointer, bool autoDelete)
            : this(new LordeLioClipBoundary2d(unmanagedPointer, autoDelete), autoDelete)
        { }

        /// <summary>
        /// Represents the parametric clip boundary in two dimensions. 
        /// </summary>
        public ClipBoundary2d()
            : this(new LordeLioClipBoundary2d(), true) { }

        /// <summary>
        /// Represents the parametric clip boundary in two dimensions.
        /// </summary>
        /// <param name="clipBoundary"></param>
        public ClipBoundary2d(Point2dCollection clipBoundary)
            : this(new LordeLioClipBoundary2d(clipBoundary.GetImpObj()), true) { }

        /// <summary>
        /// Represents the parametric clip boundary in two dimensions.
        /// </summary>
        /// <param name="firstCorner"></param>
        /// <param name="secondCorner"></param>
        public ClipBoundary2d(Point2d firstCorner, Point2d secondCorner)
            : this(new LordeLioClipBoundary2d(firstCorner.GetImpObj(), secondCorner.GetImpObj()), true) { }

        /// <summary>
        /// Downcasts the stored implementation; yields null if m_imp holds some other type, so
        /// callers assume it was built by one of the constructors here.
        /// </summary>
        internal LordeLioClipBoundary2d GetImpObj()
        {
            return m_imp as LordeLioClipBoundary2d;
        }

        /// <summary>
        /// Clip the polygon using the boundary.
        /// </summary>
        /// <param name="rawVertices"></param>
        /// <returns></returns>
        /// <exception cref="Runtime.Exception"></exception>
        public ClipBoundary2dData ClipPolygon(Point2dCollection rawVertices)
        {
            // Any failure inside, including a native error code turned into an exception by
            // CheckBool, ends up as the single NullPtr exception below.
            try
            {
                // The result owns the output vertex collection, so the native call writes the
                // clipped vertices straight into it.
                var result = new ClipBoundary2dData();
                LordeLioIntArray clippedSegmentSourceLabel = new LordeLioIntArray();
                // Starts at the enum default and is overwritten by the native call through the ref
                // argument.
                LordeLio.ClipCondition clipCondition = default;
                var error = GetImpObj().clipPolygon(rawVertices.GetImpObj(), result.ClippedVertices.GetImpObj(), out clipCondition, clippedSegmentSourceLabel);
                // Any clip error other than eOk makes the call throw, so a partial result is never
                // returned.
                Interop.CheckBool(error == LordeLio.ClipError.eOk);
                result.ClipCondition = clipCondition;
                // Wraps the native label array filled above; each entry corresponds to a clipped
                // segment.
                result.ClippedSegmentSourceLabel = new IntegerCollection(clippedSegmentSourceLabel);
                return result;
            }
            catch { }
            // Reached only when the try block threw; the original exception is discarded and the
            // caller always sees NullPtr.
            throw new Runtime.Exception(ErrorStatus.NullPtr);
        }

        /// <summary>
        /// Clip the polyline using the boundary. 
        /// </summary>
        /// <param name="rawVertices"></param>
        /// <returns></returns>
        /// <exception cref="Runtime.Exception"></exception>
        public ClipBoundary2dData ClipPolyline(Point2dCollection rawVertices)
        {
            // Same flow as ClipPolygon, but the input is treated as an open polyline.
            try
            {
                var result = new ClipBoundary2dData();
                LordeLioIntArray clippedSegmentSourceLabel = new LordeLioIntArray();
                LordeLio.ClipCondition clipCondition = default;
                var error = GetImpObj().clipPolyline(rawVertices.GetImpObj(), result.ClippedVertices.GetImpObj(), out clipCondition, clippedSegmentSourceLabel);
                Interop.CheckBool(error == LordeLio.ClipError.eOk);
                result.ClipCondition = clipCondition;
                result.ClippedSegmentSourceLabel = new IntegerCollection(clippedSegmentSourceLabel);
                return result;
            }
            catch { }
            // Reached only after a failure in the try block; every failure is reported as NullPtr.
            throw new Runtime.Exception(ErrorStatus.NullPtr);
        }

        /// <summary>
        /// Create an instance of Solvania.Renvevel.Geometry.ClipBoundary2d class.
        /// </summary>
        /// <param name="unmanagedPointer"></param>
        /// <param name="autoDelete"></param>
        /// <returns></returns>
        public static ClipBoundary2d Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            // autoDelete decides whether disposing the wrapper also deletes the native object
            // behind the pointer.
            return new ClipBoundary2d(unmanagedPointer, autoDelete);
        }

        /// <summary>
        /// Set the clip boundary polygon. 
        /// </summary>
        /// <param name="clipBoundary"></param>
        /// <returns></returns>
        public LordeLio.ClipError Set(Point2dCollection clipBoundary)
        {
            // Unlike the clip methods, the native error code is returned to the caller rather than
            // thrown.
            return GetImpObj().set(clipBoundary.GetImpObj());
        }

        /// <summary>
        /// Set the rectangular clip boundary.
        /// </summary>
        /// <param name="firstCorner"></param>
        /// <param name="secondCorner"></param>
        /// <returns></returns>
        public LordeLio.ClipError Set(Point2d firstCorner, Point2d secondCorner)
        {
            // Rectangular boundary from two corners; the error code is returned, not checked.
            return GetImpObj().set(firstCorner.GetImpObj(), secondCorner.GetImpObj());
        }
    }
}
