/*
 * Exposes a native view table record as managed properties. Each getter and setter calls straight
 * through GetImpObj to the native record, converting ids, strings and annotation scales between
 * managed and native wrappers. No managed state is kept beyond the inherited m_imp. The
 * parameterless constructor creates a new native record owned by the wrapper, and the other
 * constructors wrap an existing one.
 */
using System;

using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Colors;

using ErrorStatus=Solvania.Renvevel.Runtime.ErrorStatus;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbViewTableRecord")]
    public class ViewTableRecord : AbstractViewTableRecord {
        /// <summary>
        /// Returns null if m_imp holds another type, and every member below then throws
        /// NullReferenceException.
        /// </summary>
        internal GcDbViewTableRecord GetImpObj() {
            return (m_imp as GcDbViewTableRecord);
        }

        internal ViewTableRecord(GcDbViewTableRecord obj, bool autoDelete)
            : base(obj, autoDelete) {
        }
        protected internal ViewTableRecord(IntPtr obj, bool autoDelete)
            : this(new GcDbViewTableRecord(obj, autoDelete), autoDelete) {
        }
        /// <summary>
        /// Creates a new native record and passes true so the wrapper owns it.
        /// </summary>
        public ViewTableRecord()
            : base(new GcDbViewTableRecord(), true) {
        }


        #region Properties

        public bool IsPaperspaceView {
            get {
                return GetImpObj().isPaperspaceView();
            }
            set {
                GetImpObj().setIsPaperspaceView(value);
            }
        }

        /// <summary>
        /// Read-only. DisassociateUcsFromView is the only member here that changes it.
        /// </summary>
        public bool IsUcsAssociatedToView {
            get {
                return GetImpObj().isUcsAssociatedToView();
            }
        }
        public bool ViewAssociatedToViewport{
            get {
                return GetImpObj().isViewAssociatedToViewport();
            }
            set {
                GetImpObj().setViewAssociatedToViewport(value);
            }
        }

        public AnnotationScale AnnotationScale {
            get {
                // Each read builds a separate AnnotationScale wrapper with true as its second
                // argument. Writes pass the unwrapped native scale.
                return new AnnotationScale(GetImpObj().annotationScale(), true);
            }
            set {
                GetImpObj().setAnnotationScale(value.GetImpObj());
            }
        }

        public ObjectId Layout {
            get {
                // The native call writes the layout id into this preallocated GcDbObjectId, which
                // is then wrapped as an ObjectId.
                GcDbObjectId id = new GcDbObjectId();
                GetImpObj().getLayout(id);
                return new ObjectId(id);
            }
            set {
                GetImpObj().setLayout(value.GetImpObj());
            }
        }

        public ObjectId LiveSection {
            get {
                GcDbObjectId retValue = GetImpObj().liveSection();
                return new ObjectId(retValue);
            }
            set {
                GetImpObj().setLiveSection(value.GetImpObj());
            }
        }

        public string CategoryName {
            get {
                // The native call fills a fresh GcString, and kwszPtr reads its text out as a
                // managed string.
                GcString str = new GcString();
                GetImpObj().getCategoryName(str);
                return str.kwszPtr();
            }
            set {
                GetImpObj().setCategoryName(value);
            }
        }

        public string LayerState {
            get {
                // Same fill-then-read GcString pattern as CategoryName.
                GcString retValue = new GcString();
                GetImpObj().getLayerState(retValue);
                return retValue.kwszPtr();
            }
            set {
                GetImpObj().setLayerState(value);
            }
        }


        #endregion

        public void DisassociateUcsFromView() {
            GetImpObj().disassociateUcsFromView();
        }
    }
}
