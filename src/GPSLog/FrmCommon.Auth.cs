/*
 * Mirrors configuration already held in Program's global objects onto the form's controls and
 * decodes geo-fence records into both the globals and the tabpanAuth panel. The three load methods
 * read the per-event flags of Program.g_GPRSAuth, Program.g_BuzzerAuth and Program.g_PhotoAuth and
 * copy each one into its checkbox, skipping any checkbox field that is null. EventCFGToControls
 * unpacks one event's EVENTCFG, including bitmasks for SMS and call targets, into controls the
 * caller passes in. addGeoFence turns a raw byte record into a ClsGeoFence in Program.g_GeoFence
 * and, for a non-zero position, adds a row for it to tabpanAuth, using the form's isSyncByUser,
 * isFirstSync and currentTalRowCount fields. These methods only read the globals, so they show
 * whatever values those objects hold when called.
 */
using System;
using System.Windows.Forms;
using GPSLog.SerialPort;

namespace GPSLog
{
    public partial class FrmCommon : System.Windows.Forms.Form
    {
        /// <summary>
        /// Pushes every GPRS report flag from Program.g_GPRSAuth into its checkbox, one assignment
        /// per box. The method writes only to the UI and never back to g_GPRSAuth, so calling it
        /// again just re-syncs the boxes. Setting Checked raises CheckedChanged whenever the value
        /// actually changes, so any handlers on these boxes run during the load.
        /// </summary>
        private void loadGPRSAuth()
        {
            // Each assignment is guarded by a null test, so a box field that was never set is
            // passed over instead of throwing, and the remaining boxes are still filled.
            if (_chkGPRSSOSAlarm != null) _chkGPRSSOSAlarm.Checked = Program.g_GPRSAuth.SOS_Enable;
            if (_chkGPRSInput2Active != null) _chkGPRSInput2Active.Checked = Program.g_GPRSAuth.In2_Enable;
            if (_chkGPRSInput3Active != null) _chkGPRSInput3Active.Checked = Program.g_GPRSAuth.In3_Enable;
            if (_chkGPRSInput4Active != null) _chkGPRSInput4Active.Checked = Program.g_GPRSAuth.In4_Enable;
            if (_chkGPRSInput5Active != null) _chkGPRSInput5Active.Checked = Program.g_GPRSAuth.In5_Enable;
            if (_chkGPRSInput1Inactive != null) _chkGPRSInput1Inactive.Checked = Program.g_GPRSAuth.In1_Inac_Enable;
            if (_chkGPRSInput2Inactive != null) _chkGPRSInput2Inactive.Checked = Program.g_GPRSAuth.In2_Inac_Enable;
            if (_chkGPRSInput3Inactive != null) _chkGPRSInput3Inactive.Checked = Program.g_GPRSAuth.In3_Inac_Enable;
            if (_chkGPRSInput4Inactive != null) _chkGPRSInput4Inactive.Checked = Program.g_GPRSAuth.In4_Inac_Enable;
            if (_chkGPRSInput5Inactive != null) _chkGPRSInput5Inactive.Checked = Program.g_GPRSAuth.In5_Inac_Enable;
            if (_chkGPRSLowBattery != null) _chkGPRSLowBattery.Checked = Program.g_GPRSAuth.Low_Battery_Enable;
            if (_chkGPRSLowExtPower != null) _chkGPRSLowExtPower.Checked = Program.g_GPRSAuth.Low_External_Power_Enable;
            if (_chkGPRSSpeeding != null) _chkGPRSSpeeding.Checked = Program.g_GPRSAuth.Speeding_Enable;
            if (_chkGPRSEnterGeoFence != null) _chkGPRSEnterGeoFence.Checked = Program.g_GPRSAuth.Enter_Geo_Fence_Enable;
            if (_chkGPRSExitGeoFence != null) _chkGPRSExitGeoFence.Checked = Program.g_GPRSAuth.Exit_Geo_Fence_Enable;
            if (_chkGPRSExtPowerOn != null) _chkGPRSExtPowerOn.Checked = Program.g_GPRSAuth.External_Power_On_Enable;
            if (_chkGPRSExtPowerOff != null) _chkGPRSExtPowerOff.Checked = Program.g_GPRSAuth.External_Power_Off_Enable;
            if (_chkGPRSEnterGPSBlind != null) _chkGPRSEnterGPSBlind.Checked = Program.g_GPRSAuth.No_GPS_Signal_Enable;
            if (_chkGPRSExitGPSBlind != null) _chkGPRSExitGPSBlind.Checked = Program.g_GPRSAuth.Get_GPS_Signal_Enable;
            if (_chkGPRSGPSAntennaCut != null) _chkGPRSGPSAntennaCut.Checked = Program.g_GPRSAuth.GPS_Antenna_Cut_Enable;
            if (_chkGPRSReboot != null) _chkGPRSReboot.Checked = Program.g_GPRSAuth.Device_Reboot_Enable;
            if (_chkGPRSHeartbeat != null) _chkGPRSHeartbeat.Checked = Program.g_GPRSAuth.Heartbeat_Report_Enable;
            if (_chkGPRSHeadingChange != null) _chkGPRSHeadingChange.Checked = Program.g_GPRSAuth.Heading_Change_Report_Enable;
            if (_chkGPRSDistance != null) _chkGPRSDistance.Checked = Program.g_GPRSAuth.Distance_Interval_Report_Enable;
            if (_chkGPRSTowAlarm != null) _chkGPRSTowAlarm.Checked = Program.g_GPRSAuth.Tow_Alarm_Enable;
            if (_chkGPRSGSMJamming != null) _chkGPRSGSMJamming.Checked = Program.g_GPRSAuth.GSM_Jammed_Enable;
            if (_chkGPRSGSMNOJamming != null) _chkGPRSGSMNOJamming.Checked = Program.g_GPRSAuth.GSM_No_Jamming_Enable;
            if (_chkGPRSPowerOff != null) _chkGPRSPowerOff.Checked = Program.g_GPRSAuth.Power_Off_Enable;
            if (_chkGPRSInstall != null) _chkGPRSInstall.Checked = Program.g_GPRSAuth.Install_Enable;
            if (_chkGPRSDropOff != null) _chkGPRSDropOff.Checked = Program.g_GPRSAuth.Drop_Off_Enable;
            if (_chkGPRSStill != null) _chkGPRSStill.Checked = Program.g_GPRSAuth.Still_Enable;
            if (_chkGPRSMove != null) _chkGPRSMove.Checked = Program.g_GPRSAuth.Move_Enable;
            if (_chkGPRSTotalDrive10H != null) _chkGPRSTotalDrive10H.Checked = Program.g_GPRSAuth.TotalDrive10H;
            if (_chkGPRSSpeeding30S != null) _chkGPRSSpeeding30S.Checked = Program.g_GPRSAuth.SpeedingOver30S;
            if (_chkGPRSRFID != null) _chkGPRSRFID.Checked = Program.g_GPRSAuth.RFID_Enable;
            if (_chkGPRSHighTemperature != null) _chkGPRSHighTemperature.Checked = Program.g_GPRSAuth.HighTemperature;
            if (_chkGPRSLowTemperature != null) _chkGPRSLowTemperature.Checked = Program.g_GPRSAuth.LowTemperature;
            if (_chkGPRSHighFuel != null) _chkGPRSHighFuel.Checked = Program.g_GPRSAuth.HighFuel;
            // For most devices this LowFuel value is what the box keeps. On the TC68CN and TC68EN
            // device types the block further down assigns the same box again.
            if (_chkGPRSLowFuel != null) _chkGPRSLowFuel.Checked = Program.g_GPRSAuth.LowFuel;
            if (_chkGPRSEnterSleep != null) _chkGPRSEnterSleep.Checked = Program.g_GPRSAuth.Enter_Sleep_Enable;
            if (_chkGPRSExitSleep != null) _chkGPRSExitSleep.Checked = Program.g_GPRSAuth.Exit_Sleep_Enable;
            if (_chkGPRSOilSteal != null) _chkGPRSOilSteal.Checked = Program.g_GPRSAuth.OilSteal;
            if (_chkGPRSArm != null) _chkGPRSArm.Checked = Program.g_GPRSAuth.Arm;
            if (_chkGPRSDisarm != null) _chkGPRSDisarm.Checked = Program.g_GPRSAuth.Disarm;
            if (_chkGPRSSteal != null) _chkGPRSSteal.Checked = Program.g_GPRSAuth.Stealing;
            if (_chkGPRSSlowDownAcc != null) _chkGPRSSlowDownAcc.Checked = Program.g_GPRSAuth.Slow_Down_Acceleration_Alarm;
            if (_chkGPRSHardAcc != null) _chkGPRSHardAcc.Checked = Program.g_GPRSAuth.Hard_Acceleration_Alarm;
            if (_chkGPRSEngineOverRPM != null) _chkGPRSEngineOverRPM.Checked = Program.g_GPRSAuth.Engine_Over_Max_RPM;
            if (_chkGPRSEngineOverRPMBack != null) _chkGPRSEngineOverRPMBack.Checked = Program.g_GPRSAuth.Engine_Over_Max_RPM_Back;
            if (_chkGPRSParkingNotTurnOff != null) _chkGPRSParkingNotTurnOff.Checked = Program.g_GPRSAuth.Parking_Not_Turn_Off_Alarm;
            if (_chkGPRSParkingNotTurnOffBack != null) _chkGPRSParkingNotTurnOffBack.Checked = Program.g_GPRSAuth.Parking_Not_Turn_Off_Alarm_Back;
            if (_chkGPRSFatigueDriving != null) _chkGPRSFatigueDriving.Checked = Program.g_GPRSAuth.Fatigue_Driving_Alarm;
            if (_chkGPRSFatigueDrivingBack != null) _chkGPRSFatigueDrivingBack.Checked = Program.g_GPRSAuth.Fatigue_Driving_Alarm_Back;
            if (_chkGPRSCoolantTemperature != null) _chkGPRSCoolantTemperature.Checked = Program.g_GPRSAuth.Coolant_Temperature_Alarm;
            if (_chkGPRSSpeedingBack != null) _chkGPRSSpeedingBack.Checked = Program.g_GPRSAuth.Speeding_Alarm_Back;
            if (_chkGPRSMaintenanceReminder != null) _chkGPRSMaintenanceReminder.Checked = Program.g_GPRSAuth.Maintenance_Reminder;
            if (_chkGPRSFaultAlarm != null) _chkGPRSFaultAlarm.Checked = Program.g_GPRSAuth.Fault_Alarm;
            if (_chkGPRSDiagnostic != null) _chkGPRSDiagnostic.Checked = Program.g_GPRSAuth.Diagnostic_Alarm;
            if (_chkGPRSReadyState != null) _chkGPRSReadyState.Checked = Program.g_GPRSAuth.Ready_State_Alarm;
            if (_chkGPRSCurrentLocation != null) _chkGPRSCurrentLocation.Checked = Program.g_GPRSAuth.Current_Location_Report_Enable;
            // This check must stay after the LowFuel assignment above. On these two device types
            // the low-fuel box is overwritten with Low_Fuel_Alarm, so it shows that flag and not
            // LowFuel.
            if (Program.g_devicetype == EnumDeviceTypeForMM.TC68CN || Program.g_devicetype == EnumDeviceTypeForMM.TC68EN)
            {
                if (_chkGPRSLowFuel != null) _chkGPRSLowFuel.Checked = Program.g_GPRSAuth.Low_Fuel_Alarm;
            }
            // The ignition, starting and parking boxes are filled last. Each box is set
            // independently, so their position in the sequence does not change the result.
            if (_chkGPRSIgnitionOn != null) _chkGPRSIgnitionOn.Checked = Program.g_GPRSAuth.Ignition_On;
            if (_chkGPRSIgnitionOff != null) _chkGPRSIgnitionOff.Checked = Program.g_GPRSAuth.Ignition_Off;
            if (_chkGPRSStarting != null) _chkGPRSStarting.Checked = Program.g_GPRSAuth.Starting;
            if (_chkGPRSStop != null) _chkGPRSStop.Checked = Program.g_GPRSAuth.Parking;
        }

