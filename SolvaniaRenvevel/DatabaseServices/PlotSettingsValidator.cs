/*
 * Wraps a native plot settings validator and routes every request about a PlotSettings object
 * through it. The static Current accessor builds a wrapper around the host's validator and
 * refreshes its lists. The list getters copy native string arrays into StringCollection objects,
 * and the setters hand the native status to Interop.Check. Equality, hashing and disposal all key
 * off the native pointer reached through GetImpObj, which returns null when no validator is held.
 * Both constructors and Attach clear AutoDelete, so DeleteUnmanagedObject releases the native
 * object only if that flag is later set true.
 */
using System;
using System.Collections.Specialized;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using Interop = Solvania.Renvevel.Runtime.Interop;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbPlotSettingsValidator")]
    public sealed class PlotSettingsValidator : DisposableWrapper
    {
        /// <summary>
        /// Returns null when there is no current HostApplicationServices or it yields no validator.
        /// Otherwise each read builds a new wrapper, so two reads give distinct objects, which
        /// Equals still treats as equal when they share a native pointer.
        /// </summary>
        public static PlotSettingsValidator Current
        {
            get
            {
                // The null-conditional stops the chain when HostApplicationServices.Current is
                // null, leaving impValidator null.
                var impValidator = HostApplicationServices.Current?.GetImpObj().plotSettingsValidator();
                var unmanagedObj = impValidator;
                if (unmanagedObj == null)
                    return null;
                // Passing false for autoDelete keeps this wrapper from owning the host's
                // validator.
                var validator = new PlotSettingsValidator(unmanagedObj, false);
                // Lists are refreshed with a null settings object before the wrapper is handed
                // out, so callers need not call RefreshLists themselves first.
                validator.GetImpObj().refreshLists((GcDbPlotSettings)null);
                return validator;
            }
        }

        public StringCollection GetCanonicalMediaNameList(PlotSettings plotSet)
        {
            GcStringArray mediaNames = new GcStringArray();
            Gcad.ErrorStatus es = GcCxxAdapter.getCanonicalMediaNameList(GetImpObj(), plotSet.GetImpObj(), mediaNames);
            // A status other than eOk makes this return null rather than throw, so callers must
            // check for null; a successful call with no names yields an empty collection.
            if (es != Gcad.ErrorStatus.eOk)
                return null;
            int nElements = mediaNames.length();
            StringCollection stringelements = new System.Collections.Specialized.StringCollection();
            for (int idx = 0; idx < nElements; idx++)
            {
                // Each native string is read through kwszPtr and added in native order.
                stringelements.Add(mediaNames.at(idx).kwszPtr());
            }
            return stringelements;
        }

        public StringCollection GetPlotDeviceList()
        {
            GcStringArray deviceList = new GcStringArray();
            Gcad.ErrorStatus es = GcCxxAdapter.getPlotDeviceList(GetImpObj(), deviceList);
            // Same pattern as GetCanonicalMediaNameList: failure gives null, and an empty native
            // array gives an empty collection.
            if (es != Gcad.ErrorStatus.eOk)
                return null;
            int nElements = deviceList.length();
            StringCollection deviceListClr = new System.Collections.Specialized.StringCollection();
            for (int idx = 0; idx < nElements; idx++)
            {
                deviceListClr.Add(deviceList.at(idx).kwszPtr());
            }
            return deviceListClr;
        }

        public StringCollection GetPlotStyleSheetList()
        {
            GcStringArray sheetList = new GcStringArray();
            Gcad.ErrorStatus es = GcCxxAdapter.getPlotStyleSheetList(GetImpObj(), sheetList);
            // Failure again gives null instead of an exception.
            if (es != Gcad.ErrorStatus.eOk)
                return null;
            int nElements = sheetList.length();
            StringCollection sheetListClr = new System.Collections.Specialized.StringCollection();
            for (int idx = 0; idx < nElements; idx++)
            {
                sheetListClr.Add(sheetList.at(idx).kwszPtr());
            }
            return sheetListClr;
        }

        public String GetLocaleMediaName(PlotSettings plotSet, int index)
        {
            string mediaName;
            // The native call's return value is ignored here, unlike the setters, so no status
            // reaches Interop.Check.
            GetImpObj().getLocaleMediaName(plotSet.GetImpObj(), index, out mediaName);
            return mediaName;
        }

        public String GetLocaleMediaName(PlotSettings plotSet, string canonicalName)
        {
            string mediaName;
            // Looks the localized name up by canonical name instead of by index; the return value
            // is likewise ignored.
            GetImpObj().getLocaleMediaName(plotSet.GetImpObj(), canonicalName, out mediaName);
            return mediaName;
        }

        public void RefreshLists(PlotSettings plotSet)
        {
            // Unlike Current, this refreshes against a specific settings object, and no status is
            // checked.
            GetImpObj().refreshLists(plotSet.GetImpObj());
        }

        public void SetCanonicalMediaName(PlotSettings plotSet, String mediaName)
        {
            // The native status is cast to int and passed to Interop.Check; every setter below
            // follows this pattern except SetZoomToPaperOnUpdate.
            Interop.Check((int)GetImpObj().setCanonicalMediaName(plotSet.GetImpObj(), mediaName));
        }

        public void SetClosestMediaName(PlotSettings plotSet, double paperWidth,
            double paperHeight, PlotPaperUnit units, bool matchPrintableArea)
        {
            // The managed PlotPaperUnit is cast to the native enum by numeric value, so both enums
            // must keep the same member values; the same holds for the rotation, plot type and
            // standard scale type casts below.
            Interop.Check((int)GetImpObj().setClosestMediaName(plotSet.GetImpObj(), paperWidth, paperHeight, (GcDbPlotSettings.PlotPaperUnits)units,
                matchPrintableArea));
        }

        public void SetCurrentStyleSheet(PlotSettings plotSet, String styleSheetName)
        {
            Interop.Check((int)GetImpObj().setCurrentStyleSheet(plotSet.GetImpObj(), styleSheetName));
        }

        public void SetCustomPrintScale(PlotSettings plotSet, CustomScale scale)
        {
            // The custom scale is sent as its Numerator and Denominator as two separate arguments
            // rather than as one ratio.
            Interop.Check((int)GetImpObj().setCustomPrintScale(plotSet.GetImpObj(), scale.Numerator, scale.Denominator));
        }

        public void SetDefaultPlotConfig(PlotSettings plotSet)
        {
            Interop.Check((int)GetImpObj().setDefaultPlotConfig(plotSet.GetImpObj()));
        }

        public void SetPlotCentered(PlotSettings plotSet, bool isCentered)
        {
            Interop.Check((int)GetImpObj().setPlotCentered(plotSet.GetImpObj(), isCentered));
        }

        public void SetPlotConfigurationName(PlotSettings plotSet, String plotDeviceName,
            String mediaName)
        {
            Interop.Check((int)GetImpObj().setPlotCfgName(plotSet.GetImpObj(), plotDeviceName, mediaName));
        }


        public void SetPlotOrigin(PlotSettings plotSet, Point2d origin)
        {
            // Only the X and Y of the origin cross to the native call.
            Interop.Check((int)GetImpObj().setPlotOrigin(plotSet.GetImpObj(), origin.X, origin.Y));
        }

        public void SetPlotPaperUnits(PlotSettings plotSet, PlotPaperUnit units)
        {
            Interop.Check((int)GetImpObj().setPlotPaperUnits(plotSet.GetImpObj(), (GcDbPlotSettings.PlotPaperUnits)units));
        }

        public void SetPlotRotation(PlotSettings plotSet, PlotRotation rotationType)
        {
            Interop.Check((int)GetImpObj().setPlotRotation(plotSet.GetImpObj(), (GcDbPlotSettings.PlotRotation)rotationType));
        }

        public void SetPlotType(PlotSettings plotSet, PlotType plotAreaType)
        {
            Interop.Check((int)GetImpObj().setPlotType(plotSet.GetImpObj(), (GcDbPlotSettings.PlotType)plotAreaType));
        }

        public void SetPlotViewName(PlotSettings plotSet,  String viewName)
        {
            Interop.Check((int)GetImpObj().setPlotViewName(plotSet.GetImpObj(), viewName));
        }

        public void SetPlotWindowArea(PlotSettings plotSet, Extents2d windowArea)
        {
            // The extents are unpacked as min X, min Y, max X, max Y in that order; a window from
            // (0,0) to (297,210) reaches the native call as 0, 0, 297, 210.
            Point2d minPoint = windowArea.MinPoint;
            Point2d maxPoint = windowArea.MaxPoint;
            Interop.Check((int)GetImpObj().setPlotWindowArea(plotSet.GetImpObj(), minPoint.X, minPoint.Y, maxPoint.X,
                maxPoint.Y));
        }

        public void SetStdScale(PlotSettings plotSet, double standardScale)
        {
            Interop.Check((int)GetImpObj().setStdScale(plotSet.GetImpObj(), standardScale));
        }

        public void SetStdScaleType(PlotSettings plotSet, StdScaleType scaleType)
        {
            Interop.Check((int)GetImpObj().setStdScaleType(plotSet.GetImpObj(), (GcDbPlotSettings.StdScaleType)scaleType));
        }

        public void SetUseStandardScale(PlotSettings plotSet, bool useStandard)
        {
            Interop.Check((int)GetImpObj().setUseStandardScale(plotSet.GetImpObj(), useStandard));
        }

        public void SetZoomToPaperOnUpdate(PlotSettings plotSet, bool doZoom)
        {
            // This call's native result is not passed to Interop.Check.
            GetImpObj().setZoomToPaperOnUpdate(plotSet.GetImpObj(), doZoom);
        }

        #region Variables

        #region Properties

        /// <summary>
        /// Reads and writes the native object's memory-ownership flag; with no native object the
        /// getter answers false and the setter does nothing.
        /// </summary>
        public bool AutoDelete
        {
            get
            {
                GcDbPlotSettingsValidator? impObj = GetImpObj();
                return impObj != null && impObj.getIsCMemOwn();
            }
            internal set
            {
                GcDbPlotSettingsValidator? impObj = GetImpObj();
                impObj?.setIsCMemOwn(value);
            }
        }

        /// <summary>
        /// Counts as disposed both when no native wrapper is held and when it holds a zero pointer.
        /// </summary>
        public bool IsDisposed =>
            (GetImpObj()?.getGcIntPtr() ?? IntPtr.Zero) == IntPtr.Zero;

        /// <summary>
        /// IntPtr.Zero when no native wrapper is held.
        /// </summary>
        public IntPtr UnmanagedObject
        {
            get
            {
                GcDbPlotSettingsValidator? impObj = GetImpObj();
                return impObj?.getGcIntPtr() ?? IntPtr.Zero;
            }
        }

        #endregion

        #endregion

        #region Methods

        protected override void DeleteUnmanagedObject()
        {
            // With nothing wrapped there is nothing to release.
            if (m_imp == null)
                return;

            // The native object is disposed only when this wrapper owns its memory and still holds
            // a non-zero pointer.
            if (AutoDelete && !IsDisposed)
            {
                GcDbPlotSettingsValidator? impObj = GetImpObj();
                impObj?.Dispose();
            }
        }

        internal override void Attach(IntPtr unmanagedPointer, bool autoDelete)
        {
            // Replaces any held native wrapper with one around the new pointer; the previous one
            // is not disposed here.
            m_imp = new GcDbPlotSettingsValidator(unmanagedPointer, autoDelete);
            // Ownership is cleared right after wrapping, whatever autoDelete was passed.
            AutoDelete = false;
        }

        #endregion
        #region Object Overrides

        public override bool Equals(object obj)
        {
            // Pattern matching rejects null and any other type.
            if (!(obj is PlotSettingsValidator other))
                return false;

            if (ReferenceEquals(this, other))
                return true;

            GcDbPlotSettingsValidator? otherImp = other.GetImpObj();
            GcDbPlotSettingsValidator? selfImp = GetImpObj();

            // This also returns true when both wrappers hold no native object, matching
            // GetHashCode, which gives 0 for both.
            if (otherImp == selfImp)
                return true;
            if (otherImp == null)
                return false;
            if (selfImp == null)
                return false;

            // Two distinct wrappers are equal when they point at the same native validator, for
            // example wrappers from separate reads of Current if the host returns the same
            // validator each time.
            return otherImp.getGcIntPtr().Equals(selfImp.getGcIntPtr());
        }

        public override int GetHashCode()
        {
            GcDbPlotSettingsValidator? selfImp = GetImpObj();
            // Hashes the native pointer so that wrappers Equals treats as equal also hash alike; 0
            // when nothing is wrapped.
            return selfImp == null ? 0 : selfImp.getGcIntPtr().GetHashCode();
        }

        #endregion
        #region Constructors and Destructor

        /// <summary>
        /// Wraps the raw pointer first, then defers to the constructor below.
        /// </summary>
        internal PlotSettingsValidator(IntPtr unmanagedPointer, bool autoDelete)
            : this(new GcDbPlotSettingsValidator(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        internal PlotSettingsValidator(GcDbPlotSettingsValidator gcImp, bool autoDelete)
        {
            m_imp = gcImp;
            // Ownership is cleared whatever autoDelete says, so DeleteUnmanagedObject skips
            // disposal unless AutoDelete is set true later.
            AutoDelete = false;
        }

        #endregion
        #region Member Maps

        internal GcDbPlotSettingsValidator GetImpObj()
        {
            // The as cast gives null when m_imp is null or another type; AutoDelete, IsDisposed
            // and UnmanagedObject treat that as an empty wrapper.
            return m_imp as GcDbPlotSettingsValidator;
        }

        #endregion
    }
}
