// PromptSelectionOptionsEventArgs.cs : declaration/implementation of the PromptSelectionOptionsEventArgs class

using System;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.EditorInput
{
    /// <summary>
    /// Delivers the options, the picked points and the filter of a selection prompt to handlers,
    /// all in managed form.
    /// </summary>
    public sealed class PromptSelectionOptionsEventArgs : EventArgs
    {
        internal PromptSelectionOptionsEventArgs(PromptSelectionOptions options, LordeLioPoint3dArray points, resbuf entMask)
        {
            Options = options;

            // Copies the native points one by one into Point3d values. An empty native array gives
            // an empty managed array.
            mPoints = new Point3d[points.length()];
            for (int i = 0; i < points.length(); ++i)
            {
                LordeLioPoint3d inPnt = points.at(i);
                mPoints[i] = new Point3d(inPnt.x, inPnt.y, inPnt.z);
            }

            // The native filter chain is converted to TypedValues here, so the event args do not
            // keep the resbuf.
            Filter = new SelectionFilter(entMask);
        }

        /// <summary>
        /// Returns the stored array itself, so changes a caller makes are seen by later callers.
        /// </summary>
        public Point3d[] GetPoints()
        {
            return mPoints;
        }

        public SelectionFilter Filter { get; }
        public PromptSelectionOptions Options { get; }

        private Point3d[] mPoints;
    }

    public delegate void PromptSelectionOptionsEventHandler(object sender, PromptSelectionOptionsEventArgs e);
}