        /// <summary>
        /// Copies the buzzer flags from Program.g_BuzzerAuth into the _chkBuzzer boxes in the same
        /// way as the GPRS loader, with each null box field skipped. It covers a different set of
        /// events, and this set includes no Input1 active box.
        /// </summary>
        private void loadOBDBuzzerAuth()
        {
            if (_chkBuzzerSOSAlarm != null) _chkBuzzerSOSAlarm.Checked = Program.g_BuzzerAuth.SOS_Enable;
            if (_chkBuzzerInput1Inactive != null) _chkBuzzerInput1Inactive.Checked = Program.g_BuzzerAuth.In1_Inac_Enable;
            if (_chkBuzzerInput2Active != null) _chkBuzzerInput2Active.Checked = Program.g_BuzzerAuth.In2_Enable;
            if (_chkBuzzerInput3Active != null) _chkBuzzerInput3Active.Checked = Program.g_BuzzerAuth.In3_Enable;
            if (_chkBuzzerInput2Inactive != null) _chkBuzzerInput2Inactive.Checked = Program.g_BuzzerAuth.In2_Inac_Enable;
            if (_chkBuzzerInput3Inactive != null) _chkBuzzerInput3Inactive.Checked = Program.g_BuzzerAuth.In3_Inac_Enable;
            if (_chkBuzzerInput4Active != null) _chkBuzzerInput4Active.Checked = Program.g_BuzzerAuth.In4_Enable;
            if (_chkBuzzerInput4Inactive != null) _chkBuzzerInput4Inactive.Checked = Program.g_BuzzerAuth.In4_Inac_Enable;
            if (_chkBuzzerGPSAntennaCut != null) _chkBuzzerGPSAntennaCut.Checked = Program.g_BuzzerAuth.GPS_Antenna_Cut_Enable;
            if (_chkBuzzerLowBattery != null) _chkBuzzerLowBattery.Checked = Program.g_BuzzerAuth.Low_Battery_Enable;
            if (_chkBuzzerLowExtPower != null) _chkBuzzerLowExtPower.Checked = Program.g_BuzzerAuth.Low_External_Power_Enable;
            if (_chkBuzzerSpeeding != null) _chkBuzzerSpeeding.Checked = Program.g_BuzzerAuth.Speeding_Enable;
            if (_chkBuzzerEnterGeoFence != null) _chkBuzzerEnterGeoFence.Checked = Program.g_BuzzerAuth.Enter_Geo_Fence_Enable;
            if (_chkBuzzerExitGeoFence != null) _chkBuzzerExitGeoFence.Checked = Program.g_BuzzerAuth.Exit_Geo_Fence_Enable;
            if (_chkBuzzerExtPowerOn != null) _chkBuzzerExtPowerOn.Checked = Program.g_BuzzerAuth.External_Power_On_Enable;
            if (_chkBuzzerExtPowerOff != null) _chkBuzzerExtPowerOff.Checked = Program.g_BuzzerAuth.External_Power_Off_Enable;
            if (_chkBuzzerEnterGPSBlind != null) _chkBuzzerEnterGPSBlind.Checked = Program.g_BuzzerAuth.No_GPS_Signal_Enable;
            if (_chkBuzzerExitGPSBlind != null) _chkBuzzerExitGPSBlind.Checked = Program.g_BuzzerAuth.Get_GPS_Signal_Enable;
            if (_chkBuzzerEnterSleep != null) _chkBuzzerEnterSleep.Checked = Program.g_BuzzerAuth.Enter_Sleep_Enable;
            if (_chkBuzzerExitSleep != null) _chkBuzzerExitSleep.Checked = Program.g_BuzzerAuth.Exit_Sleep_Enable;
            if (_chkBuzzerDistance != null) _chkBuzzerDistance.Checked = Program.g_BuzzerAuth.Distance_Interval_Report_Enable;
            if (_chkBuzzerReboot != null) _chkBuzzerReboot.Checked = Program.g_BuzzerAuth.Device_Reboot_Enable;
            if (_chkBuzzerTowAlarm != null) _chkBuzzerTowAlarm.Checked = Program.g_BuzzerAuth.Tow_Alarm_Enable;
            if (_chkBuzzerTotalDrive10H != null) _chkBuzzerTotalDrive10H.Checked = Program.g_BuzzerAuth.TotalDrive10H;
            if (_chkBuzzerSpeeding30S != null) _chkBuzzerSpeeding30S.Checked = Program.g_BuzzerAuth.SpeedingOver30S;
            if (_chkBuzzerRFID != null) _chkBuzzerRFID.Checked = Program.g_BuzzerAuth.RFID_Enable;
            if (_chkBuzzerHighTemperature != null) _chkBuzzerHighTemperature.Checked = Program.g_BuzzerAuth.HighTemperature;
            if (_chkBuzzerLowTemperature != null) _chkBuzzerLowTemperature.Checked = Program.g_BuzzerAuth.LowTemperature;
            if (_chkBuzzerHighFuel != null) _chkBuzzerHighFuel.Checked = Program.g_BuzzerAuth.HighFuel;
            // The low-fuel buzzer box is assigned again further down from Low_Fuel_Alarm, and that
            // later assignment has no device-type condition.
            if (_chkBuzzerLowFuel != null) _chkBuzzerLowFuel.Checked = Program.g_BuzzerAuth.LowFuel;
            if (_chkBuzzerArm != null) _chkBuzzerArm.Checked = Program.g_BuzzerAuth.Arm;
            if (_chkBuzzerDisarm != null) _chkBuzzerDisarm.Checked = Program.g_BuzzerAuth.Disarm;
            if (_chkBuzzerSteal != null) _chkBuzzerSteal.Checked = Program.g_BuzzerAuth.Stealing;
            if (_chkBuzzerSlowDownAcc != null) _chkBuzzerSlowDownAcc.Checked = Program.g_BuzzerAuth.Slow_Down_Acceleration_Alarm;
            if (_chkBuzzerHardAcc != null) _chkBuzzerHardAcc.Checked = Program.g_BuzzerAuth.Hard_Acceleration_Alarm;
            if (_chkBuzzerEngineOverRPM != null) _chkBuzzerEngineOverRPM.Checked = Program.g_BuzzerAuth.Engine_Over_Max_RPM;
            if (_chkBuzzerEngineOverRPMBack != null) _chkBuzzerEngineOverRPMBack.Checked = Program.g_BuzzerAuth.Engine_Over_Max_RPM_Back;
            if (_chkBuzzerParkingNotTurnOff != null) _chkBuzzerParkingNotTurnOff.Checked = Program.g_BuzzerAuth.Parking_Not_Turn_Off_Alarm;
            if (_chkBuzzerParkingNotTurnOffBack != null) _chkBuzzerParkingNotTurnOffBack.Checked = Program.g_BuzzerAuth.Parking_Not_Turn_Off_Alarm_Back;
            if (_chkBuzzerFatigueDriving != null) _chkBuzzerFatigueDriving.Checked = Program.g_BuzzerAuth.Fatigue_Driving_Alarm;
            if (_chkBuzzerFatigueDrivingBack != null) _chkBuzzerFatigueDrivingBack.Checked = Program.g_BuzzerAuth.Fatigue_Driving_Alarm_Back;
            if (_chkBuzzerCoolantTemperature != null) _chkBuzzerCoolantTemperature.Checked = Program.g_BuzzerAuth.Coolant_Temperature_Alarm;
            if (_chkBuzzerSpeedingBack != null) _chkBuzzerSpeedingBack.Checked = Program.g_BuzzerAuth.Speeding_Alarm_Back;
            if (_chkBuzzerMaintenanceReminder != null) _chkBuzzerMaintenanceReminder.Checked = Program.g_BuzzerAuth.Maintenance_Reminder;
            if (_chkBuzzerFaultAlarm != null) _chkBuzzerFaultAlarm.Checked = Program.g_BuzzerAuth.Fault_Alarm;
            if (_chkBuzzerDiagnostic != null) _chkBuzzerDiagnostic.Checked = Program.g_BuzzerAuth.Diagnostic_Alarm;
            if (_chkBuzzerReadyState != null) _chkBuzzerReadyState.Checked = Program.g_BuzzerAuth.Ready_State_Alarm;
            // Runs after the LowFuel assignment to the same box for every device type, so after
            // this method returns the box shows Low_Fuel_Alarm.
            if (_chkBuzzerLowFuel != null) _chkBuzzerLowFuel.Checked = Program.g_BuzzerAuth.Low_Fuel_Alarm;
            if (_chkBuzzerIgnitionOn != null) _chkBuzzerIgnitionOn.Checked = Program.g_BuzzerAuth.Ignition_On;
            if (_chkBuzzerIgnitionOff != null) _chkBuzzerIgnitionOff.Checked = Program.g_BuzzerAuth.Ignition_Off;
            if (_chkBuzzerStarting != null) _chkBuzzerStarting.Checked = Program.g_BuzzerAuth.Starting;
            if (_chkBuzzerStop != null) _chkBuzzerStop.Checked = Program.g_BuzzerAuth.Parking;
            // The heartbeat and heading-change boxes come last here but, like every other line,
            // depend on no earlier assignment.
            if (_chkBuzzerHeartbeat != null) _chkBuzzerHeartbeat.Checked = Program.g_BuzzerAuth.Heartbeat_Report_Enable;
            if (_chkBuzzerHeadingChange != null) _chkBuzzerHeadingChange.Checked = Program.g_BuzzerAuth.Heading_Change_Report_Enable;
        }

