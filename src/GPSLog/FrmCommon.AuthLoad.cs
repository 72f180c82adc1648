/*
 * Copies the three phone slots of Program.g_SMSAuth and Program.g_CallAuth onto the form's
 * authorisation check boxes, and the SMS phone numbers onto their text boxes. Each event has an
 * array of check boxes indexed by phone slot 0-2, and a slot holding null is skipped, so only
 * boxes that were created are touched. Both methods only read the tables through ClsEventAuth's
 * named properties and never write back to them. On TC68CN and TC68EN the low-fuel box is given
 * the second low-fuel flag, which works only because that test runs after the general low-fuel
 * assignment. Both tables and every check box array need at least three entries, or the indexing
 * throws IndexOutOfRangeException.
 */
using System;
using System.Windows.Forms;

namespace GPSLog
{
    public partial class FrmCommon : Form
    {
        /// <summary>
        /// The reverse of doSMSAuth: shows each phone's SMS flags and number from Program.g_SMSAuth
        /// on its boxes, skipping boxes the model does not have.
        /// </summary>
        private void loadSMSAuth()
        {
            // Phone numbers are read from fixed slots before the loop, so Program.g_SMSAuth must
            // already hold three ClsEventAuth objects; a null slot throws NullReferenceException
            // here. An unset phone shows as a blank box, because Phone_Number starts empty.
            txtAuthPhone1.Text = Program.g_SMSAuth[0].Phone_Number;
            txtAuthPhone2.Text = Program.g_SMSAuth[1].Phone_Number;
            txtAuthPhone3.Text = Program.g_SMSAuth[2].Phone_Number;
            // One pass for each phone slot; i selects both the table entry and the matching column
            // of check boxes.
            for (int i = 0; i < 3; i++)
            {
                // The null test is what lets one loader serve every model: a box that was never
                // created has a null slot and keeps no value. Setting Checked raises
                // CheckedChanged only when the value actually changes, so any handler attached to
                // these boxes may run during loading.
                if (_chkTowAlarm[i] != null) _chkTowAlarm[i].Checked = Program.g_SMSAuth[i].Tow_Alarm_Enable;
                if (_chkInput2Active[i] != null) _chkInput2Active[i].Checked = Program.g_SMSAuth[i].In2_Enable;
                if (_chkInput3Active[i] != null) _chkInput3Active[i].Checked = Program.g_SMSAuth[i].In3_Enable;
                if (_chkInput4Active[i] != null) _chkInput4Active[i].Checked = Program.g_SMSAuth[i].In4_Enable;
                if (_chkInput5Active[i] != null) _chkInput5Active[i].Checked = Program.g_SMSAuth[i].In5_Enable;
                if (_chkInput1Inactive[i] != null) _chkInput1Inactive[i].Checked = Program.g_SMSAuth[i].In1_Inac_Enable;
                if (_chkInput2Inactive[i] != null) _chkInput2Inactive[i].Checked = Program.g_SMSAuth[i].In2_Inac_Enable;
                if (_chkInput3Inactive[i] != null) _chkInput3Inactive[i].Checked = Program.g_SMSAuth[i].In3_Inac_Enable;
                if (_chkInput4Inactive[i] != null) _chkInput4Inactive[i].Checked = Program.g_SMSAuth[i].In4_Inac_Enable;
                if (_chkInput5Inactive[i] != null) _chkInput5Inactive[i].Checked = Program.g_SMSAuth[i].In5_Inac_Enable;
                if (_chkLowBattery[i] != null) _chkLowBattery[i].Checked = Program.g_SMSAuth[i].Low_Battery_Enable;
                if (_chkLowExtPower[i] != null) _chkLowExtPower[i].Checked = Program.g_SMSAuth[i].Low_External_Power_Enable;
                if (_chkSpeeding[i] != null) _chkSpeeding[i].Checked = Program.g_SMSAuth[i].Speeding_Enable;
                if (_chkEnterGeoFence[i] != null) _chkEnterGeoFence[i].Checked = Program.g_SMSAuth[i].Enter_Geo_Fence_Enable;
                if (_chkExitGeoFence[i] != null) _chkExitGeoFence[i].Checked = Program.g_SMSAuth[i].Exit_Geo_Fence_Enable;
                if (_chkExtPowerOn[i] != null) _chkExtPowerOn[i].Checked = Program.g_SMSAuth[i].External_Power_On_Enable;
                if (_chkExtPowerOff[i] != null) _chkExtPowerOff[i].Checked = Program.g_SMSAuth[i].External_Power_Off_Enable;
                // Box names do not always match flag names: the distance box shows
                // Distance_Interval_Report_Enable (bit 25), the enter-blind box
                // No_GPS_Signal_Enable (bit 17) and the exit-blind box Get_GPS_Signal_Enable (bit
                // 18).
                if (_chkDistance[i] != null) _chkDistance[i].Checked = Program.g_SMSAuth[i].Distance_Interval_Report_Enable;
                if (_chkEnterGPSBlind[i] != null) _chkEnterGPSBlind[i].Checked = Program.g_SMSAuth[i].No_GPS_Signal_Enable;
                if (_chkExitGPSBlind[i] != null) _chkExitGPSBlind[i].Checked = Program.g_SMSAuth[i].Get_GPS_Signal_Enable;
                if (_chkEnterSleep[i] != null) _chkEnterSleep[i].Checked = Program.g_SMSAuth[i].Enter_Sleep_Enable;
                if (_chkExitSleep[i] != null) _chkExitSleep[i].Checked = Program.g_SMSAuth[i].Exit_Sleep_Enable;
                if (_chkGPSAntennaCut[i] != null) _chkGPSAntennaCut[i].Checked = Program.g_SMSAuth[i].GPS_Antenna_Cut_Enable;
                if (_chkCurrentLocation[i] != null) _chkCurrentLocation[i].Checked = Program.g_SMSAuth[i].Current_Location_Report_Enable;
                if (_chkReboot[i] != null) _chkReboot[i].Checked = Program.g_SMSAuth[i].Device_Reboot_Enable;
                if (_chkRejectIncomingCall[i] != null) _chkRejectIncomingCall[i].Checked = Program.g_SMSAuth[i].Reject_Incoming_Call_Enable;
                if (_chkSOSAlarm[i] != null) _chkSOSAlarm[i].Checked = Program.g_SMSAuth[i].SOS_Enable;
                if (_chkGSMJamming[i] != null) _chkGSMJamming[i].Checked = Program.g_SMSAuth[i].GSM_Jammed_Enable;
                if (_chkGSMNOJamming[i] != null) _chkGSMNOJamming[i].Checked = Program.g_SMSAuth[i].GSM_No_Jamming_Enable;
                if (_chkPowerOff[i] != null) _chkPowerOff[i].Checked = Program.g_SMSAuth[i].Power_Off_Enable;
                if (_chkInstall[i] != null) _chkInstall[i].Checked = Program.g_SMSAuth[i].Install_Enable;
                if (_chkDropOff[i] != null) _chkDropOff[i].Checked = Program.g_SMSAuth[i].Drop_Off_Enable;
                if (_chkStill[i] != null) _chkStill[i].Checked = Program.g_SMSAuth[i].Still_Enable;
                if (_chkMove[i] != null) _chkMove[i].Checked = Program.g_SMSAuth[i].Move_Enable;
                // The auto-listen box shows Listen_in_Enable, bit 51.
                if (_chkAutoListen_In[i] != null) _chkAutoListen_In[i].Checked = Program.g_SMSAuth[i].Listen_in_Enable;
                if (_chkRFID[i] != null) _chkRFID[i].Checked = Program.g_SMSAuth[i].RFID_Enable;
                if (_chkTowAlarm[i] != null) _chkTowAlarm[i].Checked = Program.g_SMSAuth[i].Tow_Alarm_Enable;
                if (_chkHighTemperature[i] != null) _chkHighTemperature[i].Checked = Program.g_SMSAuth[i].HighTemperature;
                if (_chkLowTemperature[i] != null) _chkLowTemperature[i].Checked = Program.g_SMSAuth[i].LowTemperature;
                if (_chkHighFuel[i] != null) _chkHighFuel[i].Checked = Program.g_SMSAuth[i].HighFuel;
                // General low-fuel box from LowFuel, bit 41. On TC68CN and TC68EN the test further
                // down sets the same box again from bit 142, and the later write is the one that
                // stays.
                if (_chkLowFuel[i] != null) _chkLowFuel[i].Checked = Program.g_SMSAuth[i].LowFuel;
                if (_chkOilSteal[i] != null) _chkOilSteal[i].Checked = Program.g_SMSAuth[i].OilSteal;
                if (_chkArm[i] != null) _chkArm[i].Checked = Program.g_SMSAuth[i].Arm;
                if (_chkDisarm[i] != null) _chkDisarm[i].Checked = Program.g_SMSAuth[i].Disarm;
                if (_chkSteal[i] != null) _chkSteal[i].Checked = Program.g_SMSAuth[i].Stealing;
                // The SOS call box shows In1_Call_Enable (bit 46); the next four boxes follow with
                // inputs 2-5 at bits 47-50.
                if (_chkCallWhenSOS[i] != null) _chkCallWhenSOS[i].Checked = Program.g_SMSAuth[i].In1_Call_Enable;
                if (_chkPressInput2ToCall[i] != null) _chkPressInput2ToCall[i].Checked = Program.g_SMSAuth[i].In2_Call_Enable;
                if (_chkPressInput3ToCall[i] != null) _chkPressInput3ToCall[i].Checked = Program.g_SMSAuth[i].In3_Call_Enable;
                if (_chkPressInput4ToCall[i] != null) _chkPressInput4ToCall[i].Checked = Program.g_SMSAuth[i].In4_Call_Enable;
                if (_chkPressInput5ToCall[i] != null) _chkPressInput5ToCall[i].Checked = Program.g_SMSAuth[i].In5_Call_Enable;
                if (_chkRejectIncomingCall[i] != null) _chkRejectIncomingCall[i].Checked = Program.g_SMSAuth[i].Reject_Incoming_Call_Enable;
                if (_chkAutoAnswerCall[i] != null) _chkAutoAnswerCall[i].Checked = Program.g_SMSAuth[i].Auto_Answer_Incoming_Call_Enable;
                if (_chkCallForLocation[i] != null) _chkCallForLocation[i].Checked = Program.g_SMSAuth[i].Report_Location_after_Calling_in_Enable;
                // From here the boxes show the higher flags at bits 128 and up, the OBD events; on
                // models that lack these boxes the slots are null and the lines do nothing.
                if (_chkSlowDownAcc[i] != null) _chkSlowDownAcc[i].Checked = Program.g_SMSAuth[i].Slow_Down_Acceleration_Alarm;
                if (_chkHardAcc[i] != null) _chkHardAcc[i].Checked = Program.g_SMSAuth[i].Hard_Acceleration_Alarm;
                if (_chkEngineOverRPM[i] != null) _chkEngineOverRPM[i].Checked = Program.g_SMSAuth[i].Engine_Over_Max_RPM;
                if (_chkEngineOverRPMBack[i] != null) _chkEngineOverRPMBack[i].Checked = Program.g_SMSAuth[i].Engine_Over_Max_RPM_Back;
                if (_chkParkingNotTurnOff[i] != null) _chkParkingNotTurnOff[i].Checked = Program.g_SMSAuth[i].Parking_Not_Turn_Off_Alarm;
                if (_chkParkingNotTurnOffBack[i] != null) _chkParkingNotTurnOffBack[i].Checked = Program.g_SMSAuth[i].Parking_Not_Turn_Off_Alarm_Back;
                if (_chkFatigueDriving[i] != null) _chkFatigueDriving[i].Checked = Program.g_SMSAuth[i].Fatigue_Driving_Alarm;
                if (_chkFatigueDrivingBack[i] != null) _chkFatigueDrivingBack[i].Checked = Program.g_SMSAuth[i].Fatigue_Driving_Alarm_Back;
                if (_chkCoolantTemperature[i] != null) _chkCoolantTemperature[i].Checked = Program.g_SMSAuth[i].Coolant_Temperature_Alarm;
                if (_chkSpeedingBack[i] != null) _chkSpeedingBack[i].Checked = Program.g_SMSAuth[i].Speeding_Alarm_Back;
                if (_chkMaintenanceReminder[i] != null) _chkMaintenanceReminder[i].Checked = Program.g_SMSAuth[i].Maintenance_Reminder;
                if (_chkFaultAlarm[i] != null) _chkFaultAlarm[i].Checked = Program.g_SMSAuth[i].Fault_Alarm;
                if (_chkDiagnostic[i] != null) _chkDiagnostic[i].Checked = Program.g_SMSAuth[i].Diagnostic_Alarm;
                if (_chkReadyState[i] != null) _chkReadyState[i].Checked = Program.g_SMSAuth[i].Ready_State_Alarm;
                // Must stay after the general low-fuel line above. For example, on a TC68EN with
                // LowFuel false and Low_Fuel_Alarm true, the box first becomes unchecked and then
                // ends up checked. On any other model this step is skipped and the box keeps the
                // bit 41 value.
                if (Program.g_devicetype == EnumDeviceTypeForMM.TC68CN || Program.g_devicetype == EnumDeviceTypeForMM.TC68EN)
                    if (_chkLowFuel[i] != null) _chkLowFuel[i].Checked = Program.g_SMSAuth[i].Low_Fuel_Alarm;
                // Ignition and engine-state boxes use bits 144-147 and are set on every model
                // whose slot is not null.
                if (_chkIgnitionOn[i] != null) _chkIgnitionOn[i].Checked = Program.g_SMSAuth[i].Ignition_On;
                if (_chkIgnitionOff[i] != null) _chkIgnitionOff[i].Checked = Program.g_SMSAuth[i].Ignition_Off;
                if (_chkStarting[i] != null) _chkStarting[i].Checked = Program.g_SMSAuth[i].Starting;
                // The stop box is bound to Parking, bit 147.
                if (_chkStop[i] != null) _chkStop[i].Checked = Program.g_SMSAuth[i].Parking;
                // Heartbeat and heading-change boxes use bits 23 and 24.
                if (_chkHeartbeat[i] != null) _chkHeartbeat[i].Checked = Program.g_SMSAuth[i].Heartbeat_Report_Enable;
                if (_chkHeadingChange[i] != null) _chkHeadingChange[i].Checked = Program.g_SMSAuth[i].Heading_Change_Report_Enable;
            }
        }

