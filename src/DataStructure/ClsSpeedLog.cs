using System;

namespace DataStructure
{
    /// <summary>
    /// One speed log entry read from a tracker, with the vehicle and driver of its log header.
    /// </summary>
    public class ClsSpeedLog
    {
        private string m_imei;
        private string m_carNumber;
        private string m_vin;
        private string m_driverName;
        private string m_driverLicense;
        private DateTime m_time;
        private double m_latitude;
        private double m_longitude;
        private bool m_isPulseSpeed;
        private ushort m_speed;
        private ushort m_altitude;
        private ushort m_direction;
        private uint m_odometers;
        private byte m_satilliteNumber;
        private string m_inputOutput;
        private ushort m_ad1;
        private ushort m_ad2;
        private ushort m_ad3;
        private byte m_eventId;

        /// <summary>
        /// the IMEI of tracker
        /// </summary>
        public string IMEI { get => m_imei; set => m_imei = value; }
        /// <summary>
        /// the car number
        /// </summary>
        public string CarNumber { get => m_carNumber; set => m_carNumber = value; }
        /// <summary>
        /// the vehicle identification number
        /// </summary>
        public string VIN { get => m_vin; set => m_vin = value; }
        /// <summary>
        /// the driver name
        /// </summary>
        public string DriverName { get => m_driverName; set => m_driverName = value; }
        /// <summary>
        /// the driver licence
        /// </summary>
        public string DriverLicense { get => m_driverLicense; set => m_driverLicense = value; }
        /// <summary>
        /// the GPS time of entry
        /// </summary>
        public DateTime Time { get => m_time; set => m_time = value; }
        /// <summary>
        /// the latitude in decimal degrees
        /// </summary>
        public double Latitude { get => m_latitude; set => m_latitude = value; }
        /// <summary>
        /// the longitude in decimal degrees
        /// </summary>
        public double Longitude { get => m_longitude; set => m_longitude = value; }
        /// <summary>
        /// true when Speed comes from the pulse sensor
        /// </summary>
        public bool isPulseSpeed { get => m_isPulseSpeed; set => m_isPulseSpeed = value; }
        /// <summary>
        /// the speed
        /// </summary>
        public ushort Speed { get => m_speed; set => m_speed = value; }
        /// <summary>
        /// the altitude
        /// </summary>
        public ushort Altitude { get => m_altitude; set => m_altitude = value; }
        /// <summary>
        /// the heading in degrees
        /// </summary>
        public ushort Direction { get => m_direction; set => m_direction = value; }
        /// <summary>
        /// the total mileage
        /// </summary>
        public uint Odometers { get => m_odometers; set => m_odometers = value; }
        /// <summary>
        /// the number of satellites
        /// </summary>
        public byte SatilliteNumber { get => m_satilliteNumber; set => m_satilliteNumber = value; }
        /// <summary>
        /// the input/output byte as two hex digits
        /// </summary>
        public string InputOutput { get => m_inputOutput; set => m_inputOutput = value; }
        /// <summary>
        /// analog input 1
        /// </summary>
        public ushort AD1 { get => m_ad1; set => m_ad1 = value; }
        /// <summary>
        /// analog input 2
        /// </summary>
        public ushort AD2 { get => m_ad2; set => m_ad2 = value; }
        /// <summary>
        /// analog input 3
        /// </summary>
        public ushort AD3 { get => m_ad3; set => m_ad3 = value; }
        /// <summary>
        /// the event code of entry
        /// </summary>
        public byte EventID { get => m_eventId; set => m_eventId = value; }
    }
}
