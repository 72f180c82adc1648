/*
 * Copies alarm checkbox states from this settings form into the shared objects
 * Program.g_BuzzerAuth and Program.g_SMSAuth, and turns those objects into byte blocks that are
 * queued as device settings writes. doBuzzerAuth and doSMSAuth only gather UI state into the
 * global objects. Each sendWrite*Auth method first calls its matching do*Auth, serialises the
 * global object, and queues one or two WRITE_SETTINGS commands at fixed offsets through
 * checkAndSendCommand. Program.g_ClsGPSLogCOM.sendCommandInBuffer is called only when sendnow is
 * true, so a caller can queue several blocks and flush once, as btnWriteGPRSAuth_Click does.
 */
using System;
using System.Windows.Forms;

namespace GPSLog
{
    public partial class FrmCommon : System.Windows.Forms.Form
    {
        /// <summary>
        /// Every checkbox is optional. A null field is skipped, and the matching flag in
        /// Program.g_BuzzerAuth keeps the value it already had from an earlier read or call.
        /// Because g_BuzzerAuth is a shared static object, the result depends on its earlier state
        /// and not only on this form. The two geofence flags further down are the only ones set
        /// without a checkbox.
        /// </summary>
        private void doBuzzerAuth()
        {
            if (_chkBuzzerSOSAlarm != null) Program.g_BuzzerAuth.SOS_Enable = _chkBuzzerSOSAlarm.Checked;
            // Input 1 has only an inactive flag in this method, and inputs 2 to 4 have both an
            // active and an inactive flag. No input-5 buzzer flag is set here.
            if (_chkBuzzerInput1Inactive != null) Program.g_BuzzerAuth.In1_Inac_Enable = _chkBuzzerInput1Inactive.Checked;
            if (_chkBuzzerInput2Active != null) Program.g_BuzzerAuth.In2_Enable = _chkBuzzerInput2Active.Checked;
            if (_chkBuzzerInput3Active != null) Program.g_BuzzerAuth.In3_Enable = _chkBuzzerInput3Active.Checked;
            if (_chkBuzzerInput2Inactive != null) Program.g_BuzzerAuth.In2_Inac_Enable = _chkBuzzerInput2Inactive.Checked;
            if (_chkBuzzerInput3Inactive != null) Program.g_BuzzerAuth.In3_Inac_Enable = _chkBuzzerInput3Inactive.Checked;
            if (_chkBuzzerInput4Active != null) Program.g_BuzzerAuth.In4_Enable = _chkBuzzerInput4Active.Checked;
            if (_chkBuzzerInput4Inactive != null) Program.g_BuzzerAuth.In4_Inac_Enable = _chkBuzzerInput4Inactive.Checked;
            if (_chkBuzzerGPSAntennaCut != null) Program.g_BuzzerAuth.GPS_Antenna_Cut_Enable = _chkBuzzerGPSAntennaCut.Checked;
            if (_chkBuzzerRFID != null) Program.g_BuzzerAuth.RFID_Enable = _chkBuzzerRFID.Checked;
            if (_chkBuzzerLowBattery != null) Program.g_BuzzerAuth.Low_Battery_Enable = _chkBuzzerLowBattery.Checked;
            if (_chkBuzzerSpeeding != null) Program.g_BuzzerAuth.Speeding_Enable = _chkBuzzerSpeeding.Checked;
            // Entering a GPS blind area maps to No_GPS_Signal_Enable and leaving it maps to
            // Get_GPS_Signal_Enable, so the checkbox names and flag names differ here.
            if (_chkBuzzerEnterGPSBlind != null) Program.g_BuzzerAuth.No_GPS_Signal_Enable = _chkBuzzerEnterGPSBlind.Checked;
            if (_chkBuzzerExitGPSBlind != null) Program.g_BuzzerAuth.Get_GPS_Signal_Enable = _chkBuzzerExitGPSBlind.Checked;
            if (_chkBuzzerEnterSleep != null) Program.g_BuzzerAuth.Enter_Sleep_Enable = _chkBuzzerEnterSleep.Checked;
            if (_chkBuzzerExitSleep != null) Program.g_BuzzerAuth.Exit_Sleep_Enable = _chkBuzzerExitSleep.Checked;
            // Both geofence flags start as true, and the two geofence lines below overwrite them
            // only when their checkbox exists. A form without those checkboxes therefore always
            // sends the geofence buzzer flags as enabled. Keep these two lines above those two, or
            // the checkbox values will be lost.
            Program.g_BuzzerAuth.Enter_Geo_Fence_Enable = true;
            Program.g_BuzzerAuth.Exit_Geo_Fence_Enable = true;
         
            if (_chkBuzzerDistance != null) Program.g_BuzzerAuth.Distance_Interval_Report_Enable = _chkBuzzerDistance.Checked;
            if (_chkBuzzerReboot != null) Program.g_BuzzerAuth.Device_Reboot_Enable = _chkBuzzerReboot.Checked;
            if (_chkBuzzerEnterGeoFence != null) Program.g_BuzzerAuth.Enter_Geo_Fence_Enable = _chkBuzzerEnterGeoFence.Checked;
            if (_chkBuzzerExitGeoFence != null) Program.g_BuzzerAuth.Exit_Geo_Fence_Enable = _chkBuzzerExitGeoFence.Checked;
            if (_chkBuzzerTowAlarm != null) Program.g_BuzzerAuth.Tow_Alarm_Enable = _chkBuzzerTowAlarm.Checked;
            if (_chkBuzzerLowExtPower != null) Program.g_BuzzerAuth.Low_External_Power_Enable = _chkBuzzerLowExtPower.Checked;
            if (_chkBuzzerExtPowerOn != null) Program.g_BuzzerAuth.External_Power_On_Enable = _chkBuzzerExtPowerOn.Checked;
            if (_chkBuzzerExtPowerOff != null) Program.g_BuzzerAuth.External_Power_Off_Enable = _chkBuzzerExtPowerOff.Checked;
            
            // The vehicle-data alarms from here down have separate "_Back" flags, each fed by its
            // own checkbox, so an alarm and its return can be enabled independently.
            if (_chkBuzzerSlowDownAcc != null) Program.g_BuzzerAuth.Slow_Down_Acceleration_Alarm = _chkBuzzerSlowDownAcc.Checked;
            if (_chkBuzzerHardAcc != null) Program.g_BuzzerAuth.Hard_Acceleration_Alarm = _chkBuzzerHardAcc.Checked;
            if (_chkBuzzerEngineOverRPM != null) Program.g_BuzzerAuth.Engine_Over_Max_RPM = _chkBuzzerEngineOverRPM.Checked;
            if (_chkBuzzerEngineOverRPMBack != null) Program.g_BuzzerAuth.Engine_Over_Max_RPM_Back = _chkBuzzerEngineOverRPMBack.Checked;
            if (_chkBuzzerParkingNotTurnOff != null) Program.g_BuzzerAuth.Parking_Not_Turn_Off_Alarm = _chkBuzzerParkingNotTurnOff.Checked;
            if (_chkBuzzerParkingNotTurnOffBack != null) Program.g_BuzzerAuth.Parking_Not_Turn_Off_Alarm_Back = _chkBuzzerParkingNotTurnOffBack.Checked;
            if (_chkBuzzerFatigueDriving != null) Program.g_BuzzerAuth.Fatigue_Driving_Alarm = _chkBuzzerFatigueDriving.Checked;
            if (_chkBuzzerHeartbeat != null) Program.g_BuzzerAuth.Heartbeat_Report_Enable = _chkBuzzerHeartbeat.Checked;
            if (_chkBuzzerHeadingChange != null) Program.g_BuzzerAuth.Heading_Change_Report_Enable = _chkBuzzerHeadingChange.Checked;
            if (_chkBuzzerFatigueDrivingBack != null) Program.g_BuzzerAuth.Fatigue_Driving_Alarm_Back = _chkBuzzerFatigueDrivingBack.Checked;
            if (_chkBuzzerCoolantTemperature != null) Program.g_BuzzerAuth.Coolant_Temperature_Alarm = _chkBuzzerCoolantTemperature.Checked;
            if (_chkBuzzerSpeedingBack != null) Program.g_BuzzerAuth.Speeding_Alarm_Back = _chkBuzzerSpeedingBack.Checked;
            if (_chkBuzzerMaintenanceReminder != null) Program.g_BuzzerAuth.Maintenance_Reminder = _chkBuzzerMaintenanceReminder.Checked;
            if (_chkBuzzerGSMJamming != null) Program.g_BuzzerAuth.GSM_Jammed_Enable = _chkBuzzerGSMJamming.Checked;
            if (_chkBuzzerGSMNOJamming != null) Program.g_BuzzerAuth.GSM_No_Jamming_Enable = _chkBuzzerGSMNOJamming.Checked;

            if (_chkBuzzerPowerOff != null) Program.g_BuzzerAuth.Power_Off_Enable = _chkBuzzerPowerOff.Checked;
            if (_chkBuzzerInstall != null) Program.g_BuzzerAuth.Install_Enable = _chkBuzzerInstall.Checked;
            if (_chkBuzzerDropOff != null) Program.g_BuzzerAuth.Drop_Off_Enable = _chkBuzzerDropOff.Checked;
            if (_chkBuzzerStill != null) Program.g_BuzzerAuth.Still_Enable = _chkBuzzerStill.Checked;
            if (_chkBuzzerMove != null) Program.g_BuzzerAuth.Move_Enable = _chkBuzzerMove.Checked;
            if (_chkBuzzerFaultAlarm != null) Program.g_BuzzerAuth.Fault_Alarm = _chkBuzzerFaultAlarm.Checked;
            if (_chkBuzzerDiagnostic != null) Program.g_BuzzerAuth.Diagnostic_Alarm = _chkBuzzerDiagnostic.Checked;
            if (_chkBuzzerReadyState != null) Program.g_BuzzerAuth.Ready_State_Alarm = _chkBuzzerReadyState.Checked;
            if (_chkBuzzerLowFuel != null) Program.g_BuzzerAuth.Low_Fuel_Alarm = _chkBuzzerLowFuel.Checked;
            if (_chkBuzzerIgnitionOn != null) Program.g_BuzzerAuth.Ignition_On = _chkBuzzerIgnitionOn.Checked;
            if (_chkBuzzerIgnitionOff != null) Program.g_BuzzerAuth.Ignition_Off = _chkBuzzerIgnitionOff.Checked;
            if (_chkBuzzerStarting != null) Program.g_BuzzerAuth.Starting = _chkBuzzerStarting.Checked;
            // _chkBuzzerStop fills the Parking flag. The checkbox name and the flag name differ,
            // so trace this setting by the flag name.
            if (_chkBuzzerStop != null) Program.g_BuzzerAuth.Parking = _chkBuzzerStop.Checked;
            if (_chkBuzzerArm != null) Program.g_BuzzerAuth.Arm = _chkBuzzerArm.Checked;
            if (_chkBuzzerDisarm != null) Program.g_BuzzerAuth.Disarm = _chkBuzzerDisarm.Checked;
            if (_chkBuzzerSteal != null) Program.g_BuzzerAuth.Stealing = _chkBuzzerSteal.Checked;
        }

