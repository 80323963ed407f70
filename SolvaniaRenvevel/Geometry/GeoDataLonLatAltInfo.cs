/*
 * Holds a longitude, latitude and altitude triple as a plain value type, with read-only public
 * properties over fields that only this assembly can change.
 */
namespace Solvania.Renvevel.Geometry
{
    public struct GeoDataLonLatAltInfo
    {
         // Fields
        internal double alt;
        internal double lat;
        internal double lon;
        /// <summary>
        /// Parameters come in the order longitude, latitude, altitude, which is the reverse of the
        /// field declaration order.
        /// </summary>
        public GeoDataLonLatAltInfo(double dbLong, double dbLat, double dbAlt)
        {
            this.lon = dbLong;
            this.lat = dbLat;
            this.alt = dbAlt;
        }

        public double Altitude =>
            this.alt;

        public double Latitude =>
            this.lat;

        public double Longitude =>
            this.lon;
    }

  
}