        /// <summary>
        /// The reverse of doCallAuth: shows each phone's call flags from Program.g_CallAuth.
        /// </summary>
        private void loadCallAuth()
        {
            // Same pattern as the SMS loop, but for Program.g_CallAuth; no phone numbers are
            // loaded here, so the phone text boxes keep whatever loadSMSAuth put in them.
            for (int i = 0; i < 3; i++)
            {
                // Every call box array needs three slots; a null slot is skipped, and a slot index
                // past the array's end throws.
                if (_chkTowAlarmCall[i] != null) _chkTowAlarmCall[i].Checked = Program.g_CallAuth[i].Tow_Alarm_Enable;
                if (_chkInput2ActiveCall[i] != null) _chkInput2ActiveCall[i].Checked = Program.g_CallAuth[i].In2_Enable;
                if (_chkInput3ActiveCall[i] != null) _chkInput3ActiveCall[i].Checked = Program.g_CallAuth[i].In3_Enable;
                if (_chkInput4ActiveCall[i] != null) _chkInput4ActiveCall[i].Checked = Program.g_CallAuth[i].In4_Enable;
                if (_chkInput5ActiveCall[i] != null) _chkInput5ActiveCall[i].Checked = Program.g_CallAuth[i].In5_Enable;
                if (_chkInput1InactiveCall[i] != null) _chkInput1InactiveCall[i].Checked = Program.g_CallAuth[i].In1_Inac_Enable;
                if (_chkInput2InactiveCall[i] != null) _chkInput2InactiveCall[i].Checked = Program.g_CallAuth[i].In2_Inac_Enable;
                if (_chkInput3InactiveCall[i] != null) _chkInput3InactiveCall[i].Checked = Program.g_CallAuth[i].In3_Inac_Enable;
                if (_chkInput4InactiveCall[i] != null) _chkInput4InactiveCall[i].Checked = Program.g_CallAuth[i].In4_Inac_Enable;
                if (_chkInput5InactiveCall[i] != null) _chkInput5InactiveCall[i].Checked = Program.g_CallAuth[i].In5_Inac_Enable;
                if (_chkLowBatteryCall[i] != null) _chkLowBatteryCall[i].Checked = Program.g_CallAuth[i].Low_Battery_Enable;
                if (_chkLowExtPowerCall[i] != null) _chkLowExtPowerCall[i].Checked = Program.g_CallAuth[i].Low_External_Power_Enable;
                if (_chkSpeedingCall[i] != null) _chkSpeedingCall[i].Checked = Program.g_CallAuth[i].Speeding_Enable;
                if (_chkEnterGeoFenceCall[i] != null) _chkEnterGeoFenceCall[i].Checked = Program.g_CallAuth[i].Enter_Geo_Fence_Enable;
                if (_chkExitGeoFenceCall[i] != null) _chkExitGeoFenceCall[i].Checked = Program.g_CallAuth[i].Exit_Geo_Fence_Enable;
                if (_chkExtPowerOnCall[i] != null) _chkExtPowerOnCall[i].Checked = Program.g_CallAuth[i].External_Power_On_Enable;
                if (_chkExtPowerOffCall[i] != null) _chkExtPowerOffCall[i].Checked = Program.g_CallAuth[i].External_Power_Off_Enable;
                if (_chkDistanceCall[i] != null) _chkDistanceCall[i].Checked = Program.g_CallAuth[i].Distance_Interval_Report_Enable;
                // As in the SMS loop, the blind boxes map to No_GPS_Signal_Enable (bit 17) and
                // Get_GPS_Signal_Enable (bit 18).
                if (_chkEnterGPSBlindCall[i] != null) _chkEnterGPSBlindCall[i].Checked = Program.g_CallAuth[i].No_GPS_Signal_Enable;
                if (_chkExitGPSBlindCall[i] != null) _chkExitGPSBlindCall[i].Checked = Program.g_CallAuth[i].Get_GPS_Signal_Enable;
                if (_chkEnterSleepCall[i] != null) _chkEnterSleepCall[i].Checked = Program.g_CallAuth[i].Enter_Sleep_Enable;
                if (_chkHeartbeat[i] != null) _chkHeartbeat[i].Checked = Program.g_CallAuth[i].Heartbeat_Report_Enable;
                if (_chkExitSleepCall[i] != null) _chkExitSleepCall[i].Checked = Program.g_CallAuth[i].Exit_Sleep_Enable;
                if (_chkGPSAntennaCutCall[i] != null) _chkGPSAntennaCutCall[i].Checked = Program.g_CallAuth[i].GPS_Antenna_Cut_Enable;
                if (_chkRebootCall[i] != null) _chkRebootCall[i].Checked = Program.g_CallAuth[i].Device_Reboot_Enable;
                if (_chkRejectIncomingCallCall[i] != null) _chkRejectIncomingCallCall[i].Checked = Program.g_CallAuth[i].Reject_Incoming_Call_Enable;
                if (_chkSOSAlarmCall[i] != null) _chkSOSAlarmCall[i].Checked = Program.g_CallAuth[i].SOS_Enable;
                if (_chkTowAlarmCall[i] != null) _chkTowAlarmCall[i].Checked = Program.g_CallAuth[i].Tow_Alarm_Enable;
                // These two call-only boxes show TotalDrive10H (bit 35) and SpeedingOver30S (bit
                // 36), which have no matching SMS boxes in the loader above.
                if (_chkTotalDrive10HCall[i] != null) _chkTotalDrive10HCall[i].Checked = Program.g_CallAuth[i].TotalDrive10H;
                if (_chkSpeeding30SCall[i] != null) _chkSpeeding30SCall[i].Checked = Program.g_CallAuth[i].SpeedingOver30S;
                if (_chkHighTemperatureCall[i] != null) _chkHighTemperatureCall[i].Checked = Program.g_CallAuth[i].HighTemperature;
                if (_chkCurrentLocationCall[i] != null) _chkCurrentLocationCall[i].Checked = Program.g_CallAuth[i].Current_Location_Report_Enable;
                if (_chkLowTemperatureCall[i] != null) _chkLowTemperatureCall[i].Checked = Program.g_CallAuth[i].LowTemperature;
                if (_chkHighFuelCall[i] != null) _chkHighFuelCall[i].Checked = Program.g_CallAuth[i].HighFuel;
                // General low-fuel call box from LowFuel, bit 41; on TC68CN and TC68EN the later
                // test replaces it with bit 142.
                if (_chkLowFuelCall[i] != null) _chkLowFuelCall[i].Checked = Program.g_CallAuth[i].LowFuel;
                if (_chkOilStealCall[i] != null) _chkOilStealCall[i].Checked = Program.g_CallAuth[i].OilSteal;
                if (_chkArmCall[i] != null) _chkArmCall[i].Checked = Program.g_CallAuth[i].Arm;
                if (_chkDisarmCall[i] != null) _chkDisarmCall[i].Checked = Program.g_CallAuth[i].Disarm;
                if (_chkStealCall[i] != null) _chkStealCall[i].Checked = Program.g_CallAuth[i].Stealing;
                if (_chkRFIDCall[i] != null) _chkRFIDCall[i].Checked = Program.g_CallAuth[i].RFID_Enable;
                // The SOS call box shows In1_Call_Enable (bit 46), and the press-input boxes after
                // it show bits 47-50 in order.
                if (_chkCallWhenSOSCall[i] != null) _chkCallWhenSOSCall[i].Checked = Program.g_CallAuth[i].In1_Call_Enable;
                if (_chkPressInput2ToCallCall[i] != null) _chkPressInput2ToCallCall[i].Checked = Program.g_CallAuth[i].In2_Call_Enable;
                if (_chkPressInput3ToCallCall[i] != null) _chkPressInput3ToCallCall[i].Checked = Program.g_CallAuth[i].In3_Call_Enable;
                if (_chkPressInput4ToCallCall[i] != null) _chkPressInput4ToCallCall[i].Checked = Program.g_CallAuth[i].In4_Call_Enable;
                if (_chkPressInput5ToCallCall[i] != null) _chkPressInput5ToCallCall[i].Checked = Program.g_CallAuth[i].In5_Call_Enable;
                if (_chkRejectIncomingCallCall[i] != null) _chkRejectIncomingCallCall[i].Checked = Program.g_CallAuth[i].Reject_Incoming_Call_Enable;
                if (_chkAutoAnswerCallCall[i] != null) _chkAutoAnswerCallCall[i].Checked = Program.g_CallAuth[i].Auto_Answer_Incoming_Call_Enable;
                if (_chkCallForLocationCall[i] != null) _chkCallForLocationCall[i].Checked = Program.g_CallAuth[i].Report_Location_after_Calling_in_Enable;
                // Flags at bits 128 and up are loaded from here; on models where these call boxes
                // were not created, each slot is null and the line is skipped.
                if (_chkSlowDownAccCall[i] != null) _chkSlowDownAccCall[i].Checked = Program.g_CallAuth[i].Slow_Down_Acceleration_Alarm;
                if (_chkHardAccCall[i] != null) _chkHardAccCall[i].Checked = Program.g_CallAuth[i].Hard_Acceleration_Alarm;
                if (_chkEngineOverRPMCall[i] != null) _chkEngineOverRPMCall[i].Checked = Program.g_CallAuth[i].Engine_Over_Max_RPM;
                if (_chkEngineOverRPMBackCall[i] != null) _chkEngineOverRPMBackCall[i].Checked = Program.g_CallAuth[i].Engine_Over_Max_RPM_Back;
                if (_chkParkingNotTurnOffCall[i] != null) _chkParkingNotTurnOffCall[i].Checked = Program.g_CallAuth[i].Parking_Not_Turn_Off_Alarm;
                if (_chkParkingNotTurnOffBackCall[i] != null) _chkParkingNotTurnOffBackCall[i].Checked = Program.g_CallAuth[i].Parking_Not_Turn_Off_Alarm_Back;
                if (_chkFatigueDrivingCall[i] != null) _chkFatigueDrivingCall[i].Checked = Program.g_CallAuth[i].Fatigue_Driving_Alarm;
                if (_chkFatigueDrivingBackCall[i] != null) _chkFatigueDrivingBackCall[i].Checked = Program.g_CallAuth[i].Fatigue_Driving_Alarm_Back;
                if (_chkCoolantTemperatureCall[i] != null) _chkCoolantTemperatureCall[i].Checked = Program.g_CallAuth[i].Coolant_Temperature_Alarm;
                if (_chkSpeedingBackCall[i] != null) _chkSpeedingBackCall[i].Checked = Program.g_CallAuth[i].Speeding_Alarm_Back;
                if (_chkMaintenanceReminderCall[i] != null) _chkMaintenanceReminderCall[i].Checked = Program.g_CallAuth[i].Maintenance_Reminder;
                if (_chkGSMJammingCall[i] != null) _chkGSMJammingCall[i].Checked = Program.g_CallAuth[i].GSM_Jammed_Enable;
                if (_chkGSMNOJammingCall[i] != null) _chkGSMNOJammingCall[i].Checked = Program.g_CallAuth[i].GSM_No_Jamming_Enable;
                if (_chkPowerOffCall[i] != null) _chkPowerOffCall[i].Checked = Program.g_CallAuth[i].Power_Off_Enable;
                if (_chkDropOffCall[i] != null) _chkDropOffCall[i].Checked = Program.g_CallAuth[i].Drop_Off_Enable;
                if (_chkInstallCall[i] != null) _chkInstallCall[i].Checked = Program.g_CallAuth[i].Install_Enable;
                if (_chkStillCall[i] != null) _chkStillCall[i].Checked = Program.g_CallAuth[i].Still_Enable;
                if (_chkMoveCall[i] != null) _chkMoveCall[i].Checked = Program.g_CallAuth[i].Move_Enable;
                if (_chkAutoListen_InCall[i] != null) _chkAutoListen_InCall[i].Checked = Program.g_CallAuth[i].Listen_in_Enable;
                if (_chkFaultAlarmCall[i] != null) _chkFaultAlarmCall[i].Checked = Program.g_CallAuth[i].Fault_Alarm;
                if (_chkDiagnosticCall[i] != null) _chkDiagnosticCall[i].Checked = Program.g_CallAuth[i].Diagnostic_Alarm;
                if (_chkReadyStateCall[i] != null) _chkReadyStateCall[i].Checked = Program.g_CallAuth[i].Ready_State_Alarm;
                // Same ordering rule as in the SMS loop: this must run after the general low-fuel
                // call box is set, so that on TC68CN and TC68EN the box ends up showing
                // Low_Fuel_Alarm (bit 142) rather than LowFuel (bit 41).
                if (Program.g_devicetype == EnumDeviceTypeForMM.TC68CN || Program.g_devicetype == EnumDeviceTypeForMM.TC68EN)
                    if (_chkLowFuelCall[i] != null) _chkLowFuelCall[i].Checked = Program.g_CallAuth[i].Low_Fuel_Alarm;
                if (_chkIgnitionOnCall[i] != null) _chkIgnitionOnCall[i].Checked = Program.g_CallAuth[i].Ignition_On;
                if (_chkIgnitionOffCall[i] != null) _chkIgnitionOffCall[i].Checked = Program.g_CallAuth[i].Ignition_Off;
                if (_chkStartingCall[i] != null) _chkStartingCall[i].Checked = Program.g_CallAuth[i].Starting;
                // The stop call box shows Parking, bit 147, matching the SMS stop box.
                if (_chkStopCall[i] != null) _chkStopCall[i].Checked = Program.g_CallAuth[i].Parking;
            }
        }
    }
}
