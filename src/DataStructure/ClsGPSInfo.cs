using System;

namespace DataStructure
{
    /// <summary>
    /// One GPS fix: time, position, speed, altitude and heading. Filled from a binary log record
    /// or from a $GPRMC sentence by ClsGPSTrans.SplitGPRMC.
    /// </summary>
    public class ClsGPSInfo
    {
        private DateTime m_gpsTime;
        private double m_latitude;
        private double m_longitude;
        private ushort m_speed;
        private short m_altitude;
        private short m_direction;

        /// <summary>
        /// the GPS time of the fix
        /// </summary>
        public DateTime GPSTime { get => m_gpsTime; set => m_gpsTime = value; }
        /// <summary>
        /// the latitude in decimal degrees, negative for south
        /// </summary>
        public double Latitude { get => m_latitude; set => m_latitude = value; }
        /// <summary>
        /// the longitude in decimal degrees, negative for west
        /// </summary>
        public double Longitude { get => m_longitude; set => m_longitude = value; }
        /// <summary>
        /// the speed in km/h
        /// </summary>
        public ushort Speed { get => m_speed; set => m_speed = value; }
        /// <summary>
        /// the altitude in metres (the name keeps the original spelling)
        /// </summary>
        public short Alititude { get => m_altitude; set => m_altitude = value; }
        /// <summary>
        /// the heading in degrees from north
        /// </summary>
        public short Direction { get => m_direction; set => m_direction = value; }
    }
}
