/*
 * Declares a read-only view of a native GcGiViewport: camera, clipping, perspective conversion,
 * pixel density, linetype settings and coordinate transforms. LayerVisible is the one method with
 * a body here, and it forwards the layer id's native object. ImpViewport fills in the abstract
 * members by copying native results into managed values.
 */
using System;
using System.ComponentModel;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    [Wrapper("AcGiViewport")]
    public abstract class Viewport : RXObject
    {
        /// <summary>
        /// Internal, so only classes in this assembly can derive; the native viewport and the
        /// autoDelete flag pass to the base unchanged.
        /// </summary>
        internal Viewport(GcGiViewport viewport, bool autoDelete)
            :
            base(viewport, autoDelete)
        {
        }

        #region Privatemedthod

        internal new GcGiViewport GetImpObj()
        {
            return m_imp as GcGiViewport;
        }

        #endregion

        #region Method

        /// <summary>
        /// Virtual, so a subclass can replace the native visibility check.
        /// </summary>
        public virtual bool LayerVisible(ObjectId idLayer)
        {
            return GetImpObj().layerVisible(idLayer.GetImpObj());
        }
        #endregion

        #region Property
        public Extents2d DeviceContextViewportCorners { get; }
        public Matrix3d EyeToModelTransform { get; }
        public Matrix3d EyeToWorldTransform { get; }
        #endregion

        public abstract Point3d DoInversePerspective(Point3d value);

        public abstract Point3d DoPerspective(Point3d value);

        public abstract Point2d GetNumPixelsInUnitSquare(Point3d givenWorldPoint);

        public abstract int AcadWindowId { get; }

        public abstract Point3d CameraLocation { get; }

        public abstract Point3d CameraTarget { get; }

        public abstract Vector3d CameraUpVector { get; }

        public abstract FrontAndBackClipping FrontAndBackClipping { get; }

        public abstract bool IsPerspective { get; }

        public abstract double LinetypeGenerationCriteria { get; }

        public abstract double LinetypeScaleMultiplier { get; }

        public abstract Matrix3d ModelToEyeTransform { get; }

        [Category("Geometry")]
        public abstract IntPtr ViewportId { get; }

        public abstract Matrix3d WorldToEyeTransform { get; }
    }
}
