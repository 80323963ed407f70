/*
 * Carries the outcome of a point request, with status and keyword text held by PromptResult and
 * the point in mValue. Each constructor takes the status from a different source (Gcad status,
 * managed status or raw return code), and SetValue can replace the point later.
 */
using System;

using Solvania.Renvevel.EditorInput;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.EditorInput
{
    /**<summary>
     * Stores information related to the status of a point input request from a user.
     * </summary>
     */
    public sealed class PromptPointResult : PromptResult
    {
        private Point3d mValue;

        internal PromptPointResult(Gcad.PromptStatus status, string result, Point3d value) :
            base(status, result)
        {
            mValue = value;
        }

        internal PromptPointResult(PromptStatus status, string result, Point3d value) :
            base(status, result)
        {
            mValue = value;
        }

        /// <summary>
        /// Only an RTNORM code reads pt, which then needs at least three elements. Any other code
        /// ignores pt and stores the origin; for example, RTNORM with {1,2,3} gives (1,2,3).
        /// </summary>
        internal PromptPointResult(int retcode, string stringResult, double[] pt) : base(retcode, stringResult)
        {
            if (retcode == pribemex.RTNORM)
            {
                mValue = new Point3d(pt[0], pt[1], pt[2]);
                return;
            }

            mValue = new Point3d(0, 0, 0);
        }

        internal override void SetValue (object value)
        {
            // This unboxing cast throws InvalidCastException for anything but a boxed Point3d.
            mValue = (Point3d)value;
        }

        public override String ToString() => ToString(null);

        public new String ToString (IFormatProvider provider) =>
            String.Format(provider, "({0},{1})", base.ToString(provider), mValue);

        /**<summary>
         * Returns the point input from a user.
         * </summary>
         */
        public Point3d Value
        {
            get => mValue;
        }
    }
}
