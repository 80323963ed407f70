/*
 * Wraps a native layout and forwards each property to it through GetImpObj, which uses an as cast,
 * so every member needs a native GcDbLayout to be present. Limits, Extents, LayoutName and
 * CurrentViewportId are read through the GcRxDbCoreSvr service object, passing the native layout,
 * instead of calling the layout itself. Constructors either wrap an unmanaged pointer or create a
 * new native layout with autoDelete set to true.
 */
using System;

using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Geometry;

#pragma warning disable 1591 // NEEDOC

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbLayout")]
    public class Layout : PlotSettings
    {
        /// <summary>
        /// Creates a new layout
        /// </summary>

        public Layout() : this(new GcDbLayout(), true) { }

        public bool AnnoAllVisible
        {
            get { return GetImpObj().annoAllVisible(); }
            set { GetImpObj().setAnnoAllVisible(value); }
        }

        public bool TabSelected
        {
            get { return GetImpObj().getTabSelected(); }
            set { GetImpObj().setTabSelected(value); }
        }

        /// <summary>
        /// Builds the 2D extents from two separate service calls, one for each corner of the
        /// limits.
        /// </summary>
        public Extents2d Limits
        {
            get
            {
                LordeLioPoint2d min = GcRxDbCoreSvr.svr().getLIMMIN(GetImpObj());
                LordeLioPoint2d max = GcRxDbCoreSvr.svr().getLIMMAX(GetImpObj());
                return new Extents2d(min, max);
            }
        }

        /// <summary>
        /// Gets the extents of the drawing
        /// </summary>

        public Extents3d Extents
        {
            // Same approach as Limits in three dimensions, with separate service calls for the
            // minimum and maximum points.
            get
            {
                LordeLioPoint3d min = GcRxDbCoreSvr.svr().getEXTMIN(GetImpObj());
                LordeLioPoint3d max = GcRxDbCoreSvr.svr().getEXTMAX(GetImpObj());
                return new Extents3d(min, max);
            }
        }
                
        /// <summary>
        ///     Get/Set the block table record associated with this layout
        /// </summary>

        public ObjectId BlockTableRecordId
        {
            // Each read wraps the native id in a new ObjectId.
            get { return new ObjectId(GetImpObj().getBlockTableRecordId()); }
            set { GetImpObj().setBlockTableRecordId(value.GetImpObj()); }
        }

        /// <summary>
        /// Get/Set the tab order
        /// </summary>

        public int TabOrder
        {
            get { return GetImpObj().getTabOrder(); }
            set { GetImpObj().setTabOrder(value); }
        }

        /// <summary>
        /// Get/Set the layout name
        /// </summary>

        public string LayoutName
        {
            // The getter goes through the service and converts with kwszPtr, while the setter
            // calls the layout directly.
            get { return GcRxDbCoreSvr.svr().getLayoutName(GetImpObj()).kwszPtr(); }
            set { GetImpObj().setLayoutName(value); }
        }

        /// <summary>
        /// Gets a collection of viewports in this layout
        /// </summary>

        public ObjectIdCollection GetViewports()
        {
            // Each call builds a new ObjectIdCollection from the native viewport array, passing
            // true as its second argument.
            return new ObjectIdCollection(GetImpObj().getViewportArray(), true);
        }

        public virtual void AddToLayoutDictionary(Database toWhichDatabase, ObjectId blockTableRecordId)
        {
            GetImpObj().addToLayoutDict(toWhichDatabase.GetImpObj(), blockTableRecordId.GetImpObj());
        }


        #region non-public wrapped methods


        /// <summary>
        /// Read through the service's activeViewportId for this layout.
        /// </summary>
        internal ObjectId CurrentViewportId
        {
            get { return new ObjectId(GcRxDbCoreSvr.svr().activeViewportId(GetImpObj())); }
        }
        #endregion

        #region Implementation

        protected internal Layout
        (
            IntPtr unmanagedPointer,
            bool autoDelete
        )
        : this
        (
            new GcDbLayout(unmanagedPointer,autoDelete),
            autoDelete
        )
        {
        }

        internal Layout(GcDbLayout gcImp, bool autoDelete)
            : base(gcImp, autoDelete)
        {
        }

        /// <summary>
        /// Hides the base GetImpObj so callers here get the GcDbLayout type directly.
        /// </summary>
        internal new GcDbLayout GetImpObj()
        {
            return m_imp as GcDbLayout;
        }

        #endregion
    }
}

#pragma warning restore 1591
