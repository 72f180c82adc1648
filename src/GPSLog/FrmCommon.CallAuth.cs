/*
 * Copies the state of the form's checkboxes into device event settings. doCallAuth walks three
 * slots and writes each checkbox's Checked value into the matching flag of the shared
 * Program.g_CallAuth entry for that slot. Code that reads g_CallAuth sees the form's choices only
 * after this has run. getEventCFGFromControls touches no shared state: it builds and returns a new
 * EVENTCFG for one event, packing three per-slot checkboxes into SMS and call bit masks and
 * copying single checkboxes and a text box into the other fields. A null control is skipped in
 * both methods, so its target keeps its earlier or default value.
 */
using System;
using System.Windows.Forms;
using GPSLog.SerialPort;


namespace GPSLog
{
    public partial class FrmCommon : Form
    {
        /// <summary>
        /// Pushes the call checkboxes into Program.g_CallAuth, one row of flags per slot. It
        /// returns nothing and overwrites only those flags whose checkbox exists, so calling it
        /// again is harmless and simply re-applies the current UI state.
        /// </summary>
        private void doCallAuth()
        {
            // Three slots, 0 to 2. Every checkbox array and g_CallAuth are indexed directly by i,
            // so each must exist and hold at least three elements. Only individual entries inside
            // the checkbox arrays may be null.
            for (int i = 0; i < 3; i++)
            {
                // A null checkbox entry means that event has no control for this slot on the
                // current form, and the g_CallAuth flag is left as it was. For example, if
                // _chkTowAlarmCall[1] is null, slot 1's Tow_Alarm_Enable keeps its previous value
                // while slots 0 and 2 are still updated.
                if (_chkTowAlarmCall[i] != null)
                    Program.g_CallAuth[i].Tow_Alarm_Enable = _chkTowAlarmCall[i].Checked;

                if (_chkInput2ActiveCall[i] != null)
                    Program.g_CallAuth[i].In2_Enable = _chkInput2ActiveCall[i].Checked;
                if (_chkInput3ActiveCall[i] != null)
                    Program.g_CallAuth[i].In3_Enable = _chkInput3ActiveCall[i].Checked;
                if (_chkInput4ActiveCall[i] != null)
                    Program.g_CallAuth[i].In4_Enable = _chkInput4ActiveCall[i].Checked;
                if (_chkInput5ActiveCall[i] != null)
                    Program.g_CallAuth[i].In5_Enable = _chkInput5ActiveCall[i].Checked;
                // The inactive group mirrors the active group above, but it starts at input 1,
                // while the active assignments here cover inputs 2 to 5.
                if (_chkInput1InactiveCall[i] != null)
                    Program.g_CallAuth[i].In1_Inac_Enable = _chkInput1InactiveCall[i].Checked;
                if (_chkInput2InactiveCall[i] != null)
                    Program.g_CallAuth[i].In2_Inac_Enable = _chkInput2InactiveCall[i].Checked;
                if (_chkInput3InactiveCall[i] != null)
                    Program.g_CallAuth[i].In3_Inac_Enable = _chkInput3InactiveCall[i].Checked;
                if (_chkInput4InactiveCall[i] != null)
                    Program.g_CallAuth[i].In4_Inac_Enable = _chkInput4InactiveCall[i].Checked;
                if (_chkInput5InactiveCall[i] != null)
                    Program.g_CallAuth[i].In5_Inac_Enable = _chkInput5InactiveCall[i].Checked;
                if (_chkLowBatteryCall[i] != null)
                    Program.g_CallAuth[i].Low_Battery_Enable = _chkLowBatteryCall[i].Checked;
                if (_chkLowExtPowerCall[i] != null)
                    Program.g_CallAuth[i].Low_External_Power_Enable = _chkLowExtPowerCall[i].Checked;
                if (_chkSpeedingCall[i] != null)
                    Program.g_CallAuth[i].Speeding_Enable = _chkSpeedingCall[i].Checked;
                if (_chkEnterGeoFenceCall[i] != null)
                    Program.g_CallAuth[i].Enter_Geo_Fence_Enable = _chkEnterGeoFenceCall[i].Checked;
                if (_chkExitGeoFenceCall[i] != null)
                    Program.g_CallAuth[i].Exit_Geo_Fence_Enable = _chkExitGeoFenceCall[i].Checked;
                if (_chkExtPowerOnCall[i] != null)
                    Program.g_CallAuth[i].External_Power_On_Enable = _chkExtPowerOnCall[i].Checked;
                if (_chkExtPowerOffCall[i] != null)
                    Program.g_CallAuth[i].External_Power_Off_Enable = _chkExtPowerOffCall[i].Checked;
                if (_chkDistanceCall[i] != null)
                    Program.g_CallAuth[i].Distance_Interval_Report_Enable = _chkDistanceCall[i].Checked;
                if (_chkEnterGPSBlindCall[i] != null)
                    Program.g_CallAuth[i].No_GPS_Signal_Enable = _chkEnterGPSBlindCall[i].Checked;
                if (_chkExitGPSBlindCall[i] != null)
                    Program.g_CallAuth[i].Get_GPS_Signal_Enable = _chkExitGPSBlindCall[i].Checked;
                if (_chkEnterSleepCall[i] != null)
                    Program.g_CallAuth[i].Enter_Sleep_Enable = _chkEnterSleepCall[i].Checked;
                // _chkHeartbeat breaks the "...Call" naming used by the other arrays, but it is
                // indexed per slot the same way.
                if (_chkHeartbeat[i] != null)
                    Program.g_CallAuth[i].Heartbeat_Report_Enable = _chkHeartbeat[i].Checked;
                if (_chkExitSleepCall[i] != null)
                    Program.g_CallAuth[i].Exit_Sleep_Enable = _chkExitSleepCall[i].Checked;
                if (_chkGPSAntennaCutCall[i] != null)
                    Program.g_CallAuth[i].GPS_Antenna_Cut_Enable = _chkGPSAntennaCutCall[i].Checked;
                if (_chkRebootCall[i] != null)
                    Program.g_CallAuth[i].Device_Reboot_Enable = _chkRebootCall[i].Checked;
                if (_chkRejectIncomingCallCall[i] != null)
                    Program.g_CallAuth[i].Reject_Incoming_Call_Enable = _chkRejectIncomingCallCall[i].Checked;

                // Tow_Alarm_Enable and Reject_Incoming_Call_Enable are each written by two
                // statements in this loop, both reading the same checkbox, so the final value
                // equals that checkbox either way.
                if (_chkSOSAlarmCall[i] != null)
                    Program.g_CallAuth[i].SOS_Enable = _chkSOSAlarmCall[i].Checked;
                if (_chkTowAlarmCall[i] != null)
                    Program.g_CallAuth[i].Tow_Alarm_Enable = _chkTowAlarmCall[i].Checked;
                // These three flags are plain bool properties without the _Enable suffix, assigned
                // the same way as the rest.
                if (_chkTotalDrive10HCall[i] != null)
                    Program.g_CallAuth[i].TotalDrive10H = _chkTotalDrive10HCall[i].Checked;
                if (_chkSpeeding30SCall[i] != null)
                    Program.g_CallAuth[i].SpeedingOver30S = _chkSpeeding30SCall[i].Checked;
                if (_chkHighTemperatureCall[i] != null)
                    Program.g_CallAuth[i].HighTemperature = _chkHighTemperatureCall[i].Checked;
                if (_chkCurrentLocationCall[i] != null)
                    Program.g_CallAuth[i].Current_Location_Report_Enable = _chkCurrentLocationCall[i].Checked;
                if (_chkLowTemperatureCall[i] != null)
                    Program.g_CallAuth[i].LowTemperature = _chkLowTemperatureCall[i].Checked;

                if (_chkHighFuelCall[i] != null)
                    Program.g_CallAuth[i].HighFuel = _chkHighFuelCall[i].Checked;
                if (_chkLowFuelCall[i] != null)
                    Program.g_CallAuth[i].LowFuel = _chkLowFuelCall[i].Checked;
                if (_chkOilStealCall[i] != null)
                    Program.g_CallAuth[i].OilSteal = _chkOilStealCall[i].Checked;
                if (_chkArmCall[i] != null)
                    Program.g_CallAuth[i].Arm = _chkArmCall[i].Checked;
                if (_chkDisarmCall[i] != null)
                    Program.g_CallAuth[i].Disarm = _chkDisarmCall[i].Checked;
                if (_chkStealCall[i] != null)
                    Program.g_CallAuth[i].Stealing = _chkStealCall[i].Checked;
                if (_chkRFIDCall[i] != null)
                    Program.g_CallAuth[i].RFID_Enable = _chkRFIDCall[i].Checked;
                // The checkbox named for SOS calling sets In1_Call_Enable, which makes it the
                // input-1 member of the In1 to In5 call-enable flags set in the following lines.
                if (_chkCallWhenSOSCall[i] != null)
                    Program.g_CallAuth[i].In1_Call_Enable = _chkCallWhenSOSCall[i].Checked;
                if (_chkPressInput2ToCallCall[i] != null)
                    Program.g_CallAuth[i].In2_Call_Enable = _chkPressInput2ToCallCall[i].Checked;
                if (_chkPressInput3ToCallCall[i] != null)
                    Program.g_CallAuth[i].In3_Call_Enable = _chkPressInput3ToCallCall[i].Checked;
                if (_chkPressInput4ToCallCall[i] != null)
                    Program.g_CallAuth[i].In4_Call_Enable = _chkPressInput4ToCallCall[i].Checked;
                if (_chkPressInput5ToCallCall[i] != null)
                    Program.g_CallAuth[i].In5_Call_Enable = _chkPressInput5ToCallCall[i].Checked;
                if (_chkRejectIncomingCallCall[i] != null)
                    Program.g_CallAuth[i].Reject_Incoming_Call_Enable = _chkRejectIncomingCallCall[i].Checked;
                if (_chkAutoAnswerCallCall[i] != null)
                    Program.g_CallAuth[i].Auto_Answer_Incoming_Call_Enable = _chkAutoAnswerCallCall[i].Checked;
                if (_chkCallForLocationCall[i] != null)
                    Program.g_CallAuth[i].Report_Location_after_Calling_in_Enable = _chkCallForLocationCall[i].Checked;
                if (_chkSlowDownAccCall[i] != null)
                    Program.g_CallAuth[i].Slow_Down_Acceleration_Alarm = _chkSlowDownAccCall[i].Checked;
                if (_chkHardAccCall[i] != null)
                    Program.g_CallAuth[i].Hard_Acceleration_Alarm = _chkHardAccCall[i].Checked;
                if (_chkEngineOverRPMCall[i] != null)
                    Program.g_CallAuth[i].Engine_Over_Max_RPM = _chkEngineOverRPMCall[i].Checked;
                if (_chkEngineOverRPMBackCall[i] != null)
                    Program.g_CallAuth[i].Engine_Over_Max_RPM_Back = _chkEngineOverRPMBackCall[i].Checked;
                if (_chkParkingNotTurnOffCall[i] != null)
                    Program.g_CallAuth[i].Parking_Not_Turn_Off_Alarm = _chkParkingNotTurnOffCall[i].Checked;
                if (_chkParkingNotTurnOffBackCall[i] != null)
                    Program.g_CallAuth[i].Parking_Not_Turn_Off_Alarm_Back = _chkParkingNotTurnOffBackCall[i].Checked;
                if (_chkFatigueDrivingCall[i] != null)
                    Program.g_CallAuth[i].Fatigue_Driving_Alarm = _chkFatigueDrivingCall[i].Checked;
                if (_chkFatigueDrivingBackCall[i] != null)
                    Program.g_CallAuth[i].Fatigue_Driving_Alarm_Back = _chkFatigueDrivingBackCall[i].Checked;
                if (_chkCoolantTemperatureCall[i] != null)
                    Program.g_CallAuth[i].Coolant_Temperature_Alarm = _chkCoolantTemperatureCall[i].Checked;
                if (_chkSpeedingBackCall[i] != null)
                    Program.g_CallAuth[i].Speeding_Alarm_Back = _chkSpeedingBackCall[i].Checked;
                if (_chkMaintenanceReminderCall[i] != null)
                    Program.g_CallAuth[i].Maintenance_Reminder = _chkMaintenanceReminderCall[i].Checked;
                if (_chkGSMJammingCall[i] != null)
                    Program.g_CallAuth[i].GSM_Jammed_Enable = _chkGSMJammingCall[i].Checked;
                if (_chkGSMNOJammingCall[i] != null)
                    Program.g_CallAuth[i].GSM_No_Jamming_Enable = _chkGSMNOJammingCall[i].Checked;
                if (_chkPowerOffCall[i] != null)
                    Program.g_CallAuth[i].Power_Off_Enable = _chkPowerOffCall[i].Checked;


                // The remaining flags continue the same null-guarded one-to-one copy. Each
                // checkbox array maps to a single property, except where noted.
                if (_chkDropOffCall[i] != null)
                    Program.g_CallAuth[i].Drop_Off_Enable = _chkDropOffCall[i].Checked;
                if (_chkInstallCall[i] != null)
                    Program.g_CallAuth[i].Install_Enable = _chkInstallCall[i].Checked;
                if (_chkStillCall[i] != null)
                    Program.g_CallAuth[i].Still_Enable = _chkStillCall[i].Checked;
                if (_chkMoveCall[i] != null)
                    Program.g_CallAuth[i].Move_Enable = _chkMoveCall[i].Checked;
                if (_chkAutoListen_InCall[i] != null)
                    Program.g_CallAuth[i].Listen_in_Enable = _chkAutoListen_InCall[i].Checked;
                if (_chkFaultAlarmCall[i] != null)
                    Program.g_CallAuth[i].Fault_Alarm = _chkFaultAlarmCall[i].Checked;
                if (_chkDiagnosticCall[i] != null)
                    Program.g_CallAuth[i].Diagnostic_Alarm = _chkDiagnosticCall[i].Checked;
                if (_chkReadyStateCall[i] != null)
                    Program.g_CallAuth[i].Ready_State_Alarm = _chkReadyStateCall[i].Checked;
                // _chkLowFuelCall also sets LowFuel above, so LowFuel and Low_Fuel_Alarm always
                // end up with the same value after this method.
                if (_chkLowFuelCall[i] != null)
                    Program.g_CallAuth[i].Low_Fuel_Alarm = _chkLowFuelCall[i].Checked;
                if (_chkIgnitionOnCall[i] != null)
                    Program.g_CallAuth[i].Ignition_On = _chkIgnitionOnCall[i].Checked;
                if (_chkIgnitionOffCall[i] != null)
                    Program.g_CallAuth[i].Ignition_Off = _chkIgnitionOffCall[i].Checked;
                if (_chkStartingCall[i] != null)
                    Program.g_CallAuth[i].Starting = _chkStartingCall[i].Checked;
                // _chkStopCall is stored in the property named Parking.
                if (_chkStopCall[i] != null)
                    Program.g_CallAuth[i].Parking = _chkStopCall[i].Checked;
            }
        }

