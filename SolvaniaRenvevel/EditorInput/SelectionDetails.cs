// SelectionDetails.cs : declaration of the SelectionDetails class

using System;
using System.Collections.Generic;
using System.Text;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.EditorInput
{
    /// <summary>
    /// Holds a transform and a chain of object ids. They are read from a resbuf list that begins
    /// with three axis points and an origin, and written back in the same form.
    /// </summary>
    public class SelectionDetails
    {
        private Matrix3d mMat;
        /// <summary>
        /// Element 0 is always the id of the selected object itself; the rest come from the entity
        /// names that follow the matrix. Null when the parsing constructor found no matrix.
        /// </summary>
        private ObjectId[] mContainers;

        //Methods
        public ObjectId[] GetContainers() => mContainers;

        public string ToString(IFormatProvider provider)
        {
            // With containers present, prints "(" then the matrix, then each id with no separator,
            // then ")".
            if(mContainers==null)
                return string.Empty;

            StringBuilder buf = new StringBuilder();
            buf.AppendFormat("({0}", mMat);
            for (int i = 0; i < mContainers.Length; ++i)
                buf.AppendFormat("{0}", mContainers[i]);
            buf.Append(")");
            return buf.ToString();
        }

        public override string ToString()
        {
            return ToString(null);
        }

        public Matrix3d Transform => mMat;

        /// <summary>
        /// If the current node is not a point, it returns at once, leaving rb unmoved, mContainers
        /// null and Transform at its default. Otherwise it reads x, y and z axes and an origin,
        /// builds the matrix, and then collects entity names.
        /// </summary>
        internal SelectionDetails(ObjectId objId, ref resbuf rb)
        {
            if (rb.restype != pribemex.RT3DPOINT)
                return;

            //Calculate the matrix
            LordeLioVector3d v0 = asVec3d(rb.resval.rpoint); rb = rb.rbnext;
            if (rb == null || rb.restype != pribemex.RT3DPOINT)
                throw new ArgumentException();
            LordeLioVector3d v1 = asVec3d(rb.resval.rpoint); rb = rb.rbnext;
            if (rb == null || rb.restype != pribemex.RT3DPOINT)
                throw new ArgumentException();
            LordeLioVector3d v2 = asVec3d(rb.resval.rpoint); rb = rb.rbnext;
            if (rb == null || rb.restype != pribemex.RT3DPOINT)
                throw new ArgumentException();
            LordeLioPoint3d v3 = asPnt3d(rb.resval.rpoint); rb = rb.rbnext;
            // A node must follow the origin.
            if (rb == null)
                throw new ArgumentException();

            LordeLioMatrix3d wxMat = new LordeLioMatrix3d();
            // The origin comes first in this call, even though it was read fourth from the chain.
            wxMat.setCoordSystem(v3, v0, v1, v2);

            mMat = EditorUtilities.GeMatrixToMgd(wxMat);

            // The list is seeded with the selected object's id, so containers start at index 1.
            List<ObjectId> ids = new List<ObjectId>(24);
            ids.Add(objId);

            // Stops at the first node that is not an entity name and leaves rb there for the
            // caller.
            while (rb != null && rb.restype == pribemex.RTENAME)
            {
                GcDbObjectId pseudoId = new GcDbObjectId();
                pribemex.gcdbGetObjectId(pseudoId, rb.resval.rlname);
                ObjectId id = new ObjectId(new IntPtr(pseudoId.asOldId()));
                ids.Add(id);
                rb = rb.rbnext;
            }
            mContainers = ids.ToArray();
        }

        /// <summary>
        /// Returns null when there are no containers. Otherwise it emits axis and origin nodes,
        /// then one entity-name node per container from index 1, skipping the object's own id in
        /// element 0.
        /// </summary>
        internal resbuf GetResbuf()
        {
            resbuf head = null;
            if (mContainers != null && mContainers.Length > 0)
            {
                LordeLioMatrix3d wxMat = new LordeLioMatrix3d();
                EditorUtilities.MgdToGeMatrix(mMat, wxMat);

                resbuf matXAxis = GcCxxAdapter.gcutNewPointRb(getCsXAxis(wxMat));
                resbuf matYAxis = GcCxxAdapter.gcutNewPointRb(getCsYAxis(wxMat));
                resbuf matZAxis = GcCxxAdapter.gcutNewPointRb(getCsZAxis(wxMat));
                resbuf matOrigin = GcCxxAdapter.gcutNewPointRb(getCsOrigin(wxMat));

                head = matXAxis;
                matXAxis.rbnext = matYAxis;
                matYAxis.rbnext = matZAxis;
                matZAxis.rbnext = matOrigin;

                resbuf tail = matOrigin;
                // Starts at 1 because the constructor put objId at index 0 and did not read it
                // from the chain.
                for (int i = 1; i < mContainers.Length; ++i)
                {
                    long[] pName = new long[2];
                    EditorUtilities.ObjectIdToName(mContainers[i], pName);
                    tail.rbnext = GcCxxAdapter.gcutNewEntNameRb(pName);
                    tail = tail.rbnext;
                }
            }
            return head;
        }

        // Utility routines
        static LordeLioVector3d asVec3d(double[] points)
        {
            return new LordeLioVector3d(points[0], points[1], points[2]);
        }

        static LordeLioPoint3d asPnt3d(double[] points)
        {
            return new LordeLioPoint3d(points[0], points[1], points[2]);
        }

        /// <summary>
        /// Axes are the matrix columns: column 0 gives x, column 1 gives y, and column 2 gives z,
        /// each taken from rows 0 to 2.
        /// </summary>
        static double[] getCsXAxis(LordeLioMatrix3d mat)
        {
            return new double[] { mat.getValueAt(0,0), mat.getValueAt(1,0), mat.getValueAt(2,0) };
        }

        static double[] getCsYAxis(LordeLioMatrix3d mat)
        {
            return new double[] { mat.getValueAt(0, 1), mat.getValueAt(1, 1), mat.getValueAt(2, 1) };
        }

        static double[] getCsZAxis(LordeLioMatrix3d mat)
        {
            return new double[] { mat.getValueAt(0, 2), mat.getValueAt(1, 2), mat.getValueAt(2, 2) };
        }

        /// <summary>
        /// Column 3 holds the translation, which is written back as the origin point.
        /// </summary>
        static double[] getCsOrigin(LordeLioMatrix3d mat)
        {
            return new double[] { mat.getValueAt(0, 3), mat.getValueAt(1, 3), mat.getValueAt(2, 3) };
        }
    }
}
