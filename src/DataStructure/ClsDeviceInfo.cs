using System;

namespace DataStructure
{
    /// <summary>
    /// Alarm type
    /// </summary>
    public enum EnumAlarm
    {
        /// <summary>
        /// These values come from the device alarm codes; ClsAlarmInfo.Code uses the same numbers,
        /// such as 20 for entering a fence, so they must not be renumbered.
        /// </summary>
        NoAlarm = 0,
        SOSButton_Pressed_Input1_Active = 1,
        ButtonB_Pressed_Input2_Active = 2,
        ButtonC_Pressed_Input3_Active = 3,
        Input4_Active = 4,
        Input5_Active = 5,
        SOSButton_Released_Input1_InActive = 9,
        ButtonB_Released_Input2_InActive = 10,
        ButtonC_Released_Input3_InActive = 11,
        Input4_InActive = 12,
        Input5_InActive = 13,
        LowBattery = 17,
        Low_External_Power = 18,
        OverSpeed = 19,
        GeoFenceInAlarm = 20,
        GeoFenceOutAlarm = 21,
        External_Power_On = 22,
        External_Power_Off = 23,
        EnterGPSBlindAlarm = 24,
        ExitGPSBlindAlarm = 25,
        EnterSleep = 26,
        ExitSleep = 27,
        GPS_Antenna_Cut = 28,
        TurnOnAlarm = 29,
        Crashed = 30,
        HeartBeat = 31,
        Veer_report = 32,
        DistanceReport = 33,
        DemondReport = 34,
        IntervalReport = 35,
        Tow = 36,
        RFID = 37,
        DistanceMonite = 40,
        TemperatureHigh = 50,
        TemperatureLow = 51,
        FallDown = 79,
        /// <summary>
        /// 144 and 145 stand apart from the low range; "145" is listed as Input A off in
        /// ClsAlarmInfo.Code.
        /// </summary>
        IgnitionOn2 = 144,
        IgnitionOff2 = 145,
    }

#region - EnumDeviceType for device type -
    /// <summary>
    /// Device Type for used in database
    /// </summary>
    public enum EnumDeviceTypeForDB
    {
        /// <summary>
        /// GT30 Device Type
        /// </summary>
        GT30 = 0,
        /// <summary>
        /// GT30X Device Type
        /// </summary>
        GT30X = 1,
		/// <summary>
        /// GT60 Device Type
        /// </summary>
        GT60 = 2,
        /// <summary>
        /// VT300 Device type
        /// </summary>
        VT300 = 3,
        /// <summary>
        /// VT310 Device type
        /// </summary>
        VT310 = 4,
        /// <summary>
        /// MT80 Device type
        /// </summary>
        MT80 = 5,
    }
#endregion

    /// <summary>
    /// A tracker shown on the map. The map interface takes it as a parameter only; no member is
    /// read yet.
    /// </summary>
    public class ClsDeviceInfo
    {
    }
}
