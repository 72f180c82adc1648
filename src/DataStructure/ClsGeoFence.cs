using System;

namespace DataStructure
{
    /// <summary>
    /// One circular geo-fence stored in the tracker: centre, radius, alarm flags and name.
    /// </summary>
    public class ClsGeoFence
    {
        private double m_latitude;
        private double m_longitude;
        private uint m_radius;
        private bool m_inAlarm;
        private bool m_outAlarm;
        private string m_geoFenceName;
        private bool m_isUnicodeName;
        private bool m_inSetSMS;
        private bool m_inSetGPRS;

        /// <summary>
        /// the latitude of the centre in decimal degrees
        /// </summary>
        public double Latitude { get => m_latitude; set => m_latitude = value; }
        /// <summary>
        /// the longitude of the centre in decimal degrees
        /// </summary>
        public double Longitude { get => m_longitude; set => m_longitude = value; }
        /// <summary>
        /// the radius
        /// </summary>
        public uint Radius { get => m_radius; set => m_radius = value; }
        /// <summary>
        /// alarm on entering the fence
        /// </summary>
        public bool InAlarm { get => m_inAlarm; set => m_inAlarm = value; }
        /// <summary>
        /// alarm on leaving the fence
        /// </summary>
        public bool OutAlarm { get => m_outAlarm; set => m_outAlarm = value; }
        /// <summary>
        /// the fence name
        /// </summary>
        public string GeoFenceName { get => m_geoFenceName; set => m_geoFenceName = value; }
        /// <summary>
        /// true when the name is stored as Unicode
        /// </summary>
        public bool isUnicodeName { get => m_isUnicodeName; set => m_isUnicodeName = value; }
        /// <summary>
        /// the fence is set for SMS alarms
        /// </summary>
        public bool inSetSMS { get => m_inSetSMS; set => m_inSetSMS = value; }
        /// <summary>
        /// the fence is set for GPRS alarms
        /// </summary>
        public bool inSetGPRS { get => m_inSetGPRS; set => m_inSetGPRS = value; }
    }
}
