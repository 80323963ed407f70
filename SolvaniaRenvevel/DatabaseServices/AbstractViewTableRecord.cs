using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// This is the base class view contained in the Abstract View Table.
    /// </summary>
    [Wrapper("AcDbAbstractViewTableRecord")]
    public abstract class AbstractViewTableRecord : SymbolTableRecord
    {
        /// <summary>
        /// Every member below calls through this without a null check, so using a wrapper with no
        /// native object throws NullReferenceException.
        /// </summary>
        internal GcDbAbstractViewTableRecord GetImpObj() => m_imp as GcDbAbstractViewTableRecord;
        internal AbstractViewTableRecord(GcDbAbstractViewTableRecord obj, bool autoDelete) : base(obj, autoDelete)
        { }

        /// <summary>
        /// Wraps the raw pointer, with the same ownership flag as the managed wrapper, before
        /// calling the base constructor.
        /// </summary>
        protected internal AbstractViewTableRecord(System.IntPtr obj, bool autoDelete)
            : this(new GcDbAbstractViewTableRecord(obj, autoDelete), autoDelete) { }

        /// <summary>
        /// Returns or sets the current Brightness.
        /// </summary>
        public double Brightness
        {
            get 
            { 
                // Values pass through unchanged; any range checking is left to the native object.
                return GetImpObj().brightness(); 
            }
            set 
            { 
                GetImpObj().setBrightness(value); 
            }
        }

        /// <summary>
        /// Returns or sets the current Contrast.
        /// </summary>
        public double Contrast
        {
            get 
            { 
                return GetImpObj().contrast(); 
            }
            set 
            { 
                GetImpObj().setContrast(value); 
            }
        }

        /// <summary>
        /// Returns or sets the current back clip distance.
        /// </summary>
        public double BackClipDistance
        {
            get
            { 
                return GetImpObj().backClipDistance();
            }
            set 
            { 
                GetImpObj().setBackClipDistance(value); 
            }
        }

        /// <summary>
        /// Returns or sets the current elevation.
        /// </summary>
        public double Elevation
        {
            get 
            { 
                return GetImpObj().elevation(); 
            }
            set 
            { 
                GetImpObj().setElevation(value); 
            }
        }

        /// <summary>
        /// Returns or sets the current front clip distance.
        /// </summary>
        public double FrontClipDistance
        {
            get 
            { 
                return GetImpObj().frontClipDistance(); 
            }
            set 
            { 
                GetImpObj().setFrontClipDistance(value); 
            }
        }

        /// <summary>
        /// Returns or sets the current height.
        /// </summary>
        public double Height
        {
            get 
            { 
                return GetImpObj().height(); 
            }
            set 
            { 
                GetImpObj().setHeight(value); 
            }
        }

        /// <summary>
        /// Returns or sets the current lens length.
        /// </summary>
        public double LensLength
        {
            get 
            { 
                return GetImpObj().lensLength(); 
            }
            set 
            { 
                GetImpObj().setLensLength(value); 
            }
        }

        /// <summary>
        /// Returns or sets the current width.
        /// </summary>
        public double Width
        {
            get 
            { 
                return GetImpObj().width(); 
            }
            set 
            { 
                GetImpObj().setWidth(value); 
            }
        }

        /// <summary>
        /// Returns or sets the current view twist.
        /// </summary>
        public double ViewTwist
        {
            get 
            { 
                return GetImpObj().viewTwist(); 
            }
            set 
            { 
                GetImpObj().setViewTwist(value); 
            }
        }

        /// <summary>
        /// Returns or sets the current Back Clip Enable.
        /// </summary>
        public bool BackClipEnabled
        {
            get 
            { 
                return GetImpObj().backClipEnabled(); 
            }
            set 
            { 
                GetImpObj().setBackClipEnabled(value); 
            }
        }

        /// <summary>
        /// Returns or sets the current default lighting on state.
        /// </summary>
        public bool DefaultLightingOn
        {
            get 
            { 
                return GetImpObj().isDefaultLightingOn(); 
            }
            set 
            { 
                GetImpObj().setDefaultLightingOn(value); 
            }
        }

        /// <summary>
        /// Returns or sets the current front clip setting.
        /// </summary>
        public bool FrontClipAtEye
        {
            get 
            { 
                return GetImpObj().frontClipAtEye(); 
            }
            set 
            { 
                GetImpObj().setFrontClipAtEye(value); 
            }
        }

        /// <summary>
        /// Returns or sets the current front clip enable.
        /// </summary>
        public bool FrontClipEnabled
        {
            get 
            { 
                return GetImpObj().frontClipEnabled(); 
            }
            set 
            { 
                GetImpObj().setFrontClipEnabled(value); 
            }
        }

        /// <summary>
        /// Returns or sets the current perspective enable.
        /// </summary>
        public bool PerspectiveEnabled
        {
            get 
            { 
                return GetImpObj().perspectiveEnabled(); 
            }
            set 
            { 
                GetImpObj().setPerspectiveEnabled(value); 
            }
        }

        /// <summary>
        /// Returns or sets the current ambient light color.
        /// </summary>
        public Color AmbientLightColor
        {
            get 
            { 
                // The true flag is passed with the native color, whose meaning is set by Color's
                // constructor.
                return new Color(GetImpObj().ambientLightColor(), true); 
            }
            set 
            { 
                GetImpObj().setAmbientLightColor(value.GetImpObj()); 
            }
        }

        /// <summary>
        /// Returns or sets the current background objectId.
        /// </summary>
        public ObjectId Background
        {
            get 
            { 
                // A new ObjectId is built on each call from the native id, so the returned value
                // is a copy.
                return new ObjectId(GetImpObj().background()); 
            }
            set 
            { 
                GetImpObj().setBackground(value.GetImpObj()); 
            }
        }

        /// <summary>
        /// Returns the current sun objectId.
        /// </summary>
        public ObjectId SunId
        {
            get 
            {
                // Read-only here; no setter is offered for the sun id.
                return new ObjectId(GetImpObj().sunId()); 
            }
        }

        /// <summary>
        /// Returns the current UCS objectId.
        /// </summary>
        public ObjectId UcsName
        {
            get
            {
                // Despite its name this returns the UCS object id, not a name string; use SetUcs
                // to change it.
                return new ObjectId(GetImpObj().ucsName()); 
            }
        }

        /// <summary>
        /// Returns or sets the visual style ObjectId.
        /// </summary>
        public ObjectId VisualStyleId
        {
            get 
            {
                return new ObjectId(GetImpObj().visualStyle());
            }
            set 
            { 
                GetImpObj().setVisualStyle(value.GetImpObj()); 
            }
        }

        /// <summary>
        /// Returns the orthographic view of the UCS, or a non ortho view
        /// if the UCS is not orthographic.
        /// </summary>
        public OrthographicView UcsOrthographic
        {
            get
            {
                // The native call fills this only when it returns true; otherwise it stays at its
                // default.
                GcDb.OrthographicView ortho = default;

                if (GetImpObj().isUcsOrthographic(out ortho))
                    return (OrthographicView)ortho;

                // A non-orthographic UCS gives NonOrthoView rather than throwing.
                return OrthographicView.NonOrthoView;
            }
        }

        /// <summary>
        /// Returns the orthographic view of the view, or a non ortho view
        /// if the view is not orthographic.
        /// </summary>
        public OrthographicView ViewOrthographic
        {
            get
            {
                GcDb.OrthographicView ortho = default;

                if (GetImpObj().isViewOrthographic(out ortho))
                    return (OrthographicView)ortho;

                // A non-orthographic view gives NonOrthoView rather than throwing.
                return OrthographicView.NonOrthoView;
            }
        }

        /// <summary>
        /// Returns the current UCS coordinate system.
        /// Use the Set* functions to set the UCS.
        /// </summary>
        public CoordinateSystem3d Ucs
        {
            get
            {
                // The native call fills these three values through out-parameters; a nonzero
                // status throws before any result is built.
                LordeLioPoint3d gePointOrigin = new LordeLioPoint3d();
                LordeLioVector3d geVectorX = new LordeLioVector3d();
                LordeLioVector3d geVectorY = new LordeLioVector3d();
                Interop.Check((int)GetImpObj().getUcs(gePointOrigin, geVectorX, geVectorY));
                // The axes are returned exactly as the native side reports them; nothing here
                // normalizes them.
                return new CoordinateSystem3d(new Point3d(gePointOrigin), new Vector3d(geVectorX), new Vector3d(geVectorY));
            }
        }

        /// <summary>
        /// Returns or sets the view center point.
        /// </summary>
        public Point2d CenterPoint
        {
            get 
            { 
                return new Point2d(GetImpObj().centerPoint()); 
            }
            set 
            { 
                GetImpObj().setCenterPoint(value.GetImpObj()); 
            }
        }

        /// <summary>
        /// Returns or sets the view target point.
        /// </summary>
        public Point3d Target
        {
            get 
            { 
                return new Point3d(GetImpObj().target()); 
            }
            set 
            { 
                GetImpObj().setTarget(value.GetImpObj()); 
            }
        }

        /// <summary>
        /// Returns or sets the view direction.
        /// </summary>
        public Vector3d ViewDirection
        {
            get 
            { 
                return new Vector3d(GetImpObj().viewDirection()); 
            }
            set 
            { 
                GetImpObj().setViewDirection(value.GetImpObj()); 
            }
        }

        /// <summary>
        /// Sets the UCS to a specified UCS objectId.
        /// </summary>
        public void SetUcs(ObjectId id)
        {
            // One of three overloads; each sets the UCS in a different way: by record id, by
            // orthographic view, or by origin and axes.
            GetImpObj().setUcs(id.GetImpObj());
        }

        /// <summary>
        /// Set the UCS coordinate system to a specified OrthographicView.
        /// </summary>
        public void SetUcs(OrthographicView view)
        {
            GetImpObj().setUcs((GcDb.OrthographicView)view);
        }

        /// <summary>
        /// Sets a User Coordinate System (UCS) origin point and direction vector given 3d geometry information.
        /// </summary>
        public void SetUcs(Point3d origin, Vector3d x, Vector3d y)
        {
            // The axes are passed as given; whether they must be perpendicular is decided by the
            // native side.
            GetImpObj().setUcs(origin.GetImpObj(), x.GetImpObj(), y.GetImpObj());
        }

        /// <summary>
        /// Set the UCS coordinate system to world.
        /// </summary>
        public void SetUcsToWorld()
        {
            GetImpObj().setUcsToWorld();
        }

        /// <summary>
        /// Sets the view direction to a specified OrthographicView.
        /// </summary>
        /// <param name="view">A Viewing direction.</param>
        public void SetViewDirection(OrthographicView view)
        {
            // Sets the direction by a named orthographic view, in place of assigning a vector
            // through ViewDirection.
            GetImpObj().setViewDirection((GcDb.OrthographicView)view);
        }
    }

    /// <summary>
    /// Internal class
    /// </summary>
    internal class ImpAbstractViewTableRecord : AbstractViewTableRecord
    {
        /// <summary>
        /// A concrete type so that RXObject.Create can build a view record through its (IntPtr,
        /// bool) constructor.
        /// </summary>
        internal ImpAbstractViewTableRecord(IntPtr unmanagedPointer, bool autoDelete)
            : this(new GcDbAbstractViewTableRecord(unmanagedPointer, autoDelete), autoDelete)
        { }

        internal ImpAbstractViewTableRecord(GcDbAbstractViewTableRecord gcImp, bool autoDelete)
            : base(gcImp, autoDelete)
        { }

        /// <summary>
        /// "new" hides the base accessor; both return the same native object.
        /// </summary>
        internal new GcDbAbstractViewTableRecord GetImpObj() => m_imp as GcDbAbstractViewTableRecord;
    }
}