        /// <summary>
        /// Fills the photo-trigger checkboxes from Program.g_PhotoAuth using the same null-guarded
        /// pattern. The photo set is smaller than the GPRS set and covers only the events listed in
        /// this method.
        /// </summary>
        private void loadPhotoAuth()
        {
            if (_chkPhotoSpeeding != null) _chkPhotoSpeeding.Checked = Program.g_PhotoAuth.Speeding_Enable;
            if (_chkPhotoSOSAlarm != null) _chkPhotoSOSAlarm.Checked = Program.g_PhotoAuth.SOS_Enable;
            if (_chkPhotoInput2Active != null) _chkPhotoInput2Active.Checked = Program.g_PhotoAuth.In2_Enable;
            if (_chkPhotoInput3Active != null) _chkPhotoInput3Active.Checked = Program.g_PhotoAuth.In3_Enable;
            if (_chkPhotoInput4Active != null) _chkPhotoInput4Active.Checked = Program.g_PhotoAuth.In4_Enable;
            if (_chkPhotoInput5Active != null) _chkPhotoInput5Active.Checked = Program.g_PhotoAuth.In5_Enable;
            if (_chkPhotoInput1Inactive != null) _chkPhotoInput1Inactive.Checked = Program.g_PhotoAuth.In1_Inac_Enable;
            if (_chkPhotoInput2Inactive != null) _chkPhotoInput2Inactive.Checked = Program.g_PhotoAuth.In2_Inac_Enable;
            if (_chkPhotoInput3Inactive != null) _chkPhotoInput3Inactive.Checked = Program.g_PhotoAuth.In3_Inac_Enable;
            if (_chkPhotoInput4Inactive != null) _chkPhotoInput4Inactive.Checked = Program.g_PhotoAuth.In4_Inac_Enable;
            if (_chkPhotoInput5Inactive != null) _chkPhotoInput5Inactive.Checked = Program.g_PhotoAuth.In5_Inac_Enable;
            if (_chkPhotoExtPowerOn != null) _chkPhotoExtPowerOn.Checked = Program.g_PhotoAuth.External_Power_On_Enable;
            if (_chkPhotoEnterGeoFence != null) _chkPhotoEnterGeoFence.Checked = Program.g_PhotoAuth.Enter_Geo_Fence_Enable;
            if (_chkPhotoExitGeoFence != null) _chkPhotoExitGeoFence.Checked = Program.g_PhotoAuth.Exit_Geo_Fence_Enable;
            if (_chkPhotoGPSAntennaCut != null) _chkPhotoGPSAntennaCut.Checked = Program.g_PhotoAuth.GPS_Antenna_Cut_Enable;
            if (_chkPhotoGSMJamming != null) _chkPhotoGSMJamming.Checked = Program.g_PhotoAuth.GSM_Jammed_Enable;
            if (_chkPhotoGSMNOJamming != null) _chkPhotoGSMNOJamming.Checked = Program.g_PhotoAuth.GSM_No_Jamming_Enable;
            if (_chkPhotoPowerOff != null) _chkPhotoPowerOff.Checked = Program.g_PhotoAuth.Power_Off_Enable;
            if (_chkPhotoInstall != null) _chkPhotoInstall.Checked = Program.g_PhotoAuth.Install_Enable;
            if (_chkPhotoDropOff != null) _chkPhotoDropOff.Checked = Program.g_PhotoAuth.Drop_Off_Enable;
            if (_chkPhotoStill != null) _chkPhotoStill.Checked = Program.g_PhotoAuth.Still_Enable;
            if (_chkPhotoMove != null) _chkPhotoMove.Checked = Program.g_PhotoAuth.Move_Enable;
            if (_chkPhotoTowAlarm != null) _chkPhotoTowAlarm.Checked = Program.g_PhotoAuth.Tow_Alarm_Enable;
            if (_chkPhotoRFID != null) _chkPhotoRFID.Checked = Program.g_PhotoAuth.RFID_Enable;
            if (_chkPhotoHighTemperature != null) _chkPhotoHighTemperature.Checked = Program.g_PhotoAuth.HighTemperature;
            if (_chkPhotoLowTemperature != null) _chkPhotoLowTemperature.Checked = Program.g_PhotoAuth.LowTemperature;
            if (_chkPhotoHighFuel != null) _chkPhotoHighFuel.Checked = Program.g_PhotoAuth.HighFuel;
            if (_chkPhotoLowFuel != null) _chkPhotoLowFuel.Checked = Program.g_PhotoAuth.LowFuel;
            if (_chkPhotoOilSteal != null) _chkPhotoOilSteal.Checked = Program.g_PhotoAuth.OilSteal;
            if (_chkPhotoArm != null) _chkPhotoArm.Checked = Program.g_PhotoAuth.Arm;
            if (_chkPhotoDisarm != null) _chkPhotoDisarm.Checked = Program.g_PhotoAuth.Disarm;
        }
        /// <summary>
        /// Unpacks a single event's EVENTCFG into controls chosen by the caller, so one method can
        /// serve every event row. Any control argument may be null and is then skipped. The arrays
        /// are read as three slots that match the low three bits of the SMS and call masks.
        /// </summary>
        public void EventCFGToControls(EVENTCFG cfg, TextBox txtSMS, CheckBox[] chkSMSArray, CheckBox chkGPRS, CheckBox chkPhoto, CheckBox chkBuzzer, CheckBox[] chkCallArray)
        {
            try
            {
                // The SMS header text is copied as it stands, with no trimming or length check.
                if (txtSMS != null) txtSMS.Text = cfg.SMS_HEADER;
                if (chkSMSArray != null)
                {
                    // The SMS boxes are written only when all three of the first slots are
                    // non-null. If any of them is null, none of the three is touched.
                    if (chkSMSArray[0] != null && chkSMSArray[1] != null && chkSMSArray[2] != null)
                    {
                        // Each box takes one bit of EVENT_SMS, and any non-zero result counts as
                        // checked. For example, EVENT_SMS = 5 (binary 101) checks boxes 0 and 2
                        // and unchecks box 1. Bits above 0x04 are not shown anywhere.
                        chkSMSArray[0].Checked = Convert.ToBoolean(cfg.PC_OPTION_EVENT.EVENT_SMS & 0x01);
                        chkSMSArray[1].Checked = Convert.ToBoolean(cfg.PC_OPTION_EVENT.EVENT_SMS & 0x02);
                        chkSMSArray[2].Checked = Convert.ToBoolean(cfg.PC_OPTION_EVENT.EVENT_SMS & 0x04);
                    }
                }
                // GPRS, camera and buzzer are plain booleans in PC_OPTION_EVENT, so they map
                // directly onto a checkbox without any masking.
                if (chkGPRS != null) chkGPRS.Checked = cfg.PC_OPTION_EVENT.EVENT_GPRS;
                if (chkPhoto != null) chkPhoto.Checked = cfg.PC_OPTION_EVENT.EVENT_CAMERA;
                if (chkBuzzer != null) chkBuzzer.Checked = cfg.PC_OPTION_EVENT.EVENT_ALARM_BP;
                if (chkCallArray != null)
                {
                    if (chkCallArray[0] != null && chkCallArray[1] != null && chkCallArray[2] != null)
                    {
                        // The call mask uses the same bit-to-slot mapping as SMS. For example,
                        // EVENT_CALL = 2 checks only box 1.
                        chkCallArray[0].Checked = Convert.ToBoolean(cfg.PC_OPTION_EVENT.EVENT_CALL & 0x01);
                        chkCallArray[1].Checked = Convert.ToBoolean(cfg.PC_OPTION_EVENT.EVENT_CALL & 0x02);
                        chkCallArray[2].Checked = Convert.ToBoolean(cfg.PC_OPTION_EVENT.EVENT_CALL & 0x04);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is caught here, including one from an array with fewer than three
                // elements, and its full text is shown in a message box. Controls assigned before
                // the failure keep their new values.
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Decodes one geo-fence record from data and stores it in Program.g_GeoFence at geoindex,
        /// replacing any fence already there. If the position is non-zero, it also adds the fence's
        /// row to tabpanAuth. The record must hold at least 14 bytes, and geoindex must be a valid
        /// index into g_GeoFence.
        /// </summary>
        public void addGeoFence(byte[] data, int geoindex)
        {
            // Layout is suspended so that removing rows and adding the new fence row cause one
            // relayout at the end instead of one for each change.
            tabpanAuth.SuspendLayout();
            // Only on the first fence of a user-started sync is the panel's row count reset to
            // currentTalRowCount and the fence rows taken out, so the fences read back set are laid
            // out again after the event rows. Clearing isFirstSync keeps later fences in the same
            // sync from resetting the rows added before them.
            if (isSyncByUser)
            {
                if (isFirstSync)
                {
                    isFirstSync = false;
                    tabpanAuth.RowCount = currentTalRowCount;
                    removeGeoFenceRows();
                }
            }
            // Record layout: bytes 0-3 hold the longitude and 4-7 the latitude as Int32 values,
            // 8-11 the radius as a UInt32, and bytes 12 and 13 hold the alarm and SMS flags.
            // BitConverter reads these in the machine's byte order.
            int rawLongitude = BitConverter.ToInt32(data, 0);
            int rawLatitude = BitConverter.ToInt32(data, 4);
            // The coordinates are stored in millionths of a degree. For example, a raw value of
            // 113945123 becomes 113.945123 and -22543096 becomes -22.543096.
            double longitude = Convert.ToDouble(rawLongitude) / 1000000;
            double latitude = Convert.ToDouble(rawLatitude) / 1000000;
            // Each coordinate that falls outside its valid range is set to 0 on its own. If only
            // one is out of range, the other stays non-zero, and the fence is still added below.
            if (longitude > 180 || longitude < -180) longitude = 0;
            if (latitude > 90 || latitude < -90) latitude = 0;
            // The format gives at least one integer digit and exactly six decimals. For example,
            // 113.9451 becomes "113.945100".
            string lon = longitude.ToString("##0.000000");
            string lat = latitude.ToString("#0.000000");
            // The radius is copied as an unsigned value with no scaling and no range check.
            uint radius = BitConverter.ToUInt32(data, 8);
            byte bitAlarm = data[12];
            // Bit 0x01 of byte 12 is the enter alarm and bit 0x02 is the exit alarm. For example,
            // a value of 3 sets both, and 2 sets only OutAlarm.
            bool inAlarm = Convert.ToBoolean(bitAlarm & 0x01);
            bool outAlarm = Convert.ToBoolean(bitAlarm & 0x02);
            // Any non-zero byte 13 reads as true.
            bool isSMS = Convert.ToBoolean(data[13]);
            // A fresh ClsGeoFence is created on every call, so no field from an earlier fence at
            // this index carries over.
            Program.g_GeoFence[geoindex] = new DataStructure.ClsGeoFence();
            Program.g_GeoFence[geoindex].Latitude = latitude;
            Program.g_GeoFence[geoindex].Longitude = longitude;
            Program.g_GeoFence[geoindex].InAlarm = inAlarm;
            Program.g_GeoFence[geoindex].OutAlarm = outAlarm;
            // The record carries no name, so each decoded fence starts with an empty, non-Unicode
            // name.
            Program.g_GeoFence[geoindex].isUnicodeName = false;
            Program.g_GeoFence[geoindex].Radius = radius;
            Program.g_GeoFence[geoindex].GeoFenceName = "";
            // A position of exactly (0, 0) is treated as an empty slot. This covers a record that
            // holds zeros and one whose two coordinates both failed the range checks.
            if (longitude != 0 || latitude != 0)
            {
                // The fence is passed to autoAddGeoFence only after its fields are filled, so the
                // row is built from the decoded values.
                autoAddGeoFence(tabpanAuth, Program.g_GeoFence[geoindex], geoindex);
                // Only fences that were given a row are flagged for SMS and GPRS.
                Program.g_GeoFence[geoindex].inSetSMS = true;
                Program.g_GeoFence[geoindex].inSetGPRS = true;
            }
            else
            {
                // Empty slots still get a stored object, with both SMS and GPRS flags cleared, so
                // the entry at this index is never left null after the call.
                Program.g_GeoFence[geoindex].inSetSMS = false;
                Program.g_GeoFence[geoindex].inSetGPRS = false;
            }
            // Resumes layout so tabpanAuth arranges the removed and added rows in one pass.
            tabpanAuth.ResumeLayout();
        }
    }
}
