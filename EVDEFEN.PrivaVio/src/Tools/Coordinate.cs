/*
 * Holds one point as plain latitude, longitude and altitude values with read-write properties and
 * no checks, so any double, including NaN or values beyond ±90 or ±180 degrees, is stored as
 * given.
 */
using System;

namespace EVDEFEN.PrivaVio.Tools
{
    /// <summary>
    /// Geographic coordinate of a radio modem: latitude and longitude in degrees, altitude in metres.
    /// </summary>
    [Serializable]
    public class Coordinate
    {
        private double latitude;
        private double longitude;
        private double altitude;

        /// <summary>
        /// Leaves latitude, longitude and altitude at 0.0 until the properties are set.
        /// </summary>
        public Coordinate()
        {
        }

        /// <summary>
        /// Stores the three values unchanged, in the order latitude, longitude, altitude.
        /// </summary>
        public Coordinate(double latitude, double longitude, double altitude)
        {
            this.latitude = latitude;
            this.longitude = longitude;
            this.altitude = altitude;
        }

        public double Latitude
        {
            get { return this.latitude; }
            set { this.latitude = value; }
        }

        public double Longitude
        {
            get { return this.longitude; }
            set { this.longitude = value; }
        }

        public double Altitude
        {
            get { return this.altitude; }
            set { this.altitude = value; }
        }
    }
}
