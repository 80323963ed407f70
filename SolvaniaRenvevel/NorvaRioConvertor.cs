/*
 * Converts between native date and value types and managed objects. OdDbDateToSystemDate and
 * SystemDateToOdDbDate move date and time parts between GcDbDate and DateTime. oddbOdValueToObject
 * unpacks a GcValue into a boxed managed value by its data type, and oddbObjectToOdValue does the
 * reverse by exact runtime type. Inside a GcValue a date travels as a packed long, so both value
 * methods route through the date helpers and GcCxxAdapter's packed-value calls.
 */
using System;

using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Colors;
using G = Solvania.Renvevel.Geometry;
using Solvania.Renvevel.DatabaseServices;

namespace Solvania.Renvevel
{
    class NorvaRioConvertor
    {
        public static System.DateTime OdDbDateToSystemDate(GcDbDate time)
        {
            Int16 month, day, year;
            // getDate yields month, day and year in that order, and they are reordered for the
            // DateTime constructor. That constructor throws ArgumentOutOfRangeException for any
            // out-of-range part, such as month 0.
            time.getDate(out month, out day, out year);
            return new DateTime(year, month, day,
                time.hour(), time.minute(), time.second(), time.millisecond()
                );
        }

        public static void SystemDateToOdDbDate(System.DateTime input, GcDbDate time)
        {
            // Only whole milliseconds are carried over; any finer ticks of the DateTime are
            // dropped.
            time.setDate(input.Month, input.Day, input.Year);
            time.setTime(input.Hour, input.Minute, input.Second, input.Millisecond);
        }

        public static object oddbOdValueToObject(GcValue pVal)
        {
            GcValue.DataType type = pVal.dataType();
            switch (type)
            {
                // These types have no managed mapping here and give null, the same as kUnknown.
                case GcValue.DataType.kBuffer:
                case GcValue.DataType.kGeneral:
                case GcValue.DataType.kColor:
                case GcValue.DataType.kUnknown:
                    {
                        return null;
                    }
                // kLong unpacks to a boxed Int32, not an Int64.
                case GcValue.DataType.kLong:
                    {
                        Int32 pValue;
                        pVal.get(out pValue);
                        return pValue;
                    }
                case GcValue.DataType.kDouble:
                    {
                        Double pValue;
                        pVal.get(out pValue);
                        return pValue;
                    }
                case GcValue.DataType.kString:
                    {
                        GcString pValue = new GcString();
                        pVal.get(pValue);
                        // The text is read from a fresh GcString that the value fills.
                        return pValue.kwszPtr();
                    }
                case GcValue.DataType.kDate:
                    {
                        long pValue;
                        // The packed long is unpacked into a new GcDbDate and then converted. A
                        // packed value with invalid parts therefore throws from the DateTime
                        // constructor.
                        pVal.get(out pValue);
                        GcDbDate pDate = new GcDbDate();
                        GcCxxAdapter.setDatePackedValue(pDate, pValue);
                        return OdDbDateToSystemDate(pDate);
                    }
                case GcValue.DataType.kPoint:
                    {
                        double px, py;
                        pVal.get(out px, out py);
                        // kPoint gives a Point2d built from x and y; k3dPoint below gives a
                        // Point3d.
                        return new G.Point2d(px, py);
                    }
                case GcValue.DataType.k3dPoint:
                    {
                        double px, py, pz;
                        pVal.get(out px, out py, out pz);
                        return new G.Point3d(px, py, pz);
                    }
                case GcValue.DataType.kObjectId:
                    {
                        GcDbObjectId pObject = new GcDbObjectId();
                        pVal.get(pObject);
                        return new ObjectId(pObject);
                    }
                // A null resbuf gives null rather than an empty ResultBuffer.
                case GcValue.DataType.kResbuf:
                    {
                        resbuf resbuf = null;
                        pVal.get(out resbuf);
                        if (resbuf == null)
                        {
                            return null;
                        }
                        return new ResultBuffer(resbuf, true);
                    }
                default:
                    break;
            }
            return null;
        }

        public static GcValue oddbObjectToOdValue(object pObject)
        {
            // Null input throws ArgumentNullException rather than producing an empty value.
            if (pObject == null)
            {
                throw new ArgumentNullException();
            }
            
            GcValue pVal = new GcValue();

            // Types are matched exactly, and Int16 is widened to int. Any unlisted type, such as
            // Int64, Single or Boolean, falls through and returns the GcValue with nothing set.
            Type pType = pObject.GetType();
            if (pType == typeof(System.Double))
            {
                pVal.set((double)pObject);
            }
            else if (pType == typeof(System.Int16))
            {
                pVal.set((int)(short)pObject);
            }
            else if (pType == typeof(System.Int32))
            {
                pVal.set((int)pObject);
            }
            else if (pType == typeof(System.String))
            {
                pVal.set((string)pObject);
            }
            else if (pType == typeof(Solvania.Renvevel.DatabaseServices.ObjectId))
            {
                Solvania.Renvevel.DatabaseServices.ObjectId pObjId = (Solvania.Renvevel.DatabaseServices.ObjectId)pObject;
                pVal.set(pObjId.GetImpObj());
            }
            else if (pType == typeof(Solvania.Renvevel.Geometry.Point2d))
            {
                Solvania.Renvevel.Geometry.Point2d pPoint = (Solvania.Renvevel.Geometry.Point2d)pObject;
                pVal.set(pPoint.X, pPoint.Y);
            }
            else if (pType == typeof(Solvania.Renvevel.Geometry.Point3d))
            {
                Solvania.Renvevel.Geometry.Point3d pPoint = (Solvania.Renvevel.Geometry.Point3d)pObject;
                pVal.set(pPoint.X, pPoint.Y, pPoint.Z);
            }
            else if (pType == typeof(System.DateTime))
            {
                System.DateTime pCsTime = (System.DateTime)pObject;
                GcDbDate pTime = new GcDbDate();
                SystemDateToOdDbDate(pCsTime, pTime);
                long v = GcCxxAdapter.getDatePackedValue(pTime);
                // A packed date of zero or less returns null instead of a GcValue, so this method
                // can return null even for a non-null DateTime.
                if (v <= 0)
                {
                    return null;
                }
                pVal.set(v);
            }
            else if (pType == typeof(Solvania.Renvevel.DatabaseServices.ResultBuffer))
            {
                Solvania.Renvevel.DatabaseServices.ResultBuffer obj = (Solvania.Renvevel.DatabaseServices.ResultBuffer)pObject;
                // A ResultBuffer passes its wrapped native object.
                pVal.set(obj.GetImpObj());
            }

            return pVal;
        }
    }
}