        /// <summary>
        /// Queues the buzzer flags as one write at OFFSET_OBD_BUZZER_AUTH. doBuzzerAuth must run
        /// first because the serialiser reads the global object and not the form. The length sent
        /// is the length of the array returned by AuthToOBD32Bytes. With sendnow false the command
        /// is only queued here.
        /// </summary>
        private void sendWriteBuzzerAuth(bool sendnow)
        {
            doBuzzerAuth();
            // The buzzer block uses the AuthToOBD32Bytes serialisation, the same one
            // sendWriteGPRSAuth uses for its OBD block, and the whole array is written in one
            // command.
            Byte[] bytesend = Program.AuthToOBD32Bytes(Program.g_BuzzerAuth);
            this.checkAndSendCommand((uint)SerialPort.EnumOffset.OFFSET_OBD_BUZZER_AUTH, bytesend, (UInt16)bytesend.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);

            if (sendnow)  Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }

        /// <summary>
        /// Follows the same pattern as sendWriteBuzzerAuth, but the flags come from doPhotoAuth and
        /// are packed with AuthTo16Bytes into a single block at OFFSET_PHOTO_AUTH.
        /// </summary>
        private void sendWritePhotoAuth(bool sendnow)
        {
            doPhotoAuth();
            Byte[] bytesend = Program.AuthTo16Bytes(Program.g_PhotoAuth);
            this.checkAndSendCommand((uint)SerialPort.EnumOffset.OFFSET_PHOTO_AUTH, bytesend, (UInt16)bytesend.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
    
            if (sendnow) Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }       
        /// <summary>
        /// Writes the GPRS flags as two blocks built from one source object. The AuthTo16Bytes form
        /// goes to OFFSET_GPRS_AUTH, then the second half of the AuthToOBD32Bytes form goes to
        /// OFFSET_OBD_GPRS_AUTH. The first 16 bytes of the OBD form are not sent by this method.
        /// Both commands are queued in this order before the optional flush.
        /// </summary>
        private void sendWriteGPRSAuth(bool sendnow)
        {
            doGPRSAuth();
            Byte[] bytesend;
            bytesend = Program.AuthTo16Bytes(Program.g_GPRSAuth);
            this.checkAndSendCommand((uint)SerialPort.EnumOffset.OFFSET_GPRS_AUTH, bytesend, (UInt16)bytesend.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            bytesend = Program.AuthToOBD32Bytes(Program.g_GPRSAuth);
            byte[] upperHalf = new byte[16];
            // Copies bytes 16 to 31 of the OBD array into upperHalf 0 to 15, so bytesend[16]
            // becomes upperHalf[0] and bytesend[31] becomes upperHalf[15]. Array.Copy throws
            // ArgumentException if AuthToOBD32Bytes returns fewer than 32 bytes, and any bytes
            // after index 31 are left out.
            Array.Copy(bytesend, 16, upperHalf, 0, 16);
            this.checkAndSendCommand((uint)SerialPort.EnumOffset.OFFSET_OBD_GPRS_AUTH, upperHalf, (UInt16)upperHalf.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            if (sendnow) Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }

        /// <summary>
        /// Does nothing while _readingdata is true, so a click during a read is ignored without any
        /// message. Otherwise the buzzer block is queued first with no flush. Then the two GPRS
        /// blocks are queued, and the flush is requested only once, after all three.
        /// </summary>
        private void btnWriteGPRSAuth_Click(object sender, System.EventArgs e)
        {
            if (_readingdata == false)
            {
                sendWriteBuzzerAuth(false);
                sendWriteGPRSAuth(true);
            }
        }

        /// <summary>
        /// Fills Program.g_SMSAuth[0..2], plus two flags of Program.g_CallAuth, from three columns
        /// of controls, one per authorised phone. Index i of every _chk* array is the column for
        /// phone i. Each of these arrays, and g_SMSAuth and g_CallAuth, needs at least three
        /// entries, or the loop throws IndexOutOfRangeException. A null checkbox entry skips just
        /// that flag for that phone and keeps its old value. The method only updates the in-memory
        /// objects and sends nothing.
        /// </summary>
        private void doSMSAuth()
        {
            // The three phone numbers are copied with no null check on the text boxes, unlike
            // every checkbox below. The text is stored as entered, with no trimming or validation
            // here.
            Program.g_SMSAuth[0].Phone_Number = txtAuthPhone1.Text;
            Program.g_SMSAuth[1].Phone_Number = txtAuthPhone2.Text;
            Program.g_SMSAuth[2].Phone_Number = txtAuthPhone3.Text;
            for (int i = 0; i < 3; i++)
            {
                if (_txtAuthPhone[i] != null)
                {
                }
                if (_chkTowAlarm[i] != null) Program.g_SMSAuth[i].Tow_Alarm_Enable = _chkTowAlarm[i].Checked;

                // The active-input flags start at input 2. Input 1 appears in this method only as
                // the inactive flag and as the call flag In1_Call_Enable.
                if (_chkInput2Active[i] != null) Program.g_SMSAuth[i].In2_Enable = _chkInput2Active[i].Checked;
                if (_chkInput3Active[i] != null) Program.g_SMSAuth[i].In3_Enable = _chkInput3Active[i].Checked;
                if (_chkInput4Active[i] != null) Program.g_SMSAuth[i].In4_Enable = _chkInput4Active[i].Checked;
                if (_chkInput5Active[i] != null) Program.g_SMSAuth[i].In5_Enable = _chkInput5Active[i].Checked;

                if (_chkInput1Inactive[i] != null) Program.g_SMSAuth[i].In1_Inac_Enable = _chkInput1Inactive[i].Checked;
                if (_chkInput2Inactive[i] != null) Program.g_SMSAuth[i].In2_Inac_Enable = _chkInput2Inactive[i].Checked;
                if (_chkInput3Inactive[i] != null) Program.g_SMSAuth[i].In3_Inac_Enable = _chkInput3Inactive[i].Checked;
                if (_chkInput4Inactive[i] != null) Program.g_SMSAuth[i].In4_Inac_Enable = _chkInput4Inactive[i].Checked;
                if (_chkInput5Inactive[i] != null) Program.g_SMSAuth[i].In5_Inac_Enable = _chkInput5Inactive[i].Checked;

                if (_chkLowBattery[i] != null) Program.g_SMSAuth[i].Low_Battery_Enable = _chkLowBattery[i].Checked;
                if (_chkLowExtPower[i] != null) Program.g_SMSAuth[i].Low_External_Power_Enable = _chkLowExtPower[i].Checked;
                if (_chkSpeeding[i] != null) Program.g_SMSAuth[i].Speeding_Enable = _chkSpeeding[i].Checked;
                if (_chkEnterGeoFence[i] != null) Program.g_SMSAuth[i].Enter_Geo_Fence_Enable = _chkEnterGeoFence[i].Checked;
                if (_chkExitGeoFence[i] != null) Program.g_SMSAuth[i].Exit_Geo_Fence_Enable = _chkExitGeoFence[i].Checked;
                if (_chkExtPowerOn[i] != null) Program.g_SMSAuth[i].External_Power_On_Enable = _chkExtPowerOn[i].Checked;
                if (_chkExtPowerOff[i] != null) Program.g_SMSAuth[i].External_Power_Off_Enable = _chkExtPowerOff[i].Checked;
                if (_chkDistance[i] != null) Program.g_SMSAuth[i].Distance_Interval_Report_Enable = _chkDistance[i].Checked;
                if (_chkEnterGPSBlind[i] != null) Program.g_SMSAuth[i].No_GPS_Signal_Enable = _chkEnterGPSBlind[i].Checked;
                if (_chkExitGPSBlind[i] != null) Program.g_SMSAuth[i].Get_GPS_Signal_Enable = _chkExitGPSBlind[i].Checked;
                if (_chkEnterSleep[i] != null) Program.g_SMSAuth[i].Enter_Sleep_Enable = _chkEnterSleep[i].Checked;
                if (_chkExitSleep[i] != null) Program.g_SMSAuth[i].Exit_Sleep_Enable = _chkExitSleep[i].Checked;
                if (_chkGPSAntennaCut[i] != null) Program.g_SMSAuth[i].GPS_Antenna_Cut_Enable = _chkGPSAntennaCut[i].Checked;
                if (_chkCurrentLocation[i] != null) Program.g_SMSAuth[i].Current_Location_Report_Enable = _chkCurrentLocation[i].Checked;
                if (_chkReboot[i] != null) Program.g_SMSAuth[i].Device_Reboot_Enable = _chkReboot[i].Checked;
                if (_chkRejectIncomingCall[i] != null) Program.g_SMSAuth[i].Reject_Incoming_Call_Enable = _chkRejectIncomingCall[i].Checked;
                if (_chkSOSAlarm[i] != null) Program.g_SMSAuth[i].SOS_Enable = _chkSOSAlarm[i].Checked;

                if (_chkGSMJamming[i] != null) Program.g_SMSAuth[i].GSM_Jammed_Enable = _chkGSMJamming[i].Checked;
                if (_chkGSMNOJamming[i] != null) Program.g_SMSAuth[i].GSM_No_Jamming_Enable = _chkGSMNOJamming[i].Checked;
                if (_chkPowerOff[i] != null) Program.g_SMSAuth[i].Power_Off_Enable = _chkPowerOff[i].Checked;
                if (_chkInstall[i] != null) Program.g_SMSAuth[i].Install_Enable = _chkInstall[i].Checked;
                if (_chkDropOff[i] != null) Program.g_SMSAuth[i].Drop_Off_Enable = _chkDropOff[i].Checked;
                if (_chkStill[i] != null) Program.g_SMSAuth[i].Still_Enable = _chkStill[i].Checked;
                if (_chkMove[i] != null) Program.g_SMSAuth[i].Move_Enable = _chkMove[i].Checked;
                if (_chkAutoListen_In[i] != null) Program.g_SMSAuth[i].Listen_in_Enable = _chkAutoListen_In[i].Checked;
                if (_chkRFID[i] != null) Program.g_SMSAuth[i].RFID_Enable = _chkRFID[i].Checked;

              

                if (_chkTowAlarm[i] != null) Program.g_SMSAuth[i].Tow_Alarm_Enable = _chkTowAlarm[i].Checked;
                // These two flags are written to Program.g_CallAuth[i], not g_SMSAuth[i], and use
                // the same phone index i to pick the entry.
                if (_chkTotalDrive10H[i] != null) Program.g_CallAuth[i].TotalDrive10H = _chkTotalDrive10H[i].Checked;
                if (_chkSpeeding30S[i] != null) Program.g_CallAuth[i].SpeedingOver30S = _chkSpeeding30S[i].Checked;

                if (_chkHighTemperature[i] != null) Program.g_SMSAuth[i].HighTemperature = _chkHighTemperature[i].Checked;
                if (_chkLowTemperature[i] != null) Program.g_SMSAuth[i].LowTemperature = _chkLowTemperature[i].Checked;
                if (_chkHighFuel[i] != null) Program.g_SMSAuth[i].HighFuel = _chkHighFuel[i].Checked;
                if (_chkLowFuel[i] != null) Program.g_SMSAuth[i].LowFuel = _chkLowFuel[i].Checked;
                if (_chkOilSteal[i] != null) Program.g_SMSAuth[i].OilSteal = _chkOilSteal[i].Checked;


                if (_chkArm[i] != null) Program.g_SMSAuth[i].Arm = _chkArm[i].Checked;
                if (_chkDisarm[i] != null) Program.g_SMSAuth[i].Disarm = _chkDisarm[i].Checked;
                if (_chkSteal[i] != null) Program.g_SMSAuth[i].Stealing = _chkSteal[i].Checked;


                // The SOS call checkbox fills the input-1 call flag, and inputs 2 to 5 use their
                // own "press input N to call" checkboxes. Together they give one call flag per
                // input, In1 to In5.
                if (_chkCallWhenSOS[i] != null) Program.g_SMSAuth[i].In1_Call_Enable = _chkCallWhenSOS[i].Checked;
                if (_chkPressInput2ToCall[i] != null) Program.g_SMSAuth[i].In2_Call_Enable = _chkPressInput2ToCall[i].Checked;
                if (_chkPressInput3ToCall[i] != null) Program.g_SMSAuth[i].In3_Call_Enable = _chkPressInput3ToCall[i].Checked;
                if (_chkPressInput4ToCall[i] != null) Program.g_SMSAuth[i].In4_Call_Enable = _chkPressInput4ToCall[i].Checked;
                if (_chkPressInput5ToCall[i] != null) Program.g_SMSAuth[i].In5_Call_Enable = _chkPressInput5ToCall[i].Checked;
                if (_chkRejectIncomingCall[i] != null) Program.g_SMSAuth[i].Reject_Incoming_Call_Enable = _chkRejectIncomingCall[i].Checked;
                if (_chkAutoAnswerCall[i] != null) Program.g_SMSAuth[i].Auto_Answer_Incoming_Call_Enable = _chkAutoAnswerCall[i].Checked;
                if (_chkCallForLocation[i] != null) Program.g_SMSAuth[i].Report_Location_after_Calling_in_Enable = _chkCallForLocation[i].Checked;

                // These vehicle-data flags have the same checkbox names as the ones in
                // doBuzzerAuth without the Buzzer prefix. They are separate controls per phone, so
                // the SMS settings for each phone can differ from the buzzer settings.
                if (_chkSlowDownAcc[i] != null) Program.g_SMSAuth[i].Slow_Down_Acceleration_Alarm = _chkSlowDownAcc[i].Checked;
                if (_chkHardAcc[i] != null) Program.g_SMSAuth[i].Hard_Acceleration_Alarm = _chkHardAcc[i].Checked;
                if (_chkEngineOverRPM[i] != null) Program.g_SMSAuth[i].Engine_Over_Max_RPM = _chkEngineOverRPM[i].Checked;
                if (_chkEngineOverRPMBack[i] != null) Program.g_SMSAuth[i].Engine_Over_Max_RPM_Back = _chkEngineOverRPMBack[i].Checked;
                if (_chkParkingNotTurnOff[i] != null) Program.g_SMSAuth[i].Parking_Not_Turn_Off_Alarm = _chkParkingNotTurnOff[i].Checked;
                if (_chkParkingNotTurnOffBack[i] != null) Program.g_SMSAuth[i].Parking_Not_Turn_Off_Alarm_Back = _chkParkingNotTurnOffBack[i].Checked;
                if (_chkFatigueDriving[i] != null) Program.g_SMSAuth[i].Fatigue_Driving_Alarm = _chkFatigueDriving[i].Checked;
                if (_chkFatigueDrivingBack[i] != null) Program.g_SMSAuth[i].Fatigue_Driving_Alarm_Back = _chkFatigueDrivingBack[i].Checked;
                if (_chkCoolantTemperature[i] != null) Program.g_SMSAuth[i].Coolant_Temperature_Alarm = _chkCoolantTemperature[i].Checked;
                if (_chkSpeedingBack[i] != null) Program.g_SMSAuth[i].Speeding_Alarm_Back = _chkSpeedingBack[i].Checked;
                if (_chkMaintenanceReminder[i] != null) Program.g_SMSAuth[i].Maintenance_Reminder = _chkMaintenanceReminder[i].Checked;
                if (_chkFaultAlarm[i] != null) Program.g_SMSAuth[i].Fault_Alarm = _chkFaultAlarm[i].Checked;
                if (_chkDiagnostic[i] != null) Program.g_SMSAuth[i].Diagnostic_Alarm = _chkDiagnostic[i].Checked;
                if (_chkReadyState[i] != null) Program.g_SMSAuth[i].Ready_State_Alarm = _chkReadyState[i].Checked;
                // _chkLowFuel feeds Low_Fuel_Alarm here and also feeds LowFuel above. Both
                // flags always end up with the same value for a given phone.
                if (_chkLowFuel[i] != null) Program.g_SMSAuth[i].Low_Fuel_Alarm = _chkLowFuel[i].Checked;
                if (_chkIgnitionOn[i] != null) Program.g_SMSAuth[i].Ignition_On = _chkIgnitionOn[i].Checked;
                if (_chkIgnitionOff[i] != null) Program.g_SMSAuth[i].Ignition_Off = _chkIgnitionOff[i].Checked;
                if (_chkStarting[i] != null) Program.g_SMSAuth[i].Starting = _chkStarting[i].Checked;
                // The "Stop" checkbox maps to the Parking flag, in the same way as _chkBuzzerStop
                // in doBuzzerAuth.
                if (_chkStop[i] != null) Program.g_SMSAuth[i].Parking = _chkStop[i].Checked;

                // Heartbeat and heading-change reports are per-phone flags here, matching
                // _chkBuzzerHeartbeat and _chkBuzzerHeadingChange in doBuzzerAuth.
                if (_chkHeartbeat[i] != null) Program.g_SMSAuth[i].Heartbeat_Report_Enable = _chkHeartbeat[i].Checked;
                if (_chkHeadingChange[i] != null) Program.g_SMSAuth[i].Heading_Change_Report_Enable = _chkHeadingChange[i].Checked;
            }
        }


    }



}
