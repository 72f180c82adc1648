using System;

namespace DataStructure
{
    /// <summary>
    /// One location record read from a tracker. The constructor creates GpsInfo, so it starts
    /// non-null; DeviceState and OBDInfo start null until a caller sets them.
    /// </summary>
    public class ClsLocationInfo
    {
        private string m_trackerId;
        private string m_snId;
        private string m_imeiId;
        private ClsGPSInfo m_gpsInfo;
        private ClsDeviceState m_deviceState;
        private ClsOBDInfo m_obdInfo;
        private uint m_odometers;
        private byte m_battery;

        /// <summary>
        /// the GPRS ID of tracker
        /// </summary>
        public string TrackerID { get => m_trackerId; set => m_trackerId = value; }
        /// <summary>
        /// the serial number of tracker
        /// </summary>
        public string SNID { get => m_snId; set => m_snId = value; }
        /// <summary>
        /// the IMEI of tracker
        /// </summary>
        public string IMEIID { get => m_imeiId; set => m_imeiId = value; }
        /// <summary>
        /// the GPS fix of this record
        /// </summary>
        public ClsGPSInfo GpsInfo { get => m_gpsInfo; set => m_gpsInfo = value; }
        /// <summary>
        /// the inputs, alarm and voltage of tracker
        /// </summary>
        public ClsDeviceState DeviceState { get => m_deviceState; set => m_deviceState = value; }
        /// <summary>
        /// the OBD values, only set for OBD records
        /// </summary>
        public ClsOBDInfo OBDInfo { get => m_obdInfo; set => m_obdInfo = value; }
        /// <summary>
        /// the total mileage
        /// </summary>
        public uint Odometers { get => m_odometers; set => m_odometers = value; }
        /// <summary>
        /// the battery level
        /// </summary>
        public byte Battery { get => m_battery; set => m_battery = value; }

        /// <summary>
        /// GpsInfo starts as a new object so callers may fill it at once.
        /// </summary>
        public ClsLocationInfo()
        {
            m_gpsInfo = new ClsGPSInfo();
        }
    }
}
