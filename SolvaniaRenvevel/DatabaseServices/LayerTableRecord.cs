/*
 * Exposes a layer record's settings by casting the inherited m_imp to GcDbLayerTableRecord on each
 * access and forwarding gets and sets to that native object. When the cast yields null, most
 * getters return a fallback (false, string.Empty, ObjectId.Null, LineWeight.ByLayer or null) and
 * setters do nothing, but EntityColor and Transparency throw instead. A second group of internal
 * methods reads, sets and removes per-viewport overrides keyed by a viewport ObjectId, and
 * GetViewportOverrides passes this record with such an id to LayerViewportProperties. Constructors
 * either wrap an existing native pointer or create a new native record with autoDelete set to
 * true.
 */
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

#pragma warning disable 1591 // NEEDOC

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Every property below repeats the direct cast of m_imp, so a non-null m_imp of another native
    /// type throws InvalidCastException, while GetImpObj at the end uses an as cast and returns
    /// null instead.
    /// </summary>
    [Wrapper("AcDbLayerTableRecord")]
    public class LayerTableRecord : SymbolTableRecord
    {

        /// <summary>
        /// Each read wraps the native color in a new Color, so two reads give two distinct objects;
        /// the getter returns null when there is no native record.
        /// </summary>
        public Solvania.Renvevel.Colors.Color Color
        {
            get
            {
                GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
                return imp != null ? new Solvania.Renvevel.Colors.Color(imp.color(), true) : null;
            }
            set
            {
                GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
                if (imp != null)
                    imp.setColor((GcCmColor)value.m_imp);
            }
        }

        /// <summary>
        /// Get/Set the layer description
        /// </summary>

        public string Description
        {
            // The empty-string fallback means a missing native record cannot be told apart from a
            // layer whose description is empty.
            get
            {
                GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
                return imp != null ? imp.description() : string.Empty;
            }
            set
            {
                GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
                if (imp != null)
                    imp.setDescription(value);
            }
        }

        /// <summary>
        /// Read-only, and unlike most getters here it throws an Exception carrying
        /// ErrorStatus.NullPtr instead of returning a fallback when there is no native record.
        /// </summary>
        public EntityColor EntityColor
        {
            get
            {
                GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
                return imp != null ?
                       new EntityColor(imp.entityColor()) :
                       throw new Exception(ErrorStatus.NullPtr);
            }
        }

        /// <summary>
        /// True only when the native record reports overrides for some viewport; false also covers
        /// the case of no native record.
        /// </summary>
        public bool HasOverrides
        {
            get
            {
                GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
                return (imp != null ? imp.hasAnyOverrides() : false);
            }
        }

        /// <summary>
        /// Get/Set whether the layer is frozen
        /// </summary>

        public bool IsFrozen
        {
            // Like the other boolean flags below, a missing native record reads as false and a
            // write is dropped without error, so a caller cannot tell from the setter whether the
            // change took effect.
            get
            {
                GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
                return (imp != null ? imp.isFrozen() : false);
            }
            set
            {
                GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
                if (imp != null)
                    imp.setIsFrozen(value);
            }
        }

        public bool IsHidden
        {
            get
            {
                GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
                return (imp != null ? imp.isHidden() : false);
            }
            set
            {
                GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
                if (imp != null)
                    imp.setIsHidden(value);
            }
        }

        /// <summary>
        /// Get/Set whether the layer should be locked
        /// </summary>

        public bool IsLocked
        {
            get
            {
                GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
                return (imp != null ? imp.isLocked() : false);
            }
            set
            {
                GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
                if (imp != null)
                    imp.setIsLocked(value);
            }
        }

        /// <summary>
        /// Get/Set whether the layer is off
        /// </summary>

        public bool IsOff
        {
            get
            {
                GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
                return (imp != null ? imp.isOff() : false);
            }
            set
            {
                GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
                if (imp != null)
                    imp.setIsOff(value);
            }
        }

        public bool IsPlottable
        {
            get
            {
                GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
                return (imp != null ? imp.isPlottable() : false);
            }
            set
            {
                GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
                if (imp != null)
                    imp.setIsPlottable(value);
            }
        }

        public bool IsReconciled
        {
            get
            {
                GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
                return (imp != null ? imp.isReconciled() : false);
            }
            set
            {
                GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
                if (imp != null)
                    imp.setIsReconciled(value);
            }
        }

        /// <summary>
        /// Read-only, forwarding to the native isInUse query; there is no way to set it from here.
        /// </summary>
        public bool IsUsed
        {
            get
            {
                GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
                return (imp != null ? imp.isInUse() : false);
            }
        }

        /// <summary>
        /// Each read wraps the native id in a new ObjectId; the setter unwraps value through
        /// GetImpObj before passing it on.
        /// </summary>
        public ObjectId LinetypeObjectId
        {
            get
            {
                GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
                return imp != null ?
                       new ObjectId(imp.linetypeObjectId()) :
                       ObjectId.Null;
            }
            set
            {
                GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
                if (imp != null)
                    imp.setLinetypeObjectId(value.GetImpObj());
            }
        }

        /// <summary>
        /// Managed and native LineWeight values are converted by plain enum casts, so each value
        /// maps by its underlying number; with no native record the getter reports
        /// LineWeight.ByLayer.
        /// </summary>
        public LineWeight LineWeight
        {
            get
            {
                GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
                return imp != null ?
                       (LineWeight)imp.lineWeight() :
                       LineWeight.ByLayer;
            }
            set
            {
                GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
                if (imp != null)
                    imp.setLineWeight((GcDb.LineWeight)value);
            }
        }

        public string PlotStyleName
        {
            get
            {
                GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
                return imp != null ? imp.plotStyleName() : string.Empty;
            }
            set
            {
                GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
                if (imp != null)
                    imp.setPlotStyleName(value);
            }
        }

        /// <summary>
        /// Writes go through the same native setPlotStyleName name as PlotStyleName, using the
        /// overload that takes an id rather than a string.
        /// </summary>
        public ObjectId PlotStyleNameId
        {
            get
            {
                GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
                return imp != null ? new ObjectId(imp.plotStyleNameId()) : ObjectId.Null;
            }
            set
            {
                GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
                if (imp != null)
                    imp.setPlotStyleName(value.GetImpObj());
            }
        }

        /// <summary>
        /// Throws ErrorStatus.NullPtr on read without a native record, like EntityColor, yet the
        /// setter ignores that case silently.
        /// </summary>
        public Transparency Transparency
        {
            get
            {
                GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
                return imp != null ?
                       new Transparency(imp.transparency()) :
                       throw new Exception(ErrorStatus.NullPtr);
            }
            set
            {
                GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
                if (imp != null)
                    imp.setTransparency(value.GetImpObj());
            }
        }

        /// <summary>
        /// Gets or sets the default setting that controls layer visibility
        /// in layout viewports
        /// </summary>

        public bool ViewportVisibilityDefault
        {
            get
            {
                GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
                // VPDFLT and setVPDFLT are forwarded as they stand; false is returned without a
                // native record.
                return (imp != null ? imp.VPDFLT() : false);
            }
            set
            {
                GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
                if (imp != null)
                    imp.setVPDFLT(value);
            }
        }

        public ObjectId MaterialId
        {
            get
            {
                GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
                return imp != null ?
                       new ObjectId(imp.materialId()) :
                       ObjectId.Null;
            }
            set
            {
                GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
                if (imp != null)
                    imp.setMaterialId(value.GetImpObj());
            }
        }

        /// <summary>
        /// The same autoDelete flag goes both to the new native wrapper and, through the next
        /// constructor, to the base class.
        /// </summary>
        internal LayerTableRecord(System.IntPtr unmanagedObjPtr, bool autoDelete)
            : this(new GcDbLayerTableRecord(unmanagedObjPtr, autoDelete), autoDelete)
        {
        }

        #region Constructors

        internal LayerTableRecord(GcDbLayerTableRecord rec, bool autoDelete)
            : base(rec, autoDelete)
        {
        }

        /// <summary>
        /// Creates a fresh native layer record and passes autoDelete as true.
        /// </summary>
        public LayerTableRecord()
            : this(new GcDbLayerTableRecord(), true)
        {
        }

        #endregion

        /// <summary>
        /// Reads nothing now; each call builds a new LayerViewportProperties from this record and
        /// the viewport id.
        /// </summary>
        public LayerViewportProperties GetViewportOverrides(ObjectId viewportId)
        {
            return new LayerViewportProperties(this, viewportId);
        }

        public bool
        HasViewportOverrides(ObjectId viewportId)
        {
            GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
            // The viewport id is unwrapped with GetImpObj; false is returned both for no overrides
            // and for no native record.
            return imp != null ? imp.hasOverrides(viewportId.GetImpObj()) : false;
        }

        public void
        RemoveAllOverrides()
        {
            // Unlike the per-viewport removal methods below, this one hands the native status to
            // Interop.Check; without a native record it returns without any call.
            GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
            if (imp != null)
                Interop.Check((int)imp.removeAllOverrides());
        }

        /// <summary>
        /// The out parameter must be assigned on every path, so isOvr starts false and stays false
        /// when there is no native record and null is returned.
        /// </summary>
        internal Colors.Color GetColorOverride(ObjectId viewportId, out bool isOvr)
        {
            isOvr = false;
            GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
            if (imp != null)
            {
                bool ovr = false;
                // The native overload taking a viewport id returns the color for that viewport and
                // reports through ovr whether it comes from an override.
                GcCmColor col = imp.color(viewportId.GetImpObj(), out ovr);
                isOvr = ovr;
                return new Colors.Color(col, true);
            }
            return null;
        }

        /// <summary>
        /// Same pattern as GetColorOverride, returning ObjectId.Null with isOvr false when there is
        /// no native record.
        /// </summary>
        internal ObjectId GetLinetypeObjectIdOverride(ObjectId viewportId, out bool isOvr)
        {
            isOvr = false;
            GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
            if (imp != null)
            {
                bool ovr = false;
                GcDbObjectId id = imp.linetypeObjectId(viewportId.GetImpObj(), out ovr);
                isOvr = ovr;
                return new ObjectId(id);
            }
            return ObjectId.Null;
        }

        /// <summary>
        /// Same pattern again, with LineWeight.ByLayer as the fallback and the native weight
        /// converted by an enum cast.
        /// </summary>
        internal LineWeight GetLineWeightOverride(ObjectId viewportId, out bool isOvr)
        {
            isOvr = false;
            GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
            if (imp != null)
            {
                bool ovr = false;
                GcDb.LineWeight lw = imp.lineWeight(viewportId.GetImpObj(), out ovr);
                isOvr = ovr;
                return (LineWeight)lw;
            }
            return LineWeight.ByLayer;
        }

        /// <summary>
        /// Same pattern, returning ObjectId.Null with isOvr false when there is no native record.
        /// </summary>
        internal ObjectId GetPlotStyleNameIdOverride(ObjectId viewportId, out bool isOvr)
        {
            isOvr = false;
            GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
            if (imp != null)
            {
                bool ovr = false;
                GcDbObjectId id = imp.plotStyleNameId(viewportId.GetImpObj(), out ovr);
                isOvr = ovr;
                return new ObjectId(id);
            }
            return ObjectId.Null;
        }

        /// <summary>
        /// Same pattern for the name form of the plot style, with string.Empty as the fallback.
        /// </summary>
        internal string GetPlotStyleNameOverride(ObjectId viewportId, out bool isOvr)
        {
            isOvr = false;
            GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
            if (imp != null)
            {
                bool ovr = false;
                string str = imp.plotStyleName(viewportId.GetImpObj(), out ovr);
                isOvr = ovr;
                return str;
            }
            return string.Empty;
        }

        /// <summary>
        /// This and the other per-viewport remove and set methods use a null-conditional call, so
        /// with no native record nothing happens and no status is checked.
        /// </summary>
        internal void RemoveColorOverride(ObjectId viewportId)
        {
            GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
            imp?.removeColorOverride(viewportId.GetImpObj());
        }

        internal void RemoveLinetypeOverride(ObjectId viewportId)
        {
            GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
            imp?.removeLinetypeOverride(viewportId.GetImpObj());
        }

        internal void RemoveLineWeightOverride(ObjectId viewportId)
        {
            GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
            imp?.removeLineWeightOverride(viewportId.GetImpObj());
        }

        internal void RemovePlotStyleOverride(ObjectId viewportId)
        {
            GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
            imp?.removePlotStyleOverride(viewportId.GetImpObj());
        }

        internal void RemoveViewportOverrides(ObjectId viewportId)
        {
            GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
            imp?.removeViewportOverrides(viewportId.GetImpObj());
        }

        /// <summary>
        /// Arguments after ?. are evaluated only when imp is non-null, so a null color throws only
        /// when a native record exists.
        /// </summary>
        internal void SetColorOverride(Colors.Color color, ObjectId viewportId)
        {
            GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
            imp?.setColor((GcCmColor)color.m_imp, viewportId.GetImpObj());
        }

        internal void SetLinetypeObjectIdOverride(ObjectId ltid, ObjectId viewportId)
        {
            GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
            imp?.setLinetypeObjectId(ltid.GetImpObj(), viewportId.GetImpObj());
        }

        internal void SetLineWeightOverride(LineWeight weight, ObjectId viewportId)
        {
            GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
            imp?.setLineWeight((GcDb.LineWeight)weight, viewportId.GetImpObj());
        }

        /// <summary>
        /// Uses the setPlotStyleName overload that takes an id followed by the viewport id.
        /// </summary>
        internal void SetPlotStyleNameIdOverride(ObjectId newId, ObjectId viewportId)
        {
            GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
            imp?.setPlotStyleName(newId.GetImpObj(), viewportId.GetImpObj());
        }

        /// <summary>
        /// Uses the setPlotStyleName overload that takes a name followed by the viewport id.
        /// </summary>
        internal void SetPlotStyleNameOverride(string newName, ObjectId viewportId)
        {
            GcDbLayerTableRecord imp = (GcDbLayerTableRecord)m_imp;
            imp?.setPlotStyleName(newName, viewportId.GetImpObj());
        }

        #region Implementation

        /// <summary>
        /// Returns null instead of throwing when m_imp is missing or is not a GcDbLayerTableRecord.
        /// </summary>
        internal GcDbLayerTableRecord
        GetImpObj()
        {
            return m_imp as GcDbLayerTableRecord;
        }

        #endregion
    }

}

#pragma warning restore 1591
