/*
 * Represents one entry of a selection set and converts it to and from the host's linked resbuf
 * lists. Create walks a list holding a list-begin node, a method code, an entity name, a marker
 * and method-specific data. It returns a SelectedObject or a pick-point, fence or crossing/window
 * subclass, or null at the first node it does not expect. Each class's GetResbuf builds a list for
 * the service in its own layout, and the subclasses find the current end of the chain with TOTAIL.
 * Create reads values out of the nodes and does not release the list.
 */
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Solvania.Renvevel.EditorInput
{
    public class SelectedObject
    {
        /// <summary>
        /// Kept as a long; the IntPtr constructor widens with ToInt64 and GraphicsSystemMarkerPtr
        /// converts it back.
        /// </summary>
        private long mGsMarker;
        private ObjectId mId;
        private SelectionMethod mMethod;
        /// <summary>
        /// Stays null unless Create or a caller sets OptionalDetails; GetResbuf in the subclasses
        /// writes details only when present.
        /// </summary>
        private SelectionDetails mDetails = null;
        private SelectedSubObject[] mSubentities;

        /// <summary>
        /// Leaves the method and marker at their default values; only this constructor sets the
        /// sub-entity array.
        /// </summary>
        public SelectedObject(ObjectId id, SelectedSubObject[] subSelections)
        {
            mId = id;
            mSubentities = subSelections;
        }

        [Obsolete("Use overload taking IntPtr instead.")]
        public SelectedObject(ObjectId id, SelectionMethod method, long gsMarker)
        {
            mId = id;
            mMethod = method;
            mGsMarker = gsMarker;
        }

        public SelectedObject(ObjectId id, SelectionMethod method, IntPtr gsMarker)
        {
            mId = id;
            mMethod = method;
            mGsMarker = gsMarker.ToInt64();
        }

        /// <summary>
        /// Returns the stored array itself, which is null for objects built by the other
        /// constructors.
        /// </summary>
        public SelectedSubObject[] GetSubentities()
        {
            return mSubentities;
        }
        public string ToString(IFormatProvider provider)
        {
            return string.Format("{0}, {1}, {2}, {3}, {4}", (object)mMethod, (object)mGsMarker, (object)mId, (object)mDetails, (object)mSubentities);
        }
        public override string ToString() => ToString(null);
        public SelectionDetails OptionalDetails
        {
            get
            {
                return mDetails;
            }
            set
            {
                mDetails = value;
            }
        }

        [Obsolete("Use GraphicsSystemMarkerPtr instead.")]
        public long GraphicsSystemMarker => mGsMarker;

        public IntPtr GraphicsSystemMarkerPtr => new IntPtr(mGsMarker);

        public SelectionMethod SelectionMethod => mMethod;

        public ObjectId ObjectId => mId;

        /// <summary>
        /// Returns null when the list does not start with list-begin followed by a short method
        /// code and at least one more node.
        /// </summary>
        internal static SelectedObject Create(resbuf buf, Solvania.Renvevel.EditorInput.SelectedSubObject[] subSelections)
        {
            if (buf == null || buf.restype != pribemex.RTLB)
                return null;
            buf = buf.rbnext;
            if (buf == null || buf.restype != pribemex.RTSHORT)
                return null;
            var selMethod = buf.resval.rint;
            buf = buf.rbnext;
            if (buf == null)
                return null;
            SelectionMethod selectionMethod;
            // Codes 0, 6, 9, 11 and 12 all map to NonGraphical; any code not listed makes Create
            // return null.
            switch (selMethod)
            {
                case 0:
                case 6:
                case 9:
                case 11:
                case 12:
                    selectionMethod = Solvania.Renvevel.EditorInput.SelectionMethod.NonGraphical;
                    break;
                case 5:
                    selectionMethod = Solvania.Renvevel.EditorInput.SelectionMethod.SubEntity;
                    break;
                case 1:
                    selectionMethod = Solvania.Renvevel.EditorInput.SelectionMethod.PickPoint;
                    break;
                case 2:
                    selectionMethod = Solvania.Renvevel.EditorInput.SelectionMethod.Window;
                    break;
                case 3:
                    selectionMethod = Solvania.Renvevel.EditorInput.SelectionMethod.Crossing;
                    break;
                case 4:
                    selectionMethod = Solvania.Renvevel.EditorInput.SelectionMethod.Fence;
                    break;
                default:
                    return null;
            }
            Solvania.Renvevel.EditorInput.SelectedObject selectedObject = null;
            switch (selectionMethod)
            {
                case Solvania.Renvevel.EditorInput.SelectionMethod.NonGraphical:
                    // After the entity name, two further nodes are skipped without checking their
                    // types, and the marker is zero.
                    if (buf.restype != pribemex.RTENAME)
                        return null;
                    var id1 = EditorUtilities.GdsNameToObjectId(buf.resval.rlname);
                    buf = buf.rbnext;
                    if (buf == null)
                        return null;
                    buf = buf.rbnext;
                    if (buf == null)
                        return null;
                    selectedObject = new Solvania.Renvevel.EditorInput.SelectedObject(id1, selectionMethod, IntPtr.Zero);
                    break;
                case Solvania.Renvevel.EditorInput.SelectionMethod.SubEntity:
                    if (buf.restype != pribemex.RTENAME)
                        return null;
                    var id2 = EditorUtilities.GdsNameToObjectId(buf.resval.rlname);
                    buf = buf.rbnext;
                    if (buf == null)
                        return null;
                    buf = buf.rbnext;
                    if (buf == null)
                        return null;
                    selectedObject = new Solvania.Renvevel.EditorInput.SelectedObject(id2, selectionMethod, IntPtr.Zero);
                    break;
                case Solvania.Renvevel.EditorInput.SelectionMethod.PickPoint:
                case Solvania.Renvevel.EditorInput.SelectionMethod.Fence:
                    if (buf.restype != pribemex.RTENAME)
                        return null;
                    var id3 = EditorUtilities.GdsNameToObjectId(buf.resval.rlname);
                    buf = buf.rbnext;
                    if (buf == null)
                        return null;
                    // The marker is read as a 32-bit value and widened when wrapped in an IntPtr.
                    int gsMarker1 = buf.resval.rlong;
                    buf = buf.rbnext;
                    if (buf == null)
                        return null;
                    var intPtrList = new List<PickPointDescriptor>(0);
                    // Each PickPointDescriptor constructor consumes its own nodes and advances
                    // buf; reading stops at the list end or at a 3D point node, which starts the
                    // optional details.
                    while (buf.restype != pribemex.RTLE && buf.restype != pribemex.RT3DPOINT)
                        intPtrList.Add(new PickPointDescriptor(ref buf));
                    // With no descriptors read, selectedObject stays null, so Create returns null
                    // even if the list closes correctly.
                    if (intPtrList.Count > 0)
                    {
                        // A pick-point object keeps only the first descriptor, while a fence
                        // object keeps the whole list.
                        selectedObject = selectionMethod != Solvania.Renvevel.EditorInput.SelectionMethod.PickPoint ? new Solvania.Renvevel.EditorInput.FenceSelectedObject(id3, selectionMethod, new IntPtr(gsMarker1), intPtrList) : new Solvania.Renvevel.EditorInput.PickPointSelectedObject(id3, selectionMethod, new IntPtr(gsMarker1), intPtrList.ElementAt<PickPointDescriptor>(0));
                        if (buf.restype == pribemex.RT3DPOINT)
                            selectedObject.OptionalDetails = new SelectionDetails(id3, ref buf);
                    }
                    break;
                case Solvania.Renvevel.EditorInput.SelectionMethod.Window:
                case Solvania.Renvevel.EditorInput.SelectionMethod.Crossing:
                    if (buf.restype != pribemex.RTENAME)
                        return null;
                    var id4 = EditorUtilities.GdsNameToObjectId(buf.resval.rlname);
                    buf = buf.rbnext;
                    if (buf == null)
                        return null;
                    int gsMarker2 = buf.resval.rlong;
                    buf = buf.rbnext;
                    // The short after the marker is checked for type but its value is not used.
                    if (buf == null || buf.restype != pribemex.RTSHORT)
                        return null;
                    buf = buf.rbnext;
                    if (buf == null)
                        return null;
                    SelectionDetails selectionDetails = null;
                    // Details are present only when a 3D point node follows; SelectionDetails
                    // advances buf past them.
                    if (buf.restype == pribemex.RT3DPOINT)
                        selectionDetails = new SelectionDetails(id4, ref buf);
                    if (buf == null || buf.restype != pribemex.RTLE)
                        return null;
                    buf = buf.rbnext;
                    if (buf == null || buf.restype != pribemex.RTLB)
                        return null;
                    // A second list follows: list-begin, a short, then descriptors that each start
                    // with their own list-begin node.
                    buf = buf.rbnext;
                    if (buf == null || buf.restype != pribemex.RTSHORT)
                        return null;
                    buf = buf.rbnext;
                    var intPtrList2 = new List<PickPointDescriptor>(0);
                    // Reading stops at the first node that is not list-begin, which must be the
                    // closing list-end checked below.
                    while (buf.restype == pribemex.RTLB)
                        intPtrList2.Add(new PickPointDescriptor(ref buf));
                    if (intPtrList2.Count > 0)
                    {
                        var selObj = new Solvania.Renvevel.EditorInput.CrossingOrWindowSelectedObject(id4, selectionMethod, new IntPtr(gsMarker2));
                        selObj.SetPickPoints(intPtrList2);
                        if (selectionDetails != null)
                            selObj.OptionalDetails = selectionDetails;
                        selectedObject = selObj;
                        break;
                    }
                    break;
            }
            // Every branch must leave buf on the outer list-end; otherwise the whole result is
            // discarded.
            if (buf == null || buf.restype != pribemex.RTLE)
                return null;
            return selectedObject;
        }

        /// <summary>
        /// Writes list-begin, the method as a short, the entity name, a short 0 and list-end; the
        /// stored marker is not written.
        /// </summary>
        internal virtual resbuf GetResbuf()
        {
            // Two-element buffer that ObjectIdToName fills with the entity name.
            var x0 = new long[2];
            EditorUtilities.ObjectIdToName(mId, x0);
            var resbuf = pribemex.gcutNewRb(pribemex.RTLB);
            var gcResbuf2 = GcCxxAdapter.gcutNewShortRb((short)SelectionMethod);
            resbuf.rbnext = gcResbuf2;
            var gcResbuf3 = GcCxxAdapter.gcutNewEntNameRb(x0);
            gcResbuf2.rbnext = gcResbuf3;
            var gcResbuf4 = GcCxxAdapter.gcutNewShortRb(0);
            gcResbuf3.rbnext = gcResbuf4;
            var gcResbuf5 = pribemex.gcutNewRb(pribemex.RTLE);
            gcResbuf4.rbnext = gcResbuf5;
            return resbuf;
        }
    }

    /// <summary>
    /// Pick points are set after construction through SetPickPoints, and GetResbuf reads
    /// mDescriptor.Count, so SetPickPoints must be called before GetResbuf.
    /// </summary>
    public sealed class CrossingOrWindowSelectedObject : SelectedObject
    {
        private List<PickPointDescriptor> mDescriptor;

        [Obsolete("Use overload taking IntPtr instead.")]
        public CrossingOrWindowSelectedObject(ObjectId id, SelectionMethod method, long gsMarker)
          : base(id, method, gsMarker)
        {
        }

        public CrossingOrWindowSelectedObject(ObjectId id, SelectionMethod method, IntPtr gsMarker)
          : base(id, method, gsMarker)
        {
        }

        public List<PickPointDescriptor> GetPickPoints() => mDescriptor;

        public string ToString(IFormatProvider provider) => base.ToString(provider) + string.Format("{0}", (object)mDescriptor);

        public sealed override string ToString() => ToString(null);

        internal void SetPickPoints(List<PickPointDescriptor> value) => mDescriptor = value;

        internal override resbuf GetResbuf()
        {
            var x0 = new long[2];
            EditorUtilities.ObjectIdToName(ObjectId, x0);
            var resbuf = pribemex.gcutNewRb(pribemex.RTLB);
            var gcResbuf2 = GcCxxAdapter.gcutNewShortRb((short)SelectionMethod);
            resbuf.rbnext = gcResbuf2;
            var gcResbuf3 = GcCxxAdapter.gcutNewEntNameRb(x0);
            gcResbuf2.rbnext = gcResbuf3;
            // The marker is written back as the 32-bit value that Create reads.
            var gcResbuf4 = ResultBuffer.NewNode(pribemex.RTLONG, (int)GraphicsSystemMarker);
            gcResbuf3.rbnext = gcResbuf4;
            // The descriptor count is written negated, so three descriptors give -3; the same
            // value is repeated in the second list.
            var rb1 = GcCxxAdapter.gcutNewShortRb((short)-mDescriptor.Count);
            gcResbuf4.rbnext = rb1;
            // Details go inside the first list before its list-end, where Create looks for them.
            if (OptionalDetails != null)
                TOTAIL(resbuf).rbnext = OptionalDetails.GetResbuf();
            TOTAIL(resbuf).rbnext = pribemex.gcutNewRb(pribemex.RTLE);
            TOTAIL(resbuf).rbnext = pribemex.gcutNewRb(pribemex.RTLB);
            TOTAIL(resbuf).rbnext = GcCxxAdapter.gcutNewShortRb((short)-mDescriptor.Count);
            resbuf rb = TOTAIL(resbuf);
            // Descriptors follow in a second list (list-begin, count, descriptors, list-end); TOTAIL
            // is called again each time because a descriptor adds several nodes.
            for (int index = 0; index < mDescriptor.Count; ++index)
            {
                rb.rbnext = mDescriptor[index].GetResbuf();
                rb = TOTAIL(resbuf);
            }
            rb.rbnext = pribemex.gcutNewRb(pribemex.RTLE);
            return resbuf;
        }

        /// <summary>
        /// Walks the chain from its head to the last node on each call.
        /// </summary>
        internal resbuf TOTAIL(resbuf rb)
        {
            while (rb.rbnext != null)
                rb = rb.rbnext;
            return rb;
        }
    }

    /// <summary>
    /// Writes the descriptors, then any details, then list-end, in the order Create reads them for
    /// a fence.
    /// </summary>
    public sealed class FenceSelectedObject : SelectedObject
    {
        private List<PickPointDescriptor> mDescriptor;

        [Obsolete("Use overload taking IntPtr instead.")]
        public FenceSelectedObject(
          ObjectId id,
          SelectionMethod method,
          long gsMarker,
          List<PickPointDescriptor> descriptors)
          : base(id, method, gsMarker)
        {
            mDescriptor = descriptors;
        }

        public FenceSelectedObject(
          ObjectId id,
          SelectionMethod method,
          IntPtr gsMarker,
          List<PickPointDescriptor> descriptors)
          : base(id, method, gsMarker)
        {
            mDescriptor = descriptors;
        }

        public List<PickPointDescriptor> GetIntersectionPoints() => mDescriptor;

        public string ToString(IFormatProvider provider) => base.ToString(provider) + string.Format("{0}", (object)mDescriptor);

        public sealed override string ToString() => ToString(null);

        internal override resbuf GetResbuf()
        {
            var x0 = new long[2];
            EditorUtilities.ObjectIdToName(ObjectId, x0);
            var resbuf = pribemex.gcutNewRb(pribemex.RTLB);
            var gcResbuf2 = GcCxxAdapter.gcutNewShortRb((short)SelectionMethod);
            resbuf.rbnext = gcResbuf2;
            var gcResbuf3 = GcCxxAdapter.gcutNewEntNameRb(x0);
            gcResbuf2.rbnext = gcResbuf3;
            var gcResbuf4 = ResultBuffer.NewNode(pribemex.RTLONG, (int)GraphicsSystemMarker);
            gcResbuf3.rbnext = gcResbuf4;
            resbuf rb = TOTAIL(resbuf);
            for (int index = 0; index < mDescriptor.Count; ++index)
            {
                rb.rbnext = mDescriptor[index].GetResbuf();
                rb = TOTAIL(resbuf);
            }
            if (OptionalDetails != null)
            {
                rb.rbnext = OptionalDetails.GetResbuf();
                rb = TOTAIL(resbuf);
            }
            rb.rbnext = pribemex.gcutNewRb(pribemex.RTLE);
            return resbuf;
        }

        internal resbuf TOTAIL(resbuf rb)
        {
            while (rb.rbnext != null)
                rb = rb.rbnext;
            return rb;
        }
    }

    /// <summary>
    /// Holds the single descriptor Create keeps for a pick-point selection, written after the
    /// marker and before any details.
    /// </summary>
    public sealed class PickPointSelectedObject : SelectedObject
    {
        private PickPointDescriptor mDescriptor;

        [Obsolete("Use overload taking IntPtr instead.")]
        public PickPointSelectedObject(
          ObjectId id,
          SelectionMethod method,
          long gsMarker,
          PickPointDescriptor descriptor)
          : base(id, method, gsMarker)
        {
            mDescriptor = descriptor;
        }

        public PickPointSelectedObject(
          ObjectId id,
          SelectionMethod method,
          IntPtr gsMarker,
          PickPointDescriptor descriptor)
          : base(id, method, gsMarker)
        {
            mDescriptor = descriptor;
        }

        public string ToString(IFormatProvider provider) => base.ToString(provider) + string.Format("{0}", (object)mDescriptor);

        public sealed override string ToString() => ToString(null);

        public PickPointDescriptor PickPoint => mDescriptor;

        internal override resbuf GetResbuf()
        {
            var x0 = new long[2];
            EditorUtilities.ObjectIdToName(ObjectId, x0);
            var resbuf = pribemex.gcutNewRb(pribemex.RTLB);
            var resbuf2 = GcCxxAdapter.gcutNewShortRb((short)SelectionMethod);
            resbuf.rbnext = resbuf2;
            var resbuf3 = GcCxxAdapter.gcutNewEntNameRb(x0);
            resbuf2.rbnext = resbuf3;
            var resbuf4 = ResultBuffer.NewNode(pribemex.RTLONG, (int)GraphicsSystemMarker);
            resbuf3.rbnext = resbuf4;
            TOTAIL(resbuf).rbnext = mDescriptor.GetResbuf();
            if (OptionalDetails != null)
                TOTAIL(resbuf).rbnext = OptionalDetails.GetResbuf();
            TOTAIL(resbuf).rbnext = pribemex.gcutNewRb(pribemex.RTLE);
            return resbuf;
        }

        internal resbuf TOTAIL(resbuf rb)
        {
            while (rb.rbnext != null)
                rb = rb.rbnext;
            return rb;
        }
    }
}
