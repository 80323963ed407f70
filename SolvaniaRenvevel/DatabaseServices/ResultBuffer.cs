using System;
using System.Collections.Generic;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Wraps a native resbuf chain. The chain is released as a whole through gcutRelRb when the
    /// wrapper owns it, never node by node by the proxy.
    /// </summary>
    [Wrapper("resbuf")]
    public sealed class ResultBuffer : DisposableWrapper
    {
        internal ResultBuffer(resbuf rb, bool autoDelete)
            : base(rb, autoDelete)
        {
            rb?.setIsCMemOwn(false);
        }

        internal static ResultBuffer Create(IntPtr rb, bool autoDelete)
        {
            return rb == IntPtr.Zero ? null : new ResultBuffer(new resbuf(rb, false), autoDelete);
        }

        internal resbuf GetImpObj()
        {
            return m_imp as resbuf;
        }

        protected override void DeleteUnmanagedObject()
        {
            resbuf rb = GetImpObj();
            if (AutoDelete && rb != null && rb.getGcIntPtr() != IntPtr.Zero)
            {
                rb.setIsCMemOwn(false);
                pribemex.gcutRelRb(rb);
            }
        }

        /// <summary>
        /// One TypedValue per node of the chain, in chain order. The value is read as the engine
        /// types the node's code: reals, 16- and 32-bit integers, text and handles, points and
        /// object ids; other kinds (list markers, nil, ...) give a null value.
        /// </summary>
        internal static TypedValue[] ResbufToTypedValues(resbuf rb)
        {
            List<TypedValue> values = new List<TypedValue>();
            for (resbuf node = rb; node != null; node = node.rbnext)
                values.Add(new TypedValue(node.restype, ValueOf(node)));
            return values.ToArray();
        }

        /// <summary>
        /// A new native chain, one node per value with the value's type code; null for no values.
        /// </summary>
        internal static resbuf TypedValuesToResbuf(TypedValue[] values)
        {
            resbuf head = null;
            resbuf tail = null;
            if (values == null)
                return null;
            try
            {
                foreach (TypedValue value in values)
                {
                    resbuf node = NewNode(value.TypeCode, value.Value);
                    if (head == null)
                        head = node;
                    else
                        tail.rbnext = node;
                    tail = node;
                }
            }
            catch
            {
                // A value that cannot be stored frees the nodes made so far.
                pribemex.gcutRelRb(head);
                throw;
            }
            return head;
        }

        /// <summary>
        /// A single node gives its value, a longer chain its TypedValues.
        /// </summary>
        internal static object ResbufToObject(resbuf rb)
        {
            if (rb.rbnext == null)
                return ValueOf(rb);
            return ResbufToTypedValues(rb);
        }

        /// <summary>
        /// Converts a command argument or a list: a ResultBuffer or TypedValue[] gives a chain, a
        /// TypedValue one node with its code, a string, double, short, int, point or ObjectId one
        /// node of the matching result type. Anything else gives null.
        /// </summary>
        internal static resbuf ObjectToResbuf(object o)
        {
            switch (o)
            {
                case ResultBuffer buffer:
                    return TypedValuesToResbuf(ResbufToTypedValues(buffer.GetImpObj()));
                case TypedValue[] values:
                    return TypedValuesToResbuf(values);
                case TypedValue value:
                    return NewNode(value.TypeCode, value.Value);
                case string _:
                    return NewNode(pribemex.RTSTR, o);
                case double _:
                    return NewNode(pribemex.RTREAL, o);
                case short _:
                    return NewNode(pribemex.RTSHORT, o);
                case int _:
                    return NewNode(pribemex.RTLONG, o);
                case Point3d _:
                    return NewNode(pribemex.RT3DPOINT, o);
                case Point2d _:
                    return NewNode(pribemex.RTPOINT, o);
                case ObjectId _:
                    return NewNode(pribemex.RTENAME, o);
                default:
                    return null;
            }
        }

        // A node holding value, its type code set to code.
        internal static resbuf NewNode(int code, object value)
        {
            resbuf node;
            switch (value)
            {
                case null:
                    node = pribemex.gcutNewRb(code);
                    break;
                case double d:
                    node = GcCxxAdapter.gcutNewRealRb(d);
                    break;
                case short s:
                    node = GcCxxAdapter.gcutNewShortRb(s);
                    break;
                case int i:
                    node = pribemex.gcutNewRb(code);
                    node.resval.rlong = i;
                    break;
                case string text:
                    node = GcCxxAdapter.gcutNewTextRb(text);
                    break;
                case Point3d p:
                    node = GcCxxAdapter.gcutNewPointRb(new double[] { p.X, p.Y, p.Z });
                    break;
                case Point2d p:
                    node = GcCxxAdapter.gcutNewPointRb(new double[] { p.X, p.Y, 0.0 });
                    break;
                case ObjectId id:
                    long[] name = new long[2];
                    Interop.Check(pribemex.gcdbGetGdsName(name, id.GetImpObj()));
                    node = GcCxxAdapter.gcutNewEntNameRb(name);
                    break;
                default:
                    throw new ArgumentException();
            }
            node.restype = (short)code;
            return node;
        }

        // The value of one node, read as the engine types its code.
        private static object ValueOf(resbuf node)
        {
            int code = node.restype;
            if (code == pribemex.RTPOINT)
            {
                double[] p = node.resval.rpoint;
                return new Point2d(p[0], p[1]);
            }
            switch (pribemex.gcdbGroupCodeToType((short)GcCxxAdapter.resbufTypeToDxfCode(code)))
            {
                case GcDb.DwgDataType.kDwgReal:
                    return node.resval.rreal;
                case GcDb.DwgDataType.kDwgInt8:
                case GcDb.DwgDataType.kDwgInt16:
                    return node.resval.rint;
                case GcDb.DwgDataType.kDwgInt32:
                    return node.resval.rlong;
                case GcDb.DwgDataType.kDwgText:
                case GcDb.DwgDataType.kDwgHandle:
                    return node.resval.rstring;
                case GcDb.DwgDataType.kDwg3Real:
                    double[] p = node.resval.rpoint;
                    return new Point3d(p[0], p[1], p[2]);
                case GcDb.DwgDataType.kDwgHardOwnershipId:
                case GcDb.DwgDataType.kDwgSoftOwnershipId:
                case GcDb.DwgDataType.kDwgHardPointerId:
                case GcDb.DwgDataType.kDwgSoftPointerId:
                    GcDbObjectId id = new GcDbObjectId();
                    Interop.Check(pribemex.gcdbGetObjectId(id, node.resval.rlname));
                    return new ObjectId(id);
                default:
                    return null;
            }
        }
    }
}
