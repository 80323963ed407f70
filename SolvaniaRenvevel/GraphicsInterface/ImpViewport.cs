/*
 * Implements Viewport by querying a native GcGiViewport for camera placement, clipping,
 * perspective state, pixel density, linetype settings and transforms. Each member builds a
 * temporary native point, vector or matrix, lets the native call fill or transform it, and copies
 * the result into a managed value, so nothing is cached between reads. The two perspective
 * conversions throw InvalidOperationException when the native call reports failure; the other
 * members return whatever the native calls give.
 */
using System;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.GraphicsInterface
{
    internal class ImpViewport : Viewport
    {
        /// <summary>
        /// Wraps the raw pointer in a GcGiViewport before handing it to the base, using one
        /// autoDelete flag for both.
        /// </summary>
        internal ImpViewport(IntPtr unmanagedPointer, bool autoDelete)
            :
            base(new GcGiViewport(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        #region PrivateMethod

        internal new GcGiViewport GetImpObj()
        {
            return m_imp as GcGiViewport;
        }

        #endregion

        #region Viewport members
        /// <summary>
        /// The coordinates are copied into a native point that the native call transforms in place,
        /// and the result is read back from that same object. A false return raises
        /// InvalidOperationException rather than producing a point.
        /// </summary>
        public override Point3d DoInversePerspective(Point3d value)
        {
            LordeLioPoint3d point = new(value.X, value.Y, value.Z);
            var succ = GetImpObj().doInversePerspective(point);
            if (!succ)
            {
                throw new InvalidOperationException();
            }
            return new Point3d(point);
        }

        /// <summary>
        /// Forward counterpart of DoInversePerspective: the native point is transformed in place,
        /// and a false return throws.
        /// </summary>
        public override Point3d DoPerspective(Point3d value)
        {
            LordeLioPoint3d point = new(value.X, value.Y, value.Z);
            if (!(GetImpObj().doPerspective(point)))
            {
                throw new InvalidOperationException();
            }
            return new Point3d(point);
        }

        /// <summary>
        /// The native call writes its answer into gsOut, which is then wrapped as the managed
        /// Point2d.
        /// </summary>
        public override Point2d GetNumPixelsInUnitSquare(Point3d givenWorldPoint)
        {
            LordeLioPoint3d gsPoint = new(givenWorldPoint.X, givenWorldPoint.Y, givenWorldPoint.Z);
            LordeLioPoint2d gsOut = new LordeLioPoint2d();
            GetImpObj().getNumPixelsInUnitSquare(gsPoint, gsOut);
            return new Point2d(gsOut);
        }

        public override int AcadWindowId
        {
            get
            {
                return GetImpObj().acadWindowId();
            }
        }

        public override Point3d CameraLocation
        {
            get
            {
                // A fresh native point is filled by the call, and its x, y and z are copied into
                // the returned Point3d; CameraTarget and CameraUpVector work the same way with a
                // point and a vector.
                LordeLioPoint3d tmpPt = new LordeLioPoint3d();
                GetImpObj().getCameraLocation(tmpPt);
                return new Point3d(tmpPt.x, tmpPt.y, tmpPt.z);
            }
        }

        public override Point3d CameraTarget
        {
            get
            {
                LordeLioPoint3d tmpPt = new LordeLioPoint3d();
                GetImpObj().getCameraTarget(tmpPt);
                return new Point3d(tmpPt.x, tmpPt.y, tmpPt.z);
            }
        }

        public override Vector3d CameraUpVector
        {
            get
            {
                LordeLioVector3d tmpVector = new LordeLioVector3d();
                GetImpObj().getCameraUpVector(tmpVector);
                return new Vector3d(tmpVector.x, tmpVector.y, tmpVector.z);
            }
        }

        public override FrontAndBackClipping FrontAndBackClipping
        {
            get
            {
                // The four values come back through out parameters and are bundled, unchanged,
                // into one FrontAndBackClipping.
                bool isFrontClipOn;
                bool isBackClipOn;
                double frontClip;
                double backClip;
                GetImpObj().
                    getFrontAndBackClipValues(out isFrontClipOn, out isBackClipOn, out frontClip, out backClip);
                return new FrontAndBackClipping(isFrontClipOn, isBackClipOn, frontClip, backClip);

            }
        }

        public override bool IsPerspective
        {
            get
            {
                return GetImpObj().isPerspective();
            }
        }

        public override double LinetypeGenerationCriteria
        {
            get
            {
                return GetImpObj().linetypeGenerationCriteria();
            }
        }

        public override double LinetypeScaleMultiplier
        {
            get
            {
                return GetImpObj().linetypeScaleMultiplier();
            }
        }

        public override Matrix3d ModelToEyeTransform
        {
            get
            {
                // The native call fills this matrix, which is then wrapped; WorldToEyeTransform
                // below works the same way.
                LordeLioMatrix3d matrix = new();
                GetImpObj().getModelToEyeTransform(matrix);
                return new Matrix3d(matrix);
            }
        }

        public override IntPtr ViewportId
        {
            get
            {
                return new IntPtr((int)GetImpObj().viewportId());
            }
        }

        public override Matrix3d WorldToEyeTransform
        {
            get
            {
                LordeLioMatrix3d matrix = new();
                GetImpObj().getWorldToEyeTransform(matrix);
                return new Matrix3d(matrix);
            }
        }
        #endregion
    }
}
