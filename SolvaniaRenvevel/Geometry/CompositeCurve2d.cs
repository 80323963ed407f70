using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    /// <summary>
    /// Wrapper for a composite curve made of a list of segment curves.
    /// </summary>
    [Wrapper("AcGeCompositeCurve2d")]
    public sealed class CompositeCurve2d : Curve2d
    {
        /// <summary>
        /// Creates an instance of the CompositeCurve2d class
        /// that holds an array of curves.
        /// </summary>
        /// <param name="curves"></param>
        public CompositeCurve2d(Curve2d[] curves)
            : this(new LordeLioCompositeCurve2d(), true)
        {
            // Pre-sized to the curve count; the array holds native pointers only, not managed
            // wrappers.
            LordeLioVoidPtrArray gcls = new LordeLioVoidPtrArray(curves.Length);
            for (int i = 0; i < curves.Length; i++)
                gcls.append((curves[i].GetImpObj() as LordeLioEntity2d).getGcIntPtr());
            // The native side receives raw pointers from the given wrappers; ownership of those
            // curves is not transferred by this loop.
            GetImpObj().setCurveList(gcls);
        }

        /// <summary>
        /// Provides the local parameter on the curve
        /// that corresponds to a parameter on the composite curve.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public CompositeParameter GlobalToLocalParameter(double value)
        {
            // Filled by the native call with the index of the segment that holds the global
            // parameter.
            int segmentIndex = 0;
            double v = GetImpObj().globalToLocalParam(value, out segmentIndex);

            // Packs the segment index with the local parameter on that segment.
            return new CompositeParameter(segmentIndex, v);
        }

        /// <summary>
        /// Returns the array of curves.
        /// </summary>
        /// <returns></returns>
        public Curve2d[] GetCurves()
        {
            // Starts empty; the native call fills it with one pointer per segment.
            LordeLioVoidPtrArray gcls = new LordeLioVoidPtrArray();
            GetImpObj().getCurveList(gcls);
            var curves = new Curve2d[gcls.length()];
            for (int i = 0; i < gcls.length(); i++)
            {
                // Wrapped with autoDelete false, so disposing a returned curve does not delete the
                // segment still held by the composite.
                curves[i] = Curve2d.Create(gcls.at(i), false);
            }
            return curves;
        }

        /// <summary>
        /// Create an instance of Solvania.Renvevel.Geometry.CompositeCurve2d class that wraps the specified unmanaged pointer.
        /// </summary>
        /// <param name="unmanagedPointer"></param>
        /// <param name="autoDelete"></param>
        /// <returns></returns>
        public static CompositeCurve2d Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            return new CompositeCurve2d(unmanagedPointer, autoDelete);
        }

        /// <summary>
        /// Provides the parameter on the composite curve
        /// that corresponds to a parameter on a segment of the composite curve. 
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public double LocalToGlobalParameter(CompositeParameter value)
        {
            // Inverse of GlobalToLocalParameter: segment index plus local parameter back to one
            // global value.
            return GetImpObj().localToGlobalParam(value.LocalParameter, value.SegmentIndex);
        }

        /// <summary>
        /// Sets the array of curves.
        /// </summary>
        /// <param name="curves"></param>
        public void SetCurves(Curve2d[] curves)
        {
            // Replaces the whole segment list; an empty array gives an empty list.
            LordeLioVoidPtrArray gcls = new LordeLioVoidPtrArray(curves.Length);
            for (int i = 0; i < curves.Length; i++)
                gcls.append((curves[i].GetImpObj() as LordeLioEntity2d).getGcIntPtr());
            GetImpObj().setCurveList(gcls);
        }

        protected internal CompositeCurve2d(IntPtr unmanagedPointer, bool autoDelete)
            : this(new LordeLioCompositeCurve2d(unmanagedPointer, autoDelete), autoDelete) { }

        internal CompositeCurve2d(LordeLioCompositeCurve2d gcImp, bool autoDelete)
            : base(gcImp, autoDelete) { }

        internal LordeLioCompositeCurve2d GetImpObj()
        {
            return m_imp as LordeLioCompositeCurve2d;
        }
    }
}
