// SelectedSubEntity.cs

using System;
using Solvania.Renvevel.DatabaseServices;

namespace Solvania.Renvevel.EditorInput
{
    /// <summary>
    /// Holds one selected subentity: its path, how it was picked, and its graphics system marker.
    /// </summary>
    public class SelectedSubObject
    {
        private FullSubentityPath mPath;
        private SelectionMethod mMethod;
        private SelectionDetails mDetails;
        private long mGsMarker;

        /// <summary>
        /// Stores the long marker as given; the IntPtr overload below keeps it in the same 64-bit
        /// field.
        /// </summary>
        [Obsolete("Use overload taking IntPtr instead.")]
        public SelectedSubObject(FullSubentityPath path, SelectionMethod method, long gsMarker)
        {
            mPath = path;
            mMethod = method;
            mGsMarker = gsMarker;
        }

        public SelectedSubObject(FullSubentityPath path, SelectionMethod method, IntPtr gsMarker)
        {
            mPath = path;
            mMethod = method;
            // The pointer is widened to 64 bits for storage; GraphicsSystemMarkerPtr turns it back
            // into an IntPtr.
            mGsMarker = gsMarker.ToInt64();
        }

        /// <summary>
        /// Fields are printed in the order method, marker, details, path.
        /// </summary>
        public string ToString(IFormatProvider provider)
        {
            return string.Format("{0}, {1}, {2}, {3}", mMethod, mGsMarker, mDetails, mPath);
        }

        public override string ToString()
        {
            return ToString(null);
        }

        [Obsolete("Use GraphicsSystemMarkerPtr instead.")]
        public long GraphicsSystemMarker => mGsMarker;

        public IntPtr GraphicsSystemMarkerPtr => new IntPtr(mGsMarker);

        public SelectionDetails OptionalDetails => mDetails;

        public SelectionMethod SelectionMethod => mMethod;

        public FullSubentityPath FullSubentityPath => mPath;
    }
}
