using System;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    ///  Encapsulates PlotSettings for the database. 
    /// </summary>
    [Wrapper("AcDbPlotSettings")]
    public class PlotSettings : DBObject
    {
        /// <summary>
        /// Constructs a new Solvania.Renvevel.DatabaseServices.PlotSettings instance.
        /// </summary>
        /// <param name="modelType">
        /// The underlying AcDbPlotSettings will be constructed asociated with the Model Type if true.
        /// The underlying AcDbPlotSettings will be constructed asociated with the Layout if false.
        /// </param>
        public PlotSettings(bool modelType)
            : this(new GcDbPlotSettings(), true)
        {
            // The model or layout choice is applied through the core server right after the native
            // object is created.
            GcRxDbCoreSvr.svr().dbPlotSettingsSvr().setModelType(GetImpObj(), modelType);
        }

        /// <summary> Returns the value of the standard scale. </summary>
        /// <value> 
        /// The standard scale that is derived from the value of the AcDbPlotSettings::StdScaleType enum.
        /// </value>
        [UnitTypeAttribute(UnitType.Unitless)]
        public double StdScale
        {
            get
            {
                double stdScale;
                // Reports the scale behind the current StdScaleType.
                GetImpObj().getStdScale(out stdScale);
                return stdScale;
            }
        }

        /// <summary>
        /// Gets or sets whether viewports are drawn first.
        /// </summary>
        public bool DrawViewportsFirst
        {
            get { return GetImpObj().drawViewportsFirst(); }
            set { GetImpObj().setDrawViewportsFirst(value); }
        }

        /// <summary>
        /// If true, the PlotSettings is set to the model.
        /// If false, the PlotSettings is set to a paper space layout.
        /// </summary>
        public bool ModelType
        {
            get { return GetImpObj().modelType(); }
        }

        /// <summary> 
        /// Returns whether the plot is output as a raster image. Read Only.
        /// </summary>
        public bool PlotAsRaster
        {
            get { return GetImpObj().plotAsRaster(); }
        }

        /// <summary> Returns whether the plot is centered on the paper. Read Only.</summary>
        public bool PlotCentered
        {
            get { return GetImpObj().plotCentered(); }
        }

        /// <summary>Gets or sets whether the flag to hide hidden objects after drawing.</summary>
        public bool PlotHidden
        {
            get { return GetImpObj().plotHidden(); }
            set { GetImpObj().setPlotHidden(value); }
        }

        /// <summary>Gets or sets whether all the contents in different plot styles are printed.</summary>
        public bool PlotPlotStyles
        {
            get { return GetImpObj().plotPlotStyles(); }
            set { GetImpObj().setPlotPlotStyles(value); }
        }

        /// <summary>Gets or sets whether the semi-transparency level for objects with transparency are printed.</summary>
        public bool PlotTransparency
        {
            get { return GetImpObj().plotTransparency(); }
            set { GetImpObj().setPlotTransparency(value); }
        }

        /// <summary>Gets or sets whether the viewports borders are plotted.</summary>
        public bool PlotViewportBorders
        {
            get { return GetImpObj().plotViewportBorders(); }
            set { GetImpObj().setPlotViewportBorders(value); }
        }

        /// <summary>
        /// Returns whether the plot is output as wireframe. Read Only.
        /// </summary>
        public bool PlotWireframe
        {
            get { return GetImpObj().plotWireframe(); }
        }

        /// <summary>Gets or sets whether lineweights are plotted.</summary>
        public bool PrintLineweights
        {
            get { return GetImpObj().printLineweights(); }
            set { GetImpObj().setPrintLineweights(value); }
        }

        /// <summary>Turns lineweight scaling on or off.</summary>
        public bool ScaleLineweights
        {
            get { return GetImpObj().scaleLineweights(); }
            set { GetImpObj().setScaleLineweights(value); }
        }

        /// <summary>Turns the display and printing of plot styles on and off.</summary>
        public bool ShowPlotStyles
        {
            get { return GetImpObj().showPlotStyles(); }
            set { GetImpObj().setShowPlotStyles(value); }
        }

        /// <summary>
        /// Determines whether standard scale is used, otherwise custom plot scale is used. Read Only.
        /// </summary>
        public bool UseStandardScale
        {
            get { return GetImpObj().useStandardScale(); }
        }

        /// <summary>
        /// Returns the custom plot scale consisting of two double values corresponding to input and output scales. Read Only.
        /// </summary>
        public CustomScale CustomPrintScale
        {
            get
            {
                double double1, double2;
                GetImpObj().getCustomPrintScale(out double1, out double2);
                // The two values are read as an input/output pair; a 1 to 50 scale gives
                // CustomScale(1, 50).
                return new CustomScale(double1, double2);
            }
        }

        /// <summary>
        /// Returns the plot paper margins, consisting of four double values corresponding to the different print margins. Read Only.
        /// </summary>
        public Extents2d PlotPaperMargins
        {
            get
            {
                double l, b, r, t;
                GetImpObj().getPlotPaperMargins(out l, out b, out r, out t);
                // The native call gives left, bottom, right, top, which map to the extents'
                // minimum and maximum corners in that order.
                return new Extents2d(l, b, r, t);
            }
        }

        /// <summary>
        /// Returns a 2 dimensional extents consisting of four double values corresponding to the lower left and upper right corners of the plot view. Read Only.
        /// </summary>
        public Extents2d PlotWindowArea
        {
            get
            {
                double dScaledLeftBottomX, dScaledLeftBottomY, dScaledRightTopX, dScaledRightTopY;
                GetImpObj().getPlotWindowArea(out dScaledLeftBottomX, out dScaledLeftBottomY, out dScaledRightTopX, out dScaledRightTopY);
                // The scaled lower-left and upper-right corners of the plot window make up the
                // extents.
                return new Extents2d(dScaledLeftBottomX, dScaledLeftBottomY, dScaledRightTopX, dScaledRightTopY);
            }
        }

        /// <summary>Returns the AcDbObjectId of the underlying AcDbShadePlot object. Read Only.</summary>
        public ObjectId ShadePlotId
        {
            get { return new ObjectId(GetImpObj().shadePlotId()); }
        }

        /// <summary>
        /// Returns the type of paper units that are being used to print. Read Only.
        /// </summary>
        public PlotPaperUnit PlotPaperUnits
        {
            get { return (PlotPaperUnit)GetImpObj().plotPaperUnits(); }
        }

        /// <summary>
        /// Returns a number indicating the rotation of the plot from the user coordinate system. Read Only.
        /// </summary>
        public PlotRotation PlotRotation
        {
            get { return (PlotRotation)GetImpObj().plotRotation(); }
        }

        /// <summary>
        /// Gets or sets the underlying plot type expressed by Solvania.Renvevel.DatabaseServices.PlotSettingsShadePlotType.
        /// </summary>
        public PlotSettingsShadePlotType ShadePlot
        {
            get { return (PlotSettingsShadePlotType)GetImpObj().shadePlot(); }
            set { GetImpObj().setShadePlot((GcDbPlotSettings.ShadePlotType)value); }
        }

        /// <summary>
        /// Returns the underlying plot type expressed by Solvania.Renvevel.DatabaseServices.PlotType. Read Only.
        /// </summary>
        public PlotType PlotType
        {
            get { return (PlotType)GetImpObj().plotType(); }
        }

        /// <summary>
        /// Gets or sets the underlying shade plot resolution level expressed by Solvania.Renvevel.DatabaseServices.ShadePlotResLevel.
        /// </summary>
        public ShadePlotResLevel ShadePlotResLevel
        {
            get { return (ShadePlotResLevel)GetImpObj().shadePlotResLevel(); }
            set { GetImpObj().setShadePlotResLevel((GcDbPlotSettings.ShadePlotResLevel)value); }
        }

        /// <summary>
        /// Returns the value of StdScaleType, enum typed as Solvania.Renvevel.DatabaseServices.StdScaleType. Read Only.
        /// </summary>
        public StdScaleType StdScaleType
        {
            get { return (StdScaleType)GetImpObj().stdScaleType(); }
        }

        /// <summary>
        /// Returns a Point2d for the origin of the plot. Read Only.
        /// </summary>
        public Point2d PlotOrigin
        {
            get
            {
                double dScaledX, dScaledY;
                GetImpObj().getPlotOrigin(out dScaledX, out dScaledY);
                return new Point2d(dScaledX, dScaledY);
            }
        }

        /// <summary>
        /// Returns a Point2d for the size of the paper to be plotted on. Read Only.
        /// </summary>
        public Point2d PlotPaperSize
        {
            get
            {
                double dScaledX, dScaledY;
                GetImpObj().getPlotPaperSize(out dScaledX, out dScaledY);
                return new Point2d(dScaledX, dScaledY);
            }
        }

        /// <summary>Gets or sets the underlying resolution expressed by dpi for AcDbShadePlot.</summary>
        public Int16 ShadePlotCustomDpi
        {
            get { return GetImpObj().shadePlotCustomDPI(); }
            set { GetImpObj().setShadePlotCustomDPI(value); }
        }

        /// <summary>
        /// Returns the name of the underlying canonical media, which is a string that specifies either an applicable paper size or a user defined customized paper size. Read Only.
        /// </summary>
        public String CanonicalMediaName
        {
            get
            {
                // The string starts empty so a native call that writes nothing returns an empty
                // name rather than null.
                String pStr = "";
                GetImpObj().getCanonicalMediaName(out pStr);
                return pStr;
            }
        }

        /// <summary>
        /// Returns the file name of the underlying style sheet. Read Only.
        /// </summary>
        public String CurrentStyleSheet
        {
            get
            {
                String pStr = "";
                GetImpObj().getCurrentStyleSheet(out pStr);
                return pStr;
            }
        }

        /// <summary>
        /// Returns the name of the underlying configuration. Read Only.
        /// </summary>
        public String PlotConfigurationName
        {
            get
            {
                String pStr = "";
                GetImpObj().getPlotCfgName(out pStr);
                return pStr;
            }
        }

        /// <summary>
        /// Gets or sets the name of the PlotSettings.
        /// </summary>
        public String PlotSettingsName
        {
            get
            {
                String pStr = "";
                GetImpObj().getPlotSettingsName(out pStr);
                return pStr;
            }
            set
            {
                GetImpObj().setPlotSettingsName(value);
            }
        }

        /// <summary> 
        /// Returns the name of the underlying plot view. Read Only.
        /// </summary>
        public String PlotViewName
        {
            get
            {
                String pStr = "";
                GetImpObj().getPlotViewName(out pStr);
                return pStr;
            }
        }

        /// <summary>
        /// Add this PlotSettings to the passed database PlotSettingsDictionary
        /// </summary>
        /// <param name="toWhichDatabase">The Database instance object</param>
        public void AddToPlotSettingsDictionary(Database toWhichDatabase)
        {
            // The database must be non-null; its native object is passed as a database pointer.
            GetImpObj().addToPlotSettingsDict(toWhichDatabase.GetImpObj() as GcDbDatabase);
        }

        public void SetShadePlot(PlotSettingsShadePlotType type, ObjectId shadePlotId)
        {
            // Sets the type and the shade-plot object together; a failing status is thrown through
            // Interop.Check, unlike the ShadePlot setter, which reports nothing.
            Interop.Check(GetImpObj().setShadePlot((GcDbPlotSettings.ShadePlotType)type, shadePlotId.GetImpObj()));
        }

        #region PlotSettings constructors
        protected internal PlotSettings(System.IntPtr unmanagedPointer, bool autoDelete)
            : this(new GcDbPlotSettings(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        /// <summary>
        /// Constructors below take an existing native plot-settings object, with ownership as given
        /// by autoDelete.
        /// </summary>
        internal PlotSettings(GcDbPlotSettings gcImp, bool autoDelete)
            :base((GcDbObject)gcImp, autoDelete)
        {}
        #endregion

        #region PlotSettings properties
        internal GcDbPlotSettings GetImpObj()
        {
            return m_imp as GcDbPlotSettings;
        }
        #endregion
    }
}
