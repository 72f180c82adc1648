/*
 * Holds one set of on/off flags for up to 256 numbered events, plus a phone number, for a single
 * authorisation table. Every named property and the integer indexer read and write the same bool
 * array, so a flag set by name can be read back by number and the other way round. A new instance
 * starts with every flag false and an empty phone number.
 */
namespace GPSLog
{
    /// <summary>
    /// One authorisation table (GPRS, SMS, call, photo or buzzer): a flag a event, kept as bits.
    /// Bits 0-127 are the events every model has and pack into the 16-byte block; bits 128-255
    /// are the OBD events, which only the 32-byte block carries.
    /// </summary>
    public class ClsEventAuth
    {
        /// <summary>
        /// Backing store for every flag; each named property below is a fixed index into it. Bits
        /// with no named property stay false unless set through the indexer.
        /// </summary>
        private bool[] m_bits = new bool[256];

        /// <summary>
        /// Starts as an empty string rather than null, so a caller that copies it straight into a
        /// TextBox shows a blank box for an unset phone.
        /// </summary>
        public string Phone_Number = "";

        /// <summary>
        /// Raw access by bit number over the same array the named properties use; for example
        /// this[12] and Speeding_Enable are one value.
        /// </summary>
        public bool this[int bit]
        {
            // No range check of its own: any bit outside 0-255 makes the array access throw
            // IndexOutOfRangeException.
            get { return m_bits[bit]; }
            set { m_bits[bit] = value; }
        }
        /// <summary>
        /// Indices run without gaps from 0 to 54. Moving any of them changes which event the same
        /// stored bit stands for.
        /// </summary>
        public bool SOS_Enable { get { return m_bits[0]; } set { m_bits[0] = value; } }
        public bool In2_Enable { get { return m_bits[1]; } set { m_bits[1] = value; } }
        public bool In3_Enable { get { return m_bits[2]; } set { m_bits[2] = value; } }
        public bool In4_Enable { get { return m_bits[3]; } set { m_bits[3] = value; } }
        public bool In5_Enable { get { return m_bits[4]; } set { m_bits[4] = value; } }
        public bool In1_Inac_Enable { get { return m_bits[5]; } set { m_bits[5] = value; } }
        public bool In2_Inac_Enable { get { return m_bits[6]; } set { m_bits[6] = value; } }
        public bool In3_Inac_Enable { get { return m_bits[7]; } set { m_bits[7] = value; } }
        public bool In4_Inac_Enable { get { return m_bits[8]; } set { m_bits[8] = value; } }
        public bool In5_Inac_Enable { get { return m_bits[9]; } set { m_bits[9] = value; } }
        public bool Low_Battery_Enable { get { return m_bits[10]; } set { m_bits[10] = value; } }
        public bool Low_External_Power_Enable { get { return m_bits[11]; } set { m_bits[11] = value; } }
        public bool Speeding_Enable { get { return m_bits[12]; } set { m_bits[12] = value; } }
        public bool Enter_Geo_Fence_Enable { get { return m_bits[13]; } set { m_bits[13] = value; } }
        public bool Exit_Geo_Fence_Enable { get { return m_bits[14]; } set { m_bits[14] = value; } }
        public bool External_Power_On_Enable { get { return m_bits[15]; } set { m_bits[15] = value; } }
        public bool External_Power_Off_Enable { get { return m_bits[16]; } set { m_bits[16] = value; } }
        public bool No_GPS_Signal_Enable { get { return m_bits[17]; } set { m_bits[17] = value; } }
        public bool Get_GPS_Signal_Enable { get { return m_bits[18]; } set { m_bits[18] = value; } }
        public bool Enter_Sleep_Enable { get { return m_bits[19]; } set { m_bits[19] = value; } }
        public bool Exit_Sleep_Enable { get { return m_bits[20]; } set { m_bits[20] = value; } }
        public bool GPS_Antenna_Cut_Enable { get { return m_bits[21]; } set { m_bits[21] = value; } }
        public bool Device_Reboot_Enable { get { return m_bits[22]; } set { m_bits[22] = value; } }
        public bool Heartbeat_Report_Enable { get { return m_bits[23]; } set { m_bits[23] = value; } }
        public bool Heading_Change_Report_Enable { get { return m_bits[24]; } set { m_bits[24] = value; } }
        public bool Distance_Interval_Report_Enable { get { return m_bits[25]; } set { m_bits[25] = value; } }
        public bool Current_Location_Report_Enable { get { return m_bits[26]; } set { m_bits[26] = value; } }
        public bool Tow_Alarm_Enable { get { return m_bits[27]; } set { m_bits[27] = value; } }
        public bool GSM_Jammed_Enable { get { return m_bits[28]; } set { m_bits[28] = value; } }
        public bool GSM_No_Jamming_Enable { get { return m_bits[29]; } set { m_bits[29] = value; } }
        public bool Power_Off_Enable { get { return m_bits[30]; } set { m_bits[30] = value; } }
        public bool Install_Enable { get { return m_bits[31]; } set { m_bits[31] = value; } }
        public bool Drop_Off_Enable { get { return m_bits[32]; } set { m_bits[32] = value; } }
        public bool Still_Enable { get { return m_bits[33]; } set { m_bits[33] = value; } }
        public bool Move_Enable { get { return m_bits[34]; } set { m_bits[34] = value; } }
        /// <summary>
        /// Of the two loaders, only loadCallAuth reads this bit and the next one; loadSMSAuth shows
        /// neither.
        /// </summary>
        public bool TotalDrive10H { get { return m_bits[35]; } set { m_bits[35] = value; } }
        public bool SpeedingOver30S { get { return m_bits[36]; } set { m_bits[36] = value; } }
        public bool RFID_Enable { get { return m_bits[37]; } set { m_bits[37] = value; } }
        public bool HighTemperature { get { return m_bits[38]; } set { m_bits[38] = value; } }
        public bool LowTemperature { get { return m_bits[39]; } set { m_bits[39] = value; } }
        public bool HighFuel { get { return m_bits[40]; } set { m_bits[40] = value; } }
        public bool LowFuel { get { return m_bits[41]; } set { m_bits[41] = value; } }
        public bool OilSteal { get { return m_bits[42]; } set { m_bits[42] = value; } }
        public bool Arm { get { return m_bits[43]; } set { m_bits[43] = value; } }
        public bool Disarm { get { return m_bits[44]; } set { m_bits[44] = value; } }
        public bool Stealing { get { return m_bits[45]; } set { m_bits[45] = value; } }
        /// <summary>
        /// Bits 46-50 are the per-input call flags; bit 46 is what the SOS call boxes show, as
        /// there is no separate SOS call property.
        /// </summary>
        public bool In1_Call_Enable { get { return m_bits[46]; } set { m_bits[46] = value; } }
        public bool In2_Call_Enable { get { return m_bits[47]; } set { m_bits[47] = value; } }
        public bool In3_Call_Enable { get { return m_bits[48]; } set { m_bits[48] = value; } }
        public bool In4_Call_Enable { get { return m_bits[49]; } set { m_bits[49] = value; } }
        public bool In5_Call_Enable { get { return m_bits[50]; } set { m_bits[50] = value; } }
        public bool Listen_in_Enable { get { return m_bits[51]; } set { m_bits[51] = value; } }
        public bool Auto_Answer_Incoming_Call_Enable { get { return m_bits[52]; } set { m_bits[52] = value; } }
        public bool Reject_Incoming_Call_Enable { get { return m_bits[53]; } set { m_bits[53] = value; } }
        public bool Report_Location_after_Calling_in_Enable { get { return m_bits[54]; } set { m_bits[54] = value; } }
        /// <summary>
        /// Numbering jumps from 54 to 128 here, so bits 55-127 have no named property and can only
        /// be reached through the indexer.
        /// </summary>
        public bool Slow_Down_Acceleration_Alarm { get { return m_bits[128]; } set { m_bits[128] = value; } }
        public bool Hard_Acceleration_Alarm { get { return m_bits[129]; } set { m_bits[129] = value; } }
        public bool Engine_Over_Max_RPM { get { return m_bits[130]; } set { m_bits[130] = value; } }
        public bool Engine_Over_Max_RPM_Back { get { return m_bits[131]; } set { m_bits[131] = value; } }
        public bool Parking_Not_Turn_Off_Alarm { get { return m_bits[132]; } set { m_bits[132] = value; } }
        public bool Parking_Not_Turn_Off_Alarm_Back { get { return m_bits[133]; } set { m_bits[133] = value; } }
        public bool Fatigue_Driving_Alarm { get { return m_bits[134]; } set { m_bits[134] = value; } }
        public bool Fatigue_Driving_Alarm_Back { get { return m_bits[135]; } set { m_bits[135] = value; } }
        public bool Coolant_Temperature_Alarm { get { return m_bits[136]; } set { m_bits[136] = value; } }
        public bool Speeding_Alarm_Back { get { return m_bits[137]; } set { m_bits[137] = value; } }
        public bool Maintenance_Reminder { get { return m_bits[138]; } set { m_bits[138] = value; } }
        public bool Fault_Alarm { get { return m_bits[139]; } set { m_bits[139] = value; } }
        public bool Diagnostic_Alarm { get { return m_bits[140]; } set { m_bits[140] = value; } }
        public bool Ready_State_Alarm { get { return m_bits[141]; } set { m_bits[141] = value; } }
        /// <summary>
        /// A separate low-fuel flag from LowFuel at bit 41; the form shows this one instead of bit
        /// 41 only on TC68CN and TC68EN.
        /// </summary>
        public bool Low_Fuel_Alarm { get { return m_bits[142]; } set { m_bits[142] = value; } }
        public bool High_Fuel_Alarm { get { return m_bits[143]; } set { m_bits[143] = value; } }
        public bool Ignition_On { get { return m_bits[144]; } set { m_bits[144] = value; } }
        public bool Ignition_Off { get { return m_bits[145]; } set { m_bits[145] = value; } }
        public bool Starting { get { return m_bits[146]; } set { m_bits[146] = value; } }
        /// <summary>
        /// Parking at bit 147 is the last named flag; the form's stop boxes show it, and bits
        /// 148-255 are reachable only through the indexer.
        /// </summary>
        public bool Parking { get { return m_bits[147]; } set { m_bits[147] = value; } }
    }
}
