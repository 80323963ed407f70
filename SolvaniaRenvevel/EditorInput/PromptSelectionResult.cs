/*
 * Turns the result of an entity selection into a status plus a SelectionSet. One constructor
 * converts database object ids, through their old ids, into ObjectId values. The other walks a
 * native selection-set handle, builds a SelectedObject from each member's extended name data and
 * wraps them all in SelectionSetFullyMarshalled. Both translate the return code to a PromptStatus
 * first.
 */
using System;

using Solvania.Renvevel.DatabaseServices;
using Runtime = Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.EditorInput
{
    /**<summary>
     * Stores information related to the status of an entity selection request from a user.
     * </summary>
     */
    public sealed class PromptSelectionResult
    {
        private PromptStatus mStatus;
        private SelectionSet mValue;

        public string ToString (IFormatProvider provider) => string.Format("({0},), {1}", Status, Value);

        public sealed override string ToString() => ToString(null);

        public SelectionSet Value => mValue;

        public PromptStatus Status => mStatus;

        internal PromptSelectionResult(Gcad.PromptStatus retcode, GcDbObjectIdArray ss)
        {
            mStatus = EditorUtilities.translateGrxPromptStatus(retcode);
            // There is no emptiness check here, so a zero-length id array still goes to
            // FromObjectIds.
            Solvania.Renvevel.DatabaseServices.ObjectId[] ids = new Solvania.Renvevel.DatabaseServices.ObjectId[ss.length()];

            for (int ix = 0; ix < ss.length(); ix++)
            {
                IntPtr idOld = new IntPtr(ss.at(ix).asOldId());
                ids[ix] = new Solvania.Renvevel.DatabaseServices.ObjectId(idOld);
            }

            mValue = SelectionSet.FromObjectIds(ids);
        }

        internal PromptSelectionResult(int retcode, long[] ss)
        {
            mStatus = EditorUtilities.translateReturnCode(retcode);
            int len = 0;
            pribemex.gcedSSLength(ss, ref len);
            // A null handle or a length below one, such as an empty selection, leaves Value null.
            if (GcCxxAdapter.CHcSelectSetIsNull(ss) || 1 > len)
            {
                mValue = null;
                return;
            }

            SelectedObject[] marshalled = new SelectedObject[len];
            for (int ix = 0; ix < len; ix++)
            {
                long[] resId = new long[2];
                pribemex.gcedSSName(ss, ix, resId);
                resbuf unmarshalled = null;
                pribemex.gcedSSNameX(out unmarshalled, ss, ix);
                SelectedObject so = SelectedObject.Create(unmarshalled, null);
                // The buffer is freed only after Create has read it; swapping these two calls
                // would hand Create released memory.
                pribemex.gcutRelRb(unmarshalled);

                marshalled[ix] = so;
            }

            mValue = new SelectionSetFullyMarshalled(marshalled);
        }
    }
}