        /// <summary>
        /// Builds the settings for a single event from its controls: a header text box, three SMS
        /// checkboxes (one per slot), and single checkboxes for GPRS, photo and buzzer. It also
        /// takes three call checkboxes, one per slot. Any argument may be null, and the matching
        /// field is then left at whatever a new EVENTCFG or EVENTPARA holds.
        /// </summary>
        private EVENTCFG getEventCFGFromControls(TextBox txt,
               CheckBox[] chkSMSArray, CheckBox chkgprs, CheckBox chkPhoto, CheckBox chkbuzzer, CheckBox[] chkCallArray)
        {
            // A new object is built on every call, so callers never share one returned
            // configuration.
            EVENTCFG cfg = new EVENTCFG();
            // PC_OPTION_EVENT is assigned before any of its fields, so the writes below always
            // have a target, even when every control argument is null.
            cfg.PC_OPTION_EVENT = new EVENTPARA();

            // The SMS mask is written only when the array and all three of its first entries are
            // present. If any one entry is null, EVENT_SMS is left untouched rather than partly
            // built.
            if (chkSMSArray != null)
                if (chkSMSArray[0] != null && chkSMSArray[1] != null && chkSMSArray[2] != null)
                {
                    // Convert.ToByte(bool) gives 1 or 0, and slot n is shifted into bit n. For
                    // example, slots checked as true, false, true give 1 + 0 + 4 = 5. The sum is
                    // at most 7, so the outer conversion to byte cannot overflow.
                    cfg.PC_OPTION_EVENT.EVENT_SMS = Convert.ToByte(Convert.ToByte(chkSMSArray[0].Checked) + (Convert.ToByte(chkSMSArray[1].Checked) << 1) + (Convert.ToByte(chkSMSArray[2].Checked) << 2));
                }

            // SMS_HEADER takes the text box contents exactly as entered, with no trimming or
            // length check.
            if (txt != null)
                cfg.SMS_HEADER = txt.Text;

            // GPRS, camera and buzzer are single yes/no options per event, not per slot, so they
            // copy one checkbox each.
            if (chkgprs != null)
                cfg.PC_OPTION_EVENT.EVENT_GPRS = chkgprs.Checked;

            if (chkPhoto != null)
                cfg.PC_OPTION_EVENT.EVENT_CAMERA = chkPhoto.Checked;

            if (chkbuzzer != null)
                cfg.PC_OPTION_EVENT.EVENT_ALARM_BP = chkbuzzer.Checked;

            // Same all-three-or-nothing rule as the SMS mask. A null array or any null entry
            // leaves EVENT_CALL unset.
            if (chkCallArray != null)
                if (chkCallArray[0] != null && chkCallArray[1] != null && chkCallArray[2] != null)
                {
                    // This uses the same bit layout as EVENT_SMS. For example, slots false, true,
                    // true give 0 + 2 + 4 = 6, meaning calls go to slots 1 and 2 only.
                    cfg.PC_OPTION_EVENT.EVENT_CALL = Convert.ToByte(Convert.ToByte(chkCallArray[0].Checked) + (Convert.ToByte(chkCallArray[1].Checked) << 1) + (Convert.ToByte(chkCallArray[2].Checked) << 2));
                }

            // The caller owns the returned object. Nothing here stores it in Program or on the
            // form.
            return cfg;
        }


    }
}
