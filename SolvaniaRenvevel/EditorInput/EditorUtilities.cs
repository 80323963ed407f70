/*
 * Static helpers that convert managed points, vectors, object ids, matrices and typed values to
 * and from the native forms used by the pribemex calls: three-double arrays, two-long entity
 * names, sixteen-double matrices and linked resbuf chains. ObjectIdToName and GdsNameToObjectId
 * both pass through the native id's old-id value. The last two methods map native prompt codes
 * onto the managed PromptStatus.
 */
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Solvania.Renvevel.EditorInput
{
    internal class EditorUtilities
    {
        internal static void Point3dToGdsPoint(Solvania.Renvevel.Geometry.Point3d pt, double[] ptOut)
        {
            // A null or wrong-sized output array is skipped without error, so the caller's array
            // stays unchanged; a two-element array, for example, gets no values.
            if (ptOut == null)
                return;

            if(ptOut.Length != 3)
                return;

            ptOut[0] = pt.X;
            ptOut[1] = pt.Y;
            ptOut[2] = pt.Z;
        }

        // Converts a GDS entity name to a .NET object ID.
        //
        internal static Solvania.Renvevel.DatabaseServices.ObjectId GdsNameToObjectId(long[] ename)
        {
            // The native id is filled from the two-long entity name, and its old-id value becomes
            // the pointer wrapped by the managed ObjectId.
            GcDbObjectId gcObjIds = new GcDbObjectId();
            pribemex.gcdbGetObjectId(gcObjIds, ename);
            return new Solvania.Renvevel.DatabaseServices.ObjectId(new IntPtr(gcObjIds.asOldId()));
        }

        // Converts a .NET ObjectId[] array to a GDS selection set.
        //
        internal static void ObjectIdArrayToSS(Solvania.Renvevel.DatabaseServices.ObjectId[] arr, long[] ss)
        {
            // ss is passed to gcedSSAdd as both the source set and the result, so entities
            // accumulate in the caller's set; an empty array leaves it untouched.
            foreach (var objId in arr)
            {
                long[] ename = new long[2];

                ObjectIdToName(objId, ename);
                pribemex.gcedSSAdd(ename, ss, ss);
            }
        }

        // Converts a GDS format (x, y, z) array to a .NET Point3d.
        //
        internal static Solvania.Renvevel.Geometry.Point3d GdsPointToPoint3d(double[] pt)
        {
            // Only the first three elements are read; a shorter array throws
            // IndexOutOfRangeException.
            return (new Solvania.Renvevel.Geometry.Point3d(pt[0], pt[1], pt[2]));
        }

        // Converts a GDS format (x, y, z) array to a .NET Vector3d.
        //
        internal static Solvania.Renvevel.Geometry.Vector3d GdsPointToVector3d(double[] pt)
        {
            return (new Solvania.Renvevel.Geometry.Vector3d(pt[0], pt[1], pt[2]));
        }

        // Converts a .NET Vector3d to a GDS format (x, y, z) array.
        //
        internal static void Vector3dToGdsPoint(Solvania.Renvevel.Geometry.Vector3d pt, double[] ptOut)
        {
            // Unlike Point3dToGdsPoint there is no length check, so the array must hold at least
            // three elements.
            ptOut[0] = pt.X;
            ptOut[1] = pt.Y;
            ptOut[2] = pt.Z;
        }
        
        // Converts a .NET ObjectId to a GDS entity name.
        //
        internal static void ObjectIdToName(Solvania.Renvevel.DatabaseServices.ObjectId id, long[] ename)
        {
            GcDbObjectId gcObjId = new GcDbObjectId();

            // The native id is built from the managed id's pointer taken as a 64-bit value, the
            // reverse of GdsNameToObjectId.
            gcObjId.setFromOldId(id.OldIdPtr.ToInt64());
            pribemex.gcdbGetGdsName(ename, gcObjId);
        }

        // Converts a GDS transformation matrix (double[16]) into a
        // .NET Matrix3d.
        //
        internal static Solvania.Renvevel.Geometry.Matrix3d GdsMatrixToMgd(double[] mat)
        {
            double[] asDblArray = new Double[16];
            
            // Null or wrong-length input is not copied, so Matrix3d is built from sixteen zeros
            // instead of failing.
            if(mat != null && mat.Length == 16)
                mat.CopyTo(asDblArray, 0);

            var rtnMat = new Solvania.Renvevel.Geometry.Matrix3d(asDblArray);

            return rtnMat;
        }

        internal static Solvania.Renvevel.Geometry.Matrix3d GeMatrixToMgd(LordeLioMatrix3d mat)
        {
            double[] doubles = new double[16];
            // The sixteen doubles are read as one contiguous block starting at native element (0,
            // 0), keeping the native element order.
            System.Runtime.InteropServices.Marshal.Copy(mat.getPointerAt(0, 0), doubles, 0, 16);
            var rtnMat = new Solvania.Renvevel.Geometry.Matrix3d(doubles);

            return rtnMat;
        }

        internal static void MgdToGeMatrix(Solvania.Renvevel.Geometry.Matrix3d mat, LordeLioMatrix3d outMatrix)
        {
            var arr = mat.ToArray();
            var ptr = outMatrix.getPointerAt(0, 0);
            // Writes the sixteen values back into the native matrix's storage in place, the
            // reverse of GeMatrixToMgd.
            System.Runtime.InteropServices.Marshal.Copy(arr, 0, ptr, 16);
        }

        // Converts a .NET array of TypedValue objects to a GDS resbuf object.
        //
        internal static resbuf TypedValuesToGdsResbuf(Solvania.Renvevel.DatabaseServices.TypedValue[] arr)
        {
            var ptr = Solvania.Renvevel.Runtime.Marshaler.TypedValuesToResbuf(arr);
            // A zero pointer from the marshaler comes back as a null resbuf, not as a wrapper
            // around nothing.
            if (ptr == IntPtr.Zero)
                return null;

            return new resbuf(ptr, false);
        }

        // Converts a .NET array of Point3d objects to GDS resbuf object.
        //
        internal static resbuf Point3dArrayToGdsResbuf(Solvania.Renvevel.Geometry.Point3dCollection pts)
        {
            resbuf head = null, tail = null, newRb;

            // Builds a singly linked chain, with tail marking the last node so each append is
            // direct; an empty collection returns null.
            for (int i = 0, pcount = pts.Count; i < pcount; i++)
            {
                newRb = pribemex.gcutNewRb(pribemex.RT3DPOINT);
                if (newRb == null)
                {
                    // If a node cannot be allocated, the partial chain built so far is released
                    // and null is returned, so no truncated list escapes.
                    pribemex.gcutRelRb(head);
                    return null;
                }

                var p = pts[i];
                newRb.resval.rpoint = new double[] { p.X, p.Y, p.Z };

                if (head == null)
                {
                    head = tail = newRb;
                }
                else
                {
                    tail.rbnext = newRb;
                    tail = newRb;
                }
            }

            return head;
        }

        internal static PromptStatus translateGrxPromptStatus(Gcad.PromptStatus index)
        {
            PromptStatus status = PromptStatus.OK;
            // RejectedPoint and RejectedObject map to Other, as does any native value not listed
            // here.
            switch (index)
            {
                case Gcad.PromptStatus.Keyword:
                    status = PromptStatus.Keyword;
                    break;
                case Gcad.PromptStatus.RejectedPoint:
                case Gcad.PromptStatus.RejectedObject:
                    status = PromptStatus.Other;
                    break;
                case Gcad.PromptStatus.Cancel:
                    status = PromptStatus.Cancel;
                    break;
                case Gcad.PromptStatus.Error:
                    status = PromptStatus.Error;
                    break;
                case Gcad.PromptStatus.None:
                    status = PromptStatus.None;
                    break;
                case Gcad.PromptStatus.OK:
                    status = PromptStatus.OK;
                    break;

                default:
                    status = PromptStatus.Other;
                    break;
            }
            return status;
        }
        internal static PromptStatus translateReturnCode(int code)
        {
            // The int is cast straight to the native enum, so a code with no matching case reaches
            // the default and yields Other.
            return translateGrxPromptStatus((Gcad.PromptStatus)code);
        }
    }
}
