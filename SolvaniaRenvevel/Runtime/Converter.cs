/*
 * Converts angles and distances to display strings and back. Each conversion goes to a native
 * routine through GcCxxAdapter or pribemex, and each return code is passed to Interop.CheckAds.
 * The one-argument overloads use the Current unit format, and the formatting ones also pass
 * precision -1. Formatting writes into a new GcString and returns its kwszPtr contents. Parsing
 * starts from 0.0 and returns the value the native call writes through ref.
 */
namespace Solvania.Renvevel.Runtime
{
    public sealed class Converter
    {
        /// <summary>
        /// The internal constructor stops code outside the assembly from creating instances. All
        /// public members are static.
        /// </summary>
        internal Converter()
        {
        }

        public static string AngleToString(double value)
        {
            return AngleToString(value, AngularUnitFormat.Current, -1);
        }

        public static string AngleToString(double value, AngularUnitFormat units, int precision)
        {
            GcString text = new GcString();
            // The unit enum is cast to int for the native call. Unlike the distance and raw-angle
            // formatters, this call passes no trailing size argument.
            Interop.CheckAds(GcCxxAdapter.gcdbAngToSEx(value, (int)units, precision, text));
            return text.kwszPtr();
        }

        public static string DistanceToString(double value)
        {
            return DistanceToString(value, DistanceUnitFormat.Current, -1);
        }

        public static string DistanceToString(
            double value, DistanceUnitFormat units, int precision)
        {
            GcString text = new GcString();
            // The trailing 64u passed here is also passed by RawAngleToString, but not by
            // AngleToString.
            Interop.CheckAds(GcCxxAdapter.gcdbRToSEx(value, (int)units, precision, text, 64u));
            return text.kwszPtr();
        }

        public static string RawAngleToString(double value)
        {
            return RawAngleToString(value, AngularUnitFormat.Current, -1);
        }

        public static string RawAngleToString(double value, AngularUnitFormat units, int precision)
        {
            GcString text = new GcString();
            Interop.CheckAds(GcCxxAdapter.gcdbRawAngToSEx(value, (int)units, precision, text, 64u));
            return text.kwszPtr();
        }

        public static double StringToAngle(string value)
        {
            return StringToAngle(value, AngularUnitFormat.Current);
        }

        public static double StringToAngle(string value, AngularUnitFormat units)
        {
            double result = 0.0;
            // The string is passed unchanged, and the native routine writes the parsed angle into
            // result.
            Interop.CheckAds(pribemex.gcdbAngToF(value, (int)units, ref result));
            return result;
        }

        public static double StringToDistance(string value)
        {
            return StringToDistance(value, DistanceUnitFormat.Current);
        }

        public static double StringToDistance(string value, DistanceUnitFormat units)
        {
            double result = 0.0;
            Interop.CheckAds(pribemex.gcdbDisToF(value, (int)units, ref result));
            return result;
        }

        public static double StringToRawAngle(string value)
        {
            return StringToRawAngle(value, AngularUnitFormat.Current);
        }

        public static double StringToRawAngle(string value, AngularUnitFormat units)
        {
            double result = 0.0;
            Interop.CheckAds(pribemex.gcdbRawAngToF(value, (int)units, ref result));
            return result;
        }
    }
}
