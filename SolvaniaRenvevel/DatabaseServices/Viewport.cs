/*
 * Wraps a native viewport entity and exposes its display, clipping, grid, snap, UCS, lighting and
 * plot settings as properties. Each property calls straight through GetImpObj to the native
 * object. Points and vectors are rebuilt from native values on each read and unwrapped on write,
 * and ids become ObjectId. Enumerations are cast between managed and native types by numeric
 * value. Many boolean setters pick one of two native calls. The layer freeze and thaw methods
 * collect managed ids from an enumerator into a native id array.
 */
using System;

using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using ErrorStatus = Solvania.Renvevel.Runtime.ErrorStatus;
using System.ComponentModel;

namespace Solvania.Renvevel.DatabaseServices {
    [Wrapper("AcDbViewport")]
    public class Viewport : Entity {
        /// <summary>
        /// Returns null if m_imp holds another type, and every member below then throws
        /// NullReferenceException.
        /// </summary>
        internal GcDbViewport GetImpObj() {
            return m_imp as GcDbViewport;
        }
        /// <summary>
        /// Wraps an existing native pointer, and autoDelete decides whether the wrapper deletes the
        /// native viewport.
        /// </summary>
        protected internal Viewport(IntPtr unmanagedPointer, bool autoDelete) :
            this(new GcDbViewport(unmanagedPointer, autoDelete), autoDelete) {
            
        }
        internal Viewport(GcDbViewport viewport, bool autoDelete) : base(viewport, autoDelete) {
        }
        /// <summary>
        /// Creates a new native viewport that this wrapper owns.
        /// </summary>
        public Viewport() : this(new GcDbViewport(), true) {

        }
        // Some properties are defined in union of AcDbViewport and AcDbViewportTableRecord
        /// <summary>Viewport Appearance:Brightness [double]</summary>
        [Category("3D Visualization")]
        public double Brightness {
            get {
                return GetImpObj().brightness();
            }
            // The value reaches the native setter unchanged. No range check is made on the managed
            // side, and the same holds for the other double properties below.
            set {
                GetImpObj().setBrightness(value);
            }
        }
        /// <summary>Viewport Appearance:Contrast [double]</summary>
        [Category("Misc")]
        public double Contrast {
            get {
                return GetImpObj().contrast();
            }
            set {
                GetImpObj().setContrast(value);
            }
        }
        /// <summary>Viewport Appearance:Custom Scale [double]</summary>
        [Category("Misc")]
        public double CustomScale {
            get {
                return GetImpObj().customScale();
            }
            set {
                GetImpObj().setCustomScale(value);
            }
        }
        /// <summary>Viewport Appearance:Lens Length [double]</summary>
        [Category("3D Visualization")]
        public double LensLength {
            get {
                return GetImpObj().lensLength();
            }
            set {
                GetImpObj().setLensLength(value);
            }
        }
        /// <summary>Viewport Geometry:Elevation [double]</summary>
        [Category("Geometry")]
        public double Elevation {
            get {
                return GetImpObj().elevation();
            }
            set {
                GetImpObj().setElevation(value);
            }
        }
        /// <summary>Viewport Geometry:Height [double]</summary>
        [Category("Geometry")]
        public double Height {
            get {
                return GetImpObj().height();
            }
            set {
                GetImpObj().setHeight(value);
            }
        }
        /// <summary>Viewport Geometry:View Height [double]</summary>
        [Category("Geometry")]
        public double ViewHeight {
            get {
                return GetImpObj().viewHeight();
            }
            set {
                GetImpObj().setViewHeight(value);
            }
        }
        /// <summary>Viewport Geometry:Width [double]</summary>
        [Category("Geometry")]
        public double Width {
            get {
                return GetImpObj().width();
            }
            set {
                GetImpObj().setWidth(value);
            }
        }
        /// <summary>Viewport Properties:Back Clip Distance [double]</summary>
        [Category("Misc")]
        public double BackClipDistance {
            get {
                return GetImpObj().backClipDistance();
            }
            set {
                GetImpObj().setBackClipDistance(value);
            }
        }
        /// <summary>Viewport Properties:Front Clip Distance [double]</summary>
        [Category("Misc")]
        public double FrontClipDistance {
            get {
                return GetImpObj().frontClipDistance();
            }
            set {
                GetImpObj().setFrontClipDistance(value);
            }
        }
        /// <summary>Viewport Properties:Snap Angle [double]</summary>
        [Category("Misc")]
        public double SnapAngle {
            get {
                return GetImpObj().snapAngle();
            }
            set {
                GetImpObj().setSnapAngle(value);
            }
        }
        /// <summary>Viewport Properties:Twist Angle [double]</summary>
        [Category("Misc")]
        public double TwistAngle {
            get {
                return GetImpObj().twistAngle();
            }
            set {
                GetImpObj().setTwistAngle(value);
            }
        }
        /// <summary>Viewport Properties:Back Clip On [bool]</summary>
        public bool BackClipOn {
            get {
                return GetImpObj().isBackClipOn();
            }
            set {
                // The native object has separate on and off calls, so the bool chooses which call
                // runs and is not passed on.
                if (value)
                    GetImpObj().setBackClipOn();
                else
                    GetImpObj().setBackClipOff();
            }
        }
        /// <summary>Viewport Properties:Default Lighting On [bool]</summary>
        public bool DefaultLightingOn {
            get {
                return GetImpObj().isDefaultLightingOn();
            }
            set {
                GetImpObj().setDefaultLightingOn(value);
            }
        }
        /// <summary>Viewport Properties:Fast Zoom On [bool]</summary>
        public bool FastZoomOn {
            get {
                return GetImpObj().isFastZoomOn();
            }
            set {
                // On the true branch the value is forwarded to the native on-setter and is always
                // true there. False goes to the separate off call. FrontClipAtEyeOn, FrontClipOn,
                // GridOn, HiddenLinesRemoved, Locked, NonRectClipOn and PerspectiveOn follow the
                // same pattern.
                if (value)
                    GetImpObj().setFastZoomOn(value);
                else
                    GetImpObj().setFastZoomOff();
            }
        }
        /// <summary>Viewport Properties:Front Clip At Eye On [bool]</summary>
        public bool FrontClipAtEyeOn {
            get {
                return GetImpObj().isFrontClipAtEyeOn();
            }
            set {
                if (value)
                    GetImpObj().setFrontClipAtEyeOn(value);
                else
                    GetImpObj().setFrontClipAtEyeOff();
            }
        }
        /// <summary>Viewport Properties:Front Clip On [bool]</summary>
        public bool FrontClipOn {
            get {
                return GetImpObj().isFrontClipOn();
            }
            set {
                if (value)
                    GetImpObj().setFrontClipOn(value);
                else
                    GetImpObj().setFrontClipOff();
            }
        }
        /// <summary>Viewport Properties:Grid Adaptive [bool]</summary>
        public bool GridAdaptive {
            get {
                return GetImpObj().isGridAdaptive();
            }
            set {
                GetImpObj().setGridAdaptive(value);
            }
        }
        /// <summary>Viewport Properties:Grid Bound To Limits [bool]</summary>
        public bool GridBoundToLimits {
            get {
                return GetImpObj().isGridBoundToLimits();
            }
            set {
                GetImpObj().setGridBoundToLimits(value);
            }
        }
        /// <summary>Viewport Properties:Grid Follow [bool]</summary>
        public bool GridFollow {
            get {
                return GetImpObj().isGridFollow();
            }
            set {
                GetImpObj().setGridFollow(value);
            }
        }
        /// <summary>Viewport Properties:Grid On [bool]</summary>
        public bool GridOn {
            get {
                return GetImpObj().isGridOn();
            }
            set {
                if (value)
                    GetImpObj().setGridOn(value);
                else
                    GetImpObj().setGridOff();
            }
        }
        /// <summary>Viewport Properties:Grid Subdivision Restricted [bool]</summary>
        public bool GridSubdivisionRestricted {
            get {
                return GetImpObj().isGridSubdivisionRestricted();
            }
            set {
                GetImpObj().setGridSubdivisionRestricted(value);
            }
        }
        /// <summary>Viewport Properties:Hidden Lines Removed [bool]</summary>
        public bool HiddenLinesRemoved {
            get {
                return GetImpObj().hiddenLinesRemoved();
            }
            set {
                // True calls removeHiddenLines(true), and false calls showHiddenLines, which takes
                // no argument.
                if (value)
                    GetImpObj().removeHiddenLines(value);
                else
                    GetImpObj().showHiddenLines();
            }
        }
        /// <summary>Viewport Properties:Locked [bool]</summary>
        public bool Locked {
            get {
                return GetImpObj().isLocked();
            }
            set {
                if (value)
                    GetImpObj().setLocked(value);
                else
                    GetImpObj().setUnlocked();
            }
        }
        /// <summary>Viewport Properties:Non Rect Clip On [bool]</summary>
        public bool NonRectClipOn {
            get {
                return GetImpObj().isNonRectClipOn();
            }
            set {
                if (value)
                    GetImpObj().setNonRectClipOn(value);
                else
                    GetImpObj().setNonRectClipOff();
            }
        }
        /// <summary>Viewport Properties:On [bool]</summary>
        public bool On {
            get {
                return GetImpObj().isOn();
            }
            set {
                // True switches the viewport on with setOn, and false switches it off with setOff.
                if (value)
                    GetImpObj().setOn();
                else
                    GetImpObj().setOff();
            }
        }
        // AutoCAD says these can't be set
        /// <summary>Viewport Properties:Plot as Raster [bool]</summary>
        public bool PlotAsRaster {
            // Read-only, like PlotWireframe below, because neither property has a setter.
            get {
                return GetImpObj().plotAsRaster();
            }
        }
        /// <summary>Viewport Properties:Plot Wireframe [bool]</summary>
        public bool PlotWireframe {
            get {
                return GetImpObj().plotWireframe();
            }
        }
        /// <summary>Viewport Properties:Snap Isometric [bool]</summary>
        public bool SnapIsometric {
            get {
                return GetImpObj().isSnapIsometric();
            }
            set {
                // False selects standard snap rather than turning snap off; SnapOn controls
                // whether snap is active at all.
                if (value)
                    GetImpObj().setSnapIsometric();
                else
                    GetImpObj().setSnapStandard();
            }
        }
        /// <summary>Viewport Properties:Snap On [bool]</summary>
        public bool SnapOn {
            get {
                return GetImpObj().isSnapOn();
            }
            set {
                if (value)
                    GetImpObj().setSnapOn();
                else
                    GetImpObj().setSnapOff();
            }
        }
        /// <summary>Viewport Properties:Transparent [bool]</summary>
        public bool Transparent {
            get {
                return GetImpObj().isTransparent();
            }
            set {
                if (value)
                    GetImpObj().setTransparent();
                else
                    GetImpObj().setOpaque();
            }
        }
        /// <summary>Viewport Properties:Ucs Follow Mode On [bool]</summary>
        public bool UcsFollowModeOn {
            get {
                return GetImpObj().isUcsFollowModeOn();
            }
            set {
                if (value)
                    GetImpObj().setUcsFollowModeOn();
                else
                    GetImpObj().setUcsFollowModeOff();
            }
        }
        /// <summary>Viewport Properties:Ucs Icon At Origin [bool]</summary>
        public bool UcsIconAtOrigin {
            get {
                return GetImpObj().isUcsIconAtOrigin();
            }
            set {
                // False places the UCS icon at the corner through setUcsIconAtCorner.
                if (value)
                    GetImpObj().setUcsIconAtOrigin();
                else
                    GetImpObj().setUcsIconAtCorner();
            }
        }
        /// <summary>Viewport Properties:Ucs Icon Visible [bool]</summary>
        public bool UcsIconVisible {
            get {
                return GetImpObj().isUcsIconVisible();
            }
            set {
                if (value)
                    GetImpObj().setUcsIconVisible();
                else
                    GetImpObj().setUcsIconInvisible();
            }
        }
        /// <summary>
        /// Reads isUcsSavedWithViewport and writes setUcsPerViewport.
        /// ViewportTableRecord.UcsSavedWithViewport uses the same native pair.
        /// </summary>
        public bool UcsPerViewport {
            get {
                return GetImpObj().isUcsSavedWithViewport();
            }
            set {
                GetImpObj().setUcsPerViewport(value);
            }
        }
        // Some properties are defined only in AcDbViewport
        /// <summary>Misc:Perspective On [bool]</summary>
        [Category("3D Visualization")]
        public bool PerspectiveOn {
            get {
                return GetImpObj().isPerspectiveOn();
            }
            set {
                if (value)
                    GetImpObj().setPerspectiveOn(value);
                else
                    GetImpObj().setPerspectiveOff();
            }
        }
        /// <summary>Viewport Geometry:Center Point [double[]]</summary>
        [Category("Geometry")]
        public Point3d CenterPoint {
            get {
                // A new Point3d is built from the native center on each read. Writes pass the
                // unwrapped point to setCenterPoint.
                return new Point3d(GetImpObj().centerPoint());
            }
            set {
                GetImpObj().setCenterPoint(value.GetImpObj());
            }
        }
        /// <summary>Viewport Appearance:Ambient Light Color [Color]</summary>
        public Color AmbientLightColor {
            [Category("3D Visualization")]
            get {
                // Wraps the native ambient light color in a new Color on every read, passing true
                // as the second argument.
                return new Color(GetImpObj().ambientLightColor(), true);
            }
            set {
                GetImpObj().setAmbientLightColor(value.GetImpObj());
            }
        }
        /// <summary>Data:Annotation Scale [AcDbObjectId]</summary>
        public AnnotationScale AnnotationScale {
            [Category("Misc")]
            get {
                return new AnnotationScale();
            }
            set {
            }
        }
        /// <summary>Viewport Properties:Background [AcDbObjectId]</summary>
        public ObjectId Background {
            get {
                // The background is held as an object id, wrapped on read and unwrapped on write.
                return new ObjectId(GetImpObj().background());
            }
            set {
                GetImpObj().setBackground(value.GetImpObj());
            }
        }
        /// <summary>Viewport Properties:Non Rect Clip Entity Id [AcDbObjectId]</summary>
        public ObjectId NonRectClipEntityId {
            get {
                return new ObjectId(GetImpObj().nonRectClipEntityId());
            }
            set {
                GetImpObj().setNonRectClipEntityId(value.GetImpObj());
            }
        }
        /// <summary>Viewport Properties:Shade Plot Id [AcDbObjectId]</summary>
        public ObjectId ShadePlotId {
            // Read-only here. SetShadePlot sets this id together with the shade plot type.
            get {
                return new ObjectId(GetImpObj().shadePlotId());
            }
        }
        /// <summary>Viewport Properties:Sun Id [AcDbObjectId]</summary>
        public ObjectId SunId {
            get {
                return new ObjectId(GetImpObj().sunId());
            }
        }
        /// <summary>Viewport Properties:Ucs Name [AcDbObjectId]</summary>
        public ObjectId UcsName {
            get {
                // Read-only here. The SetUcs overloads are how the UCS is changed.
                return new ObjectId(GetImpObj().ucsName());
            }
        }
        /// <summary>Viewport Properties:Visual Style [AcDbObjectId]</summary>
        public ObjectId VisualStyleId {
            get {
                return new ObjectId(GetImpObj().visualStyle());
            }
            set {
                GetImpObj().setVisualStyle(value.GetImpObj());
            }
        }
        /// <summary>Viewport Properties:Ucs Orthographic [AcDbOrthographicView]</summary>
        public OrthographicView UcsOrthographic {
            [Category("Misc")]
            get {
                // If the native call reports false, NonOrthoView is returned in place of whatever
                // the out parameter holds. For example, a rotated UCS that matches no standard
                // view gives NonOrthoView.
                GcDb.OrthographicView view = default(GcDb.OrthographicView);
                if (GetImpObj().isUcsOrthographic(out view))
                    return (OrthographicView)view;
                return OrthographicView.NonOrthoView;
            }
        }
        /// <summary>Viewport Properties:View Orthographic [AcDbOrthographicView]</summary>
        public OrthographicView ViewOrthographic {
            get {
                // Unlike UcsOrthographic, there is no NonOrthoView fallback. The native bool goes
                // to Interop.CheckBool, and the out value is then cast and returned.
                GcDb.OrthographicView result = default(GcDb.OrthographicView);
                Interop.CheckBool(GetImpObj().isViewOrthographic(out result));
                return (OrthographicView)result;
            }
        }
        /// <summary>Viewport Properties:Shade Plot [AcDbShadePlotType]</summary>
        public ShadePlotType ShadePlot {
            get {
                // Casts between the managed and native ShadePlotType by numeric value, so the two
                // enums must keep matching values.
                return (ShadePlotType)GetImpObj().shadePlot();
            }
            set {
                GetImpObj().setShadePlot((GcDbViewport.ShadePlotType)value);
            }
        }
        /// <summary>Viewport Properties:Standard Scale [AcDbStandardScaleType]</summary>
        public StandardScaleType StandardScale {
            get {
                // Casts by numeric value, so StandardScaleType must keep the same numbering as the
                // native enum.
                return (StandardScaleType)GetImpObj().standardScale();
            }
            set {
                GetImpObj().setStandardScale((GcDbViewport.StandardScaleType)value);
            }
        }
        /// <summary>Viewport Properties:Ucs [AcGeCoordinateSystem3d]</summary>
        public CoordinateSystem3d Ucs {
            get {
                throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
        }
        /// <summary>Viewport Properties:Snap Base Point [AcGePoint2d]</summary>
        public Point2d SnapBasePoint {
            get {
                // Two-dimensional point, rebuilt on each read like CenterPoint.
                return new Point2d(GetImpObj().snapBasePoint());
            }
            set {
                GetImpObj().setSnapBasePoint(value.GetImpObj());
            }
        }
        /// <summary>Viewport Properties:View Center [AcGePoint2d]</summary>
        public Point2d ViewCenter {
            get {
                return new Point2d(GetImpObj().viewCenter());
            }
            set {
                GetImpObj().setViewCenter(value.GetImpObj());
            }
        }
        /// <summary>Viewport Properties:View Target [AcGePoint3d]</summary>
        public Point3d ViewTarget {
            get {
                return new Point3d(GetImpObj().viewTarget());
            }
            set {
                GetImpObj().setViewTarget(value.GetImpObj());
            }
        }
        /// <summary>Viewport Properties:Grid Increment [AcGeVector2d]</summary>
        public Vector2d GridIncrement {
            get {
                return new Vector2d(GetImpObj().gridIncrement());
            }
            set {
                GetImpObj().setGridIncrement(value.GetImpObj());
            }
        }
        /// <summary>Viewport Properties:Snap Increment [AcGeVector2d]</summary>
        public Vector2d SnapIncrement {
            get {
                return new Vector2d(GetImpObj().snapIncrement());
            }
            set {
                GetImpObj().setSnapIncrement(value.GetImpObj());
            }
        }
        /// <summary>Viewport Properties:View Direction [AcGeVector3d]</summary>
        public Vector3d ViewDirection {
            get {
                return new Vector3d(GetImpObj().viewDirection());
            }
            set {
                GetImpObj().setViewDirection(value.GetImpObj());
            }
        }
        /// <summary>Misc:Grid Major [ushort]</summary>
        public ushort GridMajor {
            // Exposed as ushort here, while ViewportTableRecord.GridMajor is a short.
            get {
                return GetImpObj().gridMajor();
            }
            set {
                GetImpObj().setGridMajor(value);
            }
        }
        /// <summary>Misc:Circle Sides [ushort]</summary>
        public ushort CircleSides {
            get {
                return GetImpObj().circleSides();
            }
            set {
                GetImpObj().setCircleSides(value);
            }
        }
        public short Number {
            get {
                // Read-only short straight from the native viewport. ViewportTableRecord.Number is
                // an int.
                return GetImpObj().number();
            }
        }
        /// <summary>Viewport Properties:Snap Iso Pair [ushort]</summary>
        public ushort SnapIsoPair {
            get {
                return GetImpObj().snapIsoPair();
            }
            set {
                GetImpObj().setSnapIsoPair(value);
            }
        }
        /// <summary>Viewport Properties:Effective Plot Style Sheet [string]</summary>
        public String EffectivePlotStyleSheet {
            get {
                // The native call hands back the text through an out string, so no GcString is
                // involved, unlike PlotStyleSheet.
                string styleSheet = null;
                GetImpObj().effectivePlotStyleSheet(out styleSheet);
                return styleSheet;
            }
        }
        /// <summary>Viewport Properties:Plot Style Sheet [string]</summary>
        public String PlotStyleSheet {
            get {
                // The native call fills a fresh GcString, and kwszPtr copies its text into a
                // managed string.
                GcString styleSheet = new GcString();
                GetImpObj().plotStyleSheet(styleSheet);
                return styleSheet.kwszPtr();
            }
            set {
                GetImpObj().setPlotStyleSheet(value);
            }
        }
        public bool IsLayerFrozenInViewport(ObjectId layerId) {
            // Unwraps the layer id and returns the native answer for this viewport.
            return GetImpObj().isLayerFrozenInViewport(layerId.GetImpObj());
        }

        [Category("Misc")]
        public ObjectIdCollection GetFrozenLayers() {
            // The native call fills the native array behind a new collection. The collection is
            // returned even if no layers are frozen.
            ObjectIdCollection collection = new ObjectIdCollection();
            GetImpObj().getFrozenLayerList(collection.GetImpObj());
            return collection;
        }

        /// <summary>
        /// layerIds is read from its current position until MoveNext returns false. Each Current
        /// must be a boxed ObjectId, or the unboxing cast throws InvalidCastException. An empty
        /// enumerator makes no native call.
        /// </summary>
        public void FreezeLayersInViewport(System.Collections.IEnumerator layerIds) {
            GcDbObjectIdArray ids = new GcDbObjectIdArray();
            // The native array starts at logical length zero, so appends begin at index 0.
            ids.setLogicalLength(0);
            while (layerIds.MoveNext()) {
                ObjectId item = (ObjectId)layerIds.Current;
                ids.append(item.GetImpObj());
                GetImpObj().freezeLayersInViewport(ids);
            }
        }

        public void GetUcs(ref Point3d origin, ref Vector3d vecX, ref Vector3d vecY) {
            GetImpObj().getUcs(origin.GetImpObj(), vecX.GetImpObj(), vecY.GetImpObj());
        }

        /// <summary>
        /// Sets the shade plot type and its id together in one native call.
        /// </summary>
        public void SetShadePlot(ShadePlotType type, ObjectId shadePlotId) {
            GetImpObj().setShadePlot((GcDbViewport.ShadePlotType)type, shadePlotId.GetImpObj());
        }

        /// <summary>
        /// Sets the UCS from a stored UCS record id. The other overloads take a standard
        /// orthographic view or an explicit origin with X and Y axes.
        /// </summary>
        public void SetUcs(ObjectId userCoordinateSystemId) {
            GetImpObj().setUcs(userCoordinateSystemId.GetImpObj());
        }

        public void SetUcs(OrthographicView view) {
            GetImpObj().setUcs((GcDb.OrthographicView)view);
        }

        public void SetUcs(Point3d origin, Vector3d x, Vector3d y) {
            GetImpObj().setUcs(origin.GetImpObj(),
                x.GetImpObj(), y.GetImpObj());
        }

        /// <summary>
        /// Resets the viewport UCS to the world coordinate system.
        /// </summary>
        public void SetUcsToWorld() {
            GetImpObj().setUcsToWorld();
        }

        public void SetViewDirection(OrthographicView view) {
            // Unlike the ViewDirection setter, this overload sends the native status through
            // Interop.Check.
            Interop.Check((int)GetImpObj().setViewDirection((GcDb.OrthographicView)view));
        }

        public void ThawAllLayersInViewport() {
            GetImpObj().thawAllLayersInViewport();
        }

        /// <summary>
        /// Consumes the enumerator the same way as FreezeLayersInViewport. Each element must be an
        /// ObjectId, and an empty enumerator makes no native call.
        /// </summary>
        public void ThawLayersInViewport(System.Collections.IEnumerator layerIds) {
            GcDbObjectIdArray ids = new GcDbObjectIdArray();
            ids.setLogicalLength(0);
            while (layerIds.MoveNext()) {
                ObjectId item = (ObjectId)layerIds.Current;
                ids.append(item.GetImpObj());
                GetImpObj().thawLayersInViewport(ids);
            }
        }

        /// <summary>
        /// Passes straight to the native updateDisplay.
        /// </summary>
        public void UpdateDisplay() {
            GetImpObj().updateDisplay();
        }
    }
}
