using System;

namespace DataStructure
{
    /// <summary>
    /// The state a tracker reports with a location: the raw state hex text, the eight inputs,
    /// the alarm code and the analog voltage.
    /// </summary>
    public class ClsDeviceState
    {
        private string m_trackerState;
        private bool m_input1;
        private bool m_input2;
        private bool m_input3;
        private bool m_input4;
        private bool m_input5;
        private bool m_input6;
        private bool m_input7;
        private bool m_input8;
        private byte m_alarm;
        private double m_voltage1;

        /// <summary>
        /// the state as hex text, e.g. "05"
        /// </summary>
        public string TrackerState { get => m_trackerState; set => m_trackerState = value; }
        /// <summary>
        /// input 1 (bit 0 of the state)
        /// </summary>
        public bool Input1 { get => m_input1; set => m_input1 = value; }
        /// <summary>
        /// input 2 (bit 1 of the state)
        /// </summary>
        public bool Input2 { get => m_input2; set => m_input2 = value; }
        /// <summary>
        /// input 3 (bit 2 of the state)
        /// </summary>
        public bool Input3 { get => m_input3; set => m_input3 = value; }
        /// <summary>
        /// input 4 (bit 3 of the state)
        /// </summary>
        public bool Input4 { get => m_input4; set => m_input4 = value; }
        /// <summary>
        /// input 5 (bit 4 of the state)
        /// </summary>
        public bool Input5 { get => m_input5; set => m_input5 = value; }
        /// <summary>
        /// input 6 (bit 5 of the state)
        /// </summary>
        public bool Input6 { get => m_input6; set => m_input6 = value; }
        /// <summary>
        /// input 7 (bit 6 of the state)
        /// </summary>
        public bool Input7 { get => m_input7; set => m_input7 = value; }
        /// <summary>
        /// input 8 (bit 7 of the state)
        /// </summary>
        public bool Input8 { get => m_input8; set => m_input8 = value; }
        /// <summary>
        /// the alarm code, see EnumAlarm
        /// </summary>
        public byte Alarm { get => m_alarm; set => m_alarm = value; }
        /// <summary>
        /// the analog input voltage in volts
        /// </summary>
        public double Voltage1 { get => m_voltage1; set => m_voltage1 = value; }
    }
}
