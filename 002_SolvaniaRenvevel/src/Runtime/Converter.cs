namespace Solvania.Renvevel.Runtime
{
    /// <summary>
    /// Has only static members. The internal constructor keeps code outside this assembly from
    /// creating instances.
    /// </summary>
    public sealed class Converter
    {
        internal Converter()
        {
        }

        /// <summary>
        /// The short overloads pass the current unit format and a precision of -1 to the full
        /// overload, so both forms give the same result.
        /// </summary>
        public static string AngleToString(double value)
        {
            return AngleToString(value, AngularUnitFormat.Current, -1);
        }

        public static string AngleToString(double value, AngularUnitFormat units, int precision)
        {
            return null;
        }

        public static string DistanceToString(double value)
        {
            return DistanceToString(value, DistanceUnitFormat.Current, -1);
        }

        public static string DistanceToString(
            double value, DistanceUnitFormat units, int precision)
        {
            return null;
        }

        public static string RawAngleToString(double value)
        {
            return RawAngleToString(value, AngularUnitFormat.Current, -1);
        }

        public static string RawAngleToString(double value, AngularUnitFormat units, int precision)
        {
            return string.Empty;
        }

        /// <summary>
        /// The parsing overloads likewise use the current unit format when none is given.
        /// </summary>
        public static double StringToAngle(string value)
        {
            return StringToAngle(value, AngularUnitFormat.Current);
        }

        public static double StringToAngle(string value, AngularUnitFormat units)
        {
            return 0.0;
        }

        public static double StringToDistance(string value)
        {
            return StringToDistance(value, DistanceUnitFormat.Current);
        }

        public static double StringToDistance(string value, DistanceUnitFormat units)
        {
            return 0.0;
        }

        public static double StringToRawAngle(string value)
        {
            return StringToRawAngle(value, AngularUnitFormat.Current);
        }

        public static double StringToRawAngle(string value, AngularUnitFormat units)
        {
            return 0.0;
        }
    }
}
