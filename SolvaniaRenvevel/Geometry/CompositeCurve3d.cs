using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    /// <summary>
    /// 3D counterpart of CompositeCurve2d with the same ownership rules for segment pointers.
    /// </summary>
    [Wrapper("AcGeCompositeCurve3d")]
    public sealed class CompositeCurve3d : Curve3d
    {
        /// <summary>
        /// Creates an instance of the CompositeCurve3d class
        /// that holds an array of curves.
        /// </summary>
        /// <param name="curves"></param>
        public CompositeCurve3d(Curve3d[] curves)
            : this(new LordeLioCompositeCurve3d(), true)
        {
            // One native pointer per input curve, in the given order, which becomes segment order.
            LordeLioVoidPtrArray gcIntPtr = new LordeLioVoidPtrArray(curves.Length);
            for (int i = 0; i < curves.Length; i++)
                gcIntPtr.append(((LordeLioEntity3d)curves[i].GetImpObj()).getGcIntPtr());
            GetImpObj().setCurveList(gcIntPtr);
        }

        /// <summary>
        /// Creates an instance of the CompositeCurve3d class
        /// based on the imp.
        /// </summary>
        /// <param name="linearent3d"></param>
        /// <param name="autoDelete"></param>
        internal CompositeCurve3d(LordeLioCompositeCurve3d linearent3d, bool autoDelete)
            : base(linearent3d, autoDelete) { }

        /// <summary>
        /// Provides the local parameter on the curve
        /// that corresponds to a parameter on the composite curve.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public CompositeParameter GlobalToLocalParameter(double value)
        {
            // Set by the native call to the segment index that the global value falls on.
            int segmentIndex = 0;
            double v = GetImpObj().globalToLocalParam(value, out segmentIndex);
            return new CompositeParameter(segmentIndex, v);
        }

        /// <summary>
        /// Returns the array of curves.
        /// </summary>
        /// <returns></returns>
        public Curve3d[] GetCurves()
        {
            LordeLioVoidPtrArray gcIntPtr = new LordeLioVoidPtrArray();
            GetImpObj().getCurveList(gcIntPtr);
            int length = gcIntPtr.length();
            var curves = new Curve3d[length];
            for (int i = 0; i < length; i++)
            {
                // Returned curves do not own their native segments, since autoDelete is false.
                curves[i] = Curve3d.Create(gcIntPtr.at(i), false);
            }
            return curves;
        }

        /// <summary>
        /// Create an instance of Solvania.Renvevel.Geometry.CompositeCurve3d class that wraps the specified unmanaged pointer.
        /// </summary>
        /// <param name="unmanagedPointer"></param>
        /// <param name="autoDelete"></param>
        /// <returns></returns>
        public static CompositeCurve3d Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            return new CompositeCurve3d(unmanagedPointer, autoDelete);
        }

        /// <summary>
        /// Provides the parameter on the composite curve
        /// that corresponds to a parameter on a segment of the composite curve.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public double LocalToGlobalParameter(CompositeParameter value)
        {
            return GetImpObj().localToGlobalParam(value.LocalParameter, value.SegmentIndex);
        }

        internal CompositeCurve3d(IntPtr unmanagedPointer, bool autoDelete)
            : this(new LordeLioCompositeCurve3d(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        internal LordeLioCompositeCurve3d GetImpObj()
        {
            return m_imp as LordeLioCompositeCurve3d;
        }
    }
}
