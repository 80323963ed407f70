/*
 * Exposes a native viewport table record as properties on top of AbstractViewTableRecord. Each
 * accessor calls through GetImpObj to the native record. Two-dimensional values are wrapped as
 * Point2d on read and unwrapped on write, and a few integer properties are converted between short
 * and ushort. The parameterless constructor creates a new native record owned by the wrapper, and
 * the other constructors wrap an existing pointer.
 */
using System;

using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using ErrorStatus = Solvania.Renvevel.Runtime.ErrorStatus;

namespace Solvania.Renvevel.DatabaseServices {
    [Wrapper("AcDbViewportTableRecord")]
    public class ViewportTableRecord : AbstractViewTableRecord {
        /// <summary>
        /// Creates a new native record, and the true flag makes the wrapper delete it.
        /// </summary>
        public ViewportTableRecord()
            : this(new GcDbViewportTableRecord(), true) {
        }

        #region Properties

        /// <summary>
        /// Marks the value as an angle for code that reads UnitType. Viewport.SnapAngle carries no
        /// such attribute.
        /// </summary>
        [UnitType(UnitType.Angle)]
        public double SnapAngle {
            get {
                return GetImpObj().snapAngle();
            }
            set {
                GetImpObj().setSnapAngle(value);
            }
        }

        /// <summary>
        /// Each boolean below reads and writes one native flag through a matching getter and setter
        /// pair, passing the value as is.
        /// </summary>
        public bool FastZoomsEnabled {
            get {
                return GetImpObj().fastZoomsEnabled();
            }
            set {
                GetImpObj().setFastZoomsEnabled(value);
            }
        }

        public bool GridAdaptive {
            get {
                return GetImpObj().isGridAdaptive();
            }
            set {
                GetImpObj().setGridAdaptive(value);
            }
        }

        public bool GridBoundToLimits {
            get {
                return GetImpObj().isGridBoundToLimits();
            }
            set {
                GetImpObj().setGridBoundToLimits(value);
            }
        }

        public bool GridEnabled {
            get {
                return GetImpObj().gridEnabled();
            }
            set {
                GetImpObj().setGridEnabled(value);
            }
        }

        public bool GridFollow {
            get {
                return GetImpObj().isGridFollow();
            }
            set {
                GetImpObj().setGridFollow(value);
            }
        }

        public bool GridSubdivisionRestricted {
            get {
                return GetImpObj().isGridSubdivisionRestricted();
            }
            set {
                GetImpObj().setGridSubdivisionRestricted(value);
            }
        }

        public bool IconAtOrigin {
            get {
                return GetImpObj().iconAtOrigin();
            }
            set {
                GetImpObj().setIconAtOrigin(value);
            }
        }

        public bool IconEnabled {
            get {
                return GetImpObj().iconEnabled();
            }
            set {
                GetImpObj().setIconEnabled(value);
            }
        }

        public bool IsometricSnapEnabled {
            get {
                return GetImpObj().isometricSnapEnabled();
            }
            set {
                GetImpObj().setIsometricSnapEnabled(value);
            }
        }

        public bool SnapEnabled {
            get {
                return GetImpObj().snapEnabled();
            }
            set {
                GetImpObj().setSnapEnabled(value);
            }
        }

        public bool UcsFollowMode {
            get {
                return GetImpObj().ucsFollowMode();
            }
            set {
                GetImpObj().setUcsFollowMode(value);
            }
        }

        /// <summary>
        /// Uses the same native pair as Viewport.UcsPerViewport: isUcsSavedWithViewport to read and
        /// setUcsPerViewport to write.
        /// </summary>
        public bool UcsSavedWithViewport {
            get {
                return GetImpObj().isUcsSavedWithViewport();
            }
            set {
                GetImpObj().setUcsPerViewport(value);
            }
        }

        /// <summary>
        /// Grid and snap increments are exposed as Point2d here, whereas Viewport exposes them as
        /// Vector2d.
        /// </summary>
        public Point2d GridIncrements {
            get {
                return new Point2d(GetImpObj().gridIncrements());
            }
            set {
                GetImpObj().setGridIncrements(value.GetImpObj());
            }
        }

        /// <summary>
        /// Together with UpperRightCorner, this gives the record's rectangle as two corner points,
        /// each written independently.
        /// </summary>
        public Point2d LowerLeftCorner {
            get {
                return new Point2d(GetImpObj().lowerLeftCorner());
            }
            set {
                GetImpObj().setLowerLeftCorner(value.GetImpObj());
            }
        }

        public Point2d SnapBase {
            get {
                return new Point2d(GetImpObj().snapBase());
            }
            set {
                GetImpObj().setSnapBase(value.GetImpObj());
            }
        }

        public Point2d SnapIncrements {
            get {
                return new Point2d(GetImpObj().snapIncrements());
            }
            set {
                GetImpObj().setSnapIncrements(value.GetImpObj());
            }
        }

        public Point2d UpperRightCorner {
            get {
                return new Point2d(GetImpObj().upperRightCorner());
            }
            set {
                GetImpObj().setUpperRightCorner(value.GetImpObj());
            }
        }

        /// <summary>
        /// Native sides are a ushort and are cast to short on read, so 40000 reads back as -25536.
        /// On write a short is cast to ushort, so -1 is stored as 65535.
        /// </summary>
        public short CircleSides {
            get {
                return (short)GetImpObj().circleSides();
            }
            set {
                GetImpObj().setCircleSides((ushort)value);
            }
        }

        /// <summary>
        /// Exposed as short and passed through without conversion, unlike Viewport.GridMajor, which
        /// is a ushort.
        /// </summary>
        public short GridMajor {
            get {
                return GetImpObj().gridMajor();
            }
            set {
                GetImpObj().setGridMajor(value);
            }
        }

        public short SnapPair {
            get {
                return GetImpObj().snapPair();
            }
            set {
                GetImpObj().setSnapPair(value);
            }
        }

        /// <summary>
        /// Read-only int straight from the native record.
        /// </summary>
        public int Number {
            get {
                return GetImpObj().number();
            }
        }

        #endregion
        /// <summary>
        /// Wraps an existing native pointer, and autoDelete decides whether the wrapper deletes it.
        /// </summary>
        protected internal ViewportTableRecord(IntPtr unmanagedPointer, bool autoDelete)
            : this(new GcDbViewportTableRecord(unmanagedPointer, autoDelete), autoDelete) {
        }

        internal ViewportTableRecord(GcDbViewportTableRecord gcImp, bool autoDelete)
            : base(gcImp, autoDelete) {
        }

        /// <summary>
        /// Returns null if m_imp holds another type, and every property above then throws
        /// NullReferenceException.
        /// </summary>
        internal GcDbViewportTableRecord GetImpObj() {
            return (m_imp as GcDbViewportTableRecord);
        }
    }
}
