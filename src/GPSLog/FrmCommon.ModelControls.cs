/*
 * Adapts the shared settings form to the connected tracker model by hiding, collapsing or
 * detaching controls, grid columns and tab pages that the model does not use. loadPartialControl
 * is the main path: it reads Program.g_deviceEEPtype, Program.g_devicetype and the IdDictionary of
 * reported IDs, and calls the hide helpers for photo, buzzer, freeze-frame and external-power
 * items. disableSMSHeaderByDeviceType is a separate entry that applies disableSMSHeader to the SMS
 * alarm text boxes for a fixed set of models. Most steps only hide, so running them leaves those
 * controls hidden until something else shows them again. Within loadPartialControl, later blocks
 * override earlier ones for the same control.
 */
using System;
using System.Windows.Forms;
using GPSLog.Resources;
using GPSLog.SerialPort;

namespace GPSLog
{
    public partial class FrmCommon : System.Windows.Forms.Form
    {
        #region TC68S SMS Radio Button and CheckBox

        /// <summary>
        /// Calls disableSMSHeader on every SMS alarm text box, but only for the five listed models;
        /// for any other model the text boxes are left as they are, so the caller needs no model
        /// check of its own.
        /// </summary>
        public void disableSMSHeaderByDeviceType(EnumDeviceTypeForMM devicetype)
        {

            if (devicetype == EnumDeviceTypeForMM.MT90CH ||
                devicetype == EnumDeviceTypeForMM.MT90A_CH ||
                devicetype == EnumDeviceTypeForMM.MT90S_CH ||
                devicetype == EnumDeviceTypeForMM.TC68CN ||
                devicetype == EnumDeviceTypeForMM.TC68SCN)
            {

                disableSMSHeader(_txtArm);
                disableSMSHeader(_txtDisarm);
                disableSMSHeader(_txtDistance);
                disableSMSHeader(_txtCurrentLocation);
                disableSMSHeader(_txtTimeInterval);
                disableSMSHeader(_txtEnterGeoFence);
                disableSMSHeader(_txtEnterGPSBlind);
                disableSMSHeader(_txtEnterSleep);
                disableSMSHeader(_txtExitGeoFence);
                disableSMSHeader(_txtExitGPSBlind);
                disableSMSHeader(_txtExitSleep);
                disableSMSHeader(_txtExtPowerOff);
                disableSMSHeader(_txtExtPowerOn);
                disableSMSHeader(_txtGPSAntennaCut);
                disableSMSHeader(_txtHeadingChange);
                disableSMSHeader(_txtHeartbeat);
                disableSMSHeader(_txtHighFuel);
                disableSMSHeader(_txtHighTemperature);
                disableSMSHeader(_txtIgnitionOff68S);
                disableSMSHeader(_txtIgnitionOn68S);
                disableSMSHeader(_txtInput1Inactive);
                disableSMSHeader(_txtInput2Active);
                disableSMSHeader(_txtInput2Inactive);
                disableSMSHeader(_txtInput3Active);
                disableSMSHeader(_txtInput3Inactive);
                disableSMSHeader(_txtInput4Active);
                disableSMSHeader(_txtInput4Inactive);
                disableSMSHeader(_txtInput5Active);
                disableSMSHeader(_txtInput5Inactive);
                disableSMSHeader(_txtLowBattery);
                disableSMSHeader(_txtLowExtPower);
                disableSMSHeader(_txtLowFuel);
                disableSMSHeader(_txtHighFuel);
                disableSMSHeader(_txtLowTemperature);
                disableSMSHeader(_txtOilSteal);
                disableSMSHeader(_txtReboot);
                disableSMSHeader(_txtRFID);
                disableSMSHeader(_txtSOSAlarm);
                disableSMSHeader(_txtSpeeding);
                disableSMSHeader(_txtSteal);
                disableSMSHeader(_txtTowAlarm);
           } 
        }

        #endregion

 #region PDA function controls

        /// <summary>
        /// Hides the photo column of the authorization table: its header label, its "check all"
        /// box, and every photo check box in the body. Column index 5 is collapsed to width 0 in
        /// both tabpanAuthHeader and tabpanAuth so header and body stay aligned. Each panel needs
        /// at least six column styles, or the indexer throws.
        /// </summary>
        public void hidePhotoEvent()
        {
            lblPhoto.Visible = false;
            tabpanAuthHeader.ColumnStyles[5].Width = 0;
            tabpanAuth.ColumnStyles[5].Width = 0;
            chkAllCheckPhoto.Visible = false;
            // Only direct children of tabpanAuth are scanned, and a check box is matched when its
            // Name contains "Photo" (case-sensitive). A check box with another name, or one nested
            // in a child container, stays visible.
            foreach (Control con in tabpanAuth.Controls)
            {
                if (con is CheckBox)
                {
                    // The is check above guarantees this cast succeeds, so checkbox is never null
                    // here.
                    var checkbox = con as CheckBox;
                    if (con.Name.Contains("Photo"))
                    {
                        checkbox.Visible = false;
                    }
                }

            }
        }

        /// <summary>
        /// Same steps as hidePhotoEvent, applied to the buzzer column at index 6 and to check boxes
        /// whose Name contains "Buzzer". Both panels therefore need at least seven column styles.
        /// </summary>
        public void hideBuzzerEvent()
        {
            lblBuzzer.Visible = false;
            tabpanAuthHeader.ColumnStyles[6].Width = 0;
            tabpanAuth.ColumnStyles[6].Width = 0;
            chkAllCheckBuzzer.Visible = false;
            foreach (Control con in tabpanAuth.Controls)
            {
                if (con is CheckBox)
                {
                    var checkbox = con as CheckBox;
                    if (con.Name.Contains("Buzzer"))
                    {
                        checkbox.Visible = false;
                    }
                }

            }
        }


        #endregion

        #region TC68S pretreatment RMDS2.8.1 dataGridViewFreezeFrame Columns' visible

        /// <summary>
        /// Hides the external power reading in the plain, MaxHigh and MaxSpeed groups of
        /// freeze-frame columns; loadPartialControl calls it only for the non-EEP2ID T355 branch.
        /// </summary>
        public void hideTC68SExternalPowerColumn()
        {
            colExtPower.Visible = false;
            colMaxHighExtPower.Visible = false;
            colMaxSpeedExtPower.Visible = false;
        }

        #endregion
        #region TC68 freezeFrame Pretreatment:Hide TC68 columns 2014-11-19

        /// <summary>
        /// Hides twelve engine readings in each of the three freeze-frame column groups (plain,
        /// MaxSpeed and MaxHigh), 36 columns in all. The same twelve readings appear in every
        /// group, so adding a reading means hiding it in all three.
        /// </summary>
        public void hideTC68FreezeFrameColumn()
        {
            this.colEngineRPM.Visible = false;
            this.colIdentifications.Visible = false;
            this.colCoolantTemperature.Visible = false;
            this.colFuelConsumption.Visible = false;
            this.colIntakeAirTemperature.Visible = false;
            this.colFuelPressure.Visible = false;
            this.colAirPressure.Visible = false;
            this.colInAirPressure.Visible = false;
            this.colAirFlow.Visible = false;
            this.colThrottlePosition.Visible = false;
            this.colSingleOdometers.Visible = false;
            this.colFuelLeft.Visible = false;
            this.colMaxSpeedEngineRPM.Visible = false;
            this.colMaxSpeedIdentifications.Visible = false;
            this.colMaxSpeedCoolantTemperature.Visible = false;
            this.colMaxSpeedFuelConsumption.Visible = false;
            this.colMaxSpeedIntakeAirTemperature.Visible = false;
            this.colMaxSpeedFuelPressure.Visible = false;
            this.colMaxSpeedAirPressure.Visible = false;
            this.colMaxSpeedInAirPressure.Visible = false;
            this.colMaxSpeedAirFlow.Visible = false;
            this.colMaxSpeedThrottlePosition.Visible = false;
            this.colMaxSpeedSingleOdometers.Visible = false;
            this.colMaxSpeedFuelLeft.Visible = false;
            this.colMaxHighEngineRPM.Visible = false;
            this.colMaxHighIdentifications.Visible = false;
            this.colMaxHighCoolantTemperature.Visible = false;
            this.colMaxHighFuelConsumption.Visible = false;
            this.colMaxHighIntakeAirTemperature.Visible = false;
            this.colMaxHighFuelPressure.Visible = false;
            this.colMaxHighAirPressure.Visible = false;
            this.colMaxHighInAirPressure.Visible = false;
            this.colMaxHighAirFlow.Visible = false;
            this.colMaxHighThrottlePosition.Visible = false;
            this.colMaxHighSingleOdometers.Visible = false;
            this.colMaxHighFuelLeft.Visible = false;
        }

        #endregion
        /// <summary>
        /// Chooses which controls stay visible for the current model. The EEP2ID branch decides
        /// GPRS mode options from the IDs found in IdDictionary. The other branch decides them from
        /// a fixed model list. For example, a T333 on EEP2ID that reports both roaming IDs first
        /// gets btnSwitchProtocol shown, then hidden again in its own block. Its combo gets five
        /// modes, and chkAGPSOff ends up hidden because the model is not T355.
        /// </summary>
        private void loadPartialControl()
        {
            // The protocol switch is for EEP2ID trackers; the models without it hide it below.
            this.btnSwitchProtocol.Visible = Program.g_deviceEEPtype == EnumEEPType.EEP2ID;
            // Everything inside this branch depends on IdDictionary being filled for the connected
            // device before this method runs.
            if (Program.g_deviceEEPtype == EnumEEPType.EEP2ID)
            {
                // The mode selector is shown if the device reports either ID. It can be visible
                // while the item list below is left empty.
                if (IdDictionary.ContainsKey((UInt16)20481) ||
                       IdDictionary.ContainsKey((UInt16)EnumOffset.EEP2_GPRS_INTERVAL_ON_ENGINE_ROAMING))
                {
                    lblGprsMode.Visible = true;
                    cmbGprsMode.Visible = true;
                }
                else
                {
                    lblGprsMode.Visible = false;
                    cmbGprsMode.Visible = false;
                }

                // Both 10253 and 10254 must be present to offer all five modes. If only 10245 is
                // present, just modes 0 and 1 are offered. If none of these IDs is present, the
                // list stays empty, as buildForModel left it.
                if (IdDictionary.ContainsKey((UInt16)EnumOffset.EEP2_GPRS_INTERVAL_ON_ENGINE_ROAMING) &&
                       IdDictionary.ContainsKey((UInt16)EnumOffset.EEP2_GPRS_INTERVAL_OFF_ENGINE_ROAMING))
                {
                    // Clearing first keeps a repeated call from adding the same modes twice.
                    cmbGprsMode.Items.Clear();
                        cmbGprsMode.Items.Add(AlarmResource.IntervelMode0);
                        cmbGprsMode.Items.Add(AlarmResource.IntervelMode1);
                        cmbGprsMode.Items.Add(AlarmResource.IntervelMode2);
                        cmbGprsMode.Items.Add(AlarmResource.IntervelMode3);
                        cmbGprsMode.Items.Add(AlarmResource.IntervelMode4);

                }
                else if (IdDictionary.ContainsKey((UInt16)EnumOffset.EEP2_GPRS_INTERVAL_OFF_ENGINE))
                {
                    cmbGprsMode.Items.Clear();
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode0);
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode1);

                }

                // T333 loses the OBD and fault features, the vehicle and speedometer settings, the
                // input trigger modes, the protocol switch and the buzzer column. Its check boxes
                // for RFID output, GPRS button, GPS log button and 3D wake-up are hidden too.
                if (Program.g_devicetype == EnumDeviceTypeForMM.T333)//T333
                {
                    chkRFIDControlOut1.Visible = false;
                    chkGPRSButton.Visible = false;
                    chkGPSLogButton.Visible = false;
                    chk3DWakeUp.Visible = false;

                    lblFault.Visible = false;
                    proOBDFault.Visible = false;
                    btnClearFault.Visible = false;
                    lblFaultCount.Visible = false;

                    // Setting a TabPage's Parent to null detaches it from its TabControl, so the
                    // tab disappears instead of just being emptied.
                    this.pagOBD.Parent = null;
                    this.pagFault.Parent = null;
                    pctOBD.Visible = false;
                    pctFault.Visible = false;
                    lblVehicleType.Visible = false;
                    cmbVehicleType.Visible = false;
                    lblSpeedometer.Visible = false;
                    cmbSpeedometer.Visible = false;
                    lblVehicleTransferCoefficient.Visible = false;
                    numVehicleTransferCoefficient.Visible = false;
                    lblInput2TriggerMode.Visible = false;
                    cmbInput2TriggerMode.Visible = false;
                    lblInput3TriggerMode.Visible = false;
                    cmbInput3TriggerMode.Visible = false;

                    this.btnSwitchProtocol.Visible = false;

                    lblBuzzer.Visible = false;

                    this.pagOBD.Parent = null;
                    this.pagFault.Parent = null;
                    pctOBD.Visible = false;
                    pctFault.Visible = false;

                    // Collapses the buzzer column and its check boxes in the authorization table;
                    // lblBuzzer was hidden just above.
                    hideBuzzerEvent();
                    
                }
                else if (Program.g_devicetype == EnumDeviceTypeForMM.T1A || Program.g_devicetype == EnumDeviceTypeForMM.T1RFID)//t1a 
                {
                    // T1A and T1RFID get the same hiding as T333, except that the engine check and
                    // RFID output boxes are shown explicitly.
                    chkEngineCheck.Visible = true;
                    chkRFIDControlOut1.Visible = true;
                    chkGPRSButton.Visible = false;
                    chkGPSLogButton.Visible = false;
                    chk3DWakeUp.Visible = false;

                    lblFault.Visible = false;
                    proOBDFault.Visible = false;
                    btnClearFault.Visible = false;
                    lblFaultCount.Visible = false;

                    this.pagOBD.Parent = null;
                    this.pagFault.Parent = null;
                    pctOBD.Visible = false;
                    pctFault.Visible = false;

                    lblVehicleType.Visible = false;
                    cmbVehicleType.Visible = false;
                    lblSpeedometer.Visible = false;
                    cmbSpeedometer.Visible = false;
                    lblVehicleTransferCoefficient.Visible = false;
                    numVehicleTransferCoefficient.Visible = false;
                    lblInput2TriggerMode.Visible = false;
                    cmbInput2TriggerMode.Visible = false;
                    lblInput3TriggerMode.Visible = false;
                    cmbInput3TriggerMode.Visible = false;

                    this.btnSwitchProtocol.Visible = false;

                    lblBuzzer.Visible = false;

                    this.pagOBD.Parent = null;
                    this.pagFault.Parent = null;
                    pctOBD.Visible = false;
                    pctFault.Visible = false;

                    hideBuzzerEvent();
                    // T1RFID also drops the photo column through hidePhotoEvent, on top of
                    // everything hidden for T1A.
                    if (Program.g_devicetype == EnumDeviceTypeForMM.T1RFID) //t1rfid
                    {
                        chkRFIDControlOut1.Visible = true;
                        lblPhoto.Visible = false;
                        chkAllCheckPhoto.Visible = false;
                        hidePhotoEvent();
                    }

                }

                // Within the EEP2ID branch, the AGPS-off option is offered only to T355 and hidden
                // for every other model.
                if (Program.g_devicetype == EnumDeviceTypeForMM.T355)//355
                {
                    chkAGPSOff.Visible = true;
                }
                else
                {
                    chkAGPSOff.Visible = false;
                }
            }
            else
            {
                // Non-EEP2ID models have no ID-based checks; each step below is keyed only on
                // Program.g_devicetype.
                if (Program.g_devicetype == EnumDeviceTypeForMM.MT90CH ||
                    Program.g_devicetype == EnumDeviceTypeForMM.MT90EN)
                {
                    // MT90CH and MT90EN only lose the AGPS option here; the tab and GPRS mode
                    // blocks below handle the rest.
                    chkAGPSOff.Visible = false;
                }
                else if (Program.g_devicetype == EnumDeviceTypeForMM.MT90A_CH ||
                    Program.g_devicetype == EnumDeviceTypeForMM.MT90A_CH ||
                    Program.g_devicetype == EnumDeviceTypeForMM.MT90S_CH ||
                    Program.g_devicetype == EnumDeviceTypeForMM.MT90S_CH)//MT90A-CH  
                {
                    // The MT90A_CH and MT90S_CH models lose engine check, RFID output, AGPS, the
                    // OBD fault progress group, and the photo and buzzer columns.
                    chkEngineCheck.Visible = false;
                    chkRFIDControlOut1.Visible = false;
                    chkAGPSOff.Visible = false;

                    lblFault.Visible = false;
                    proOBDFault.Visible = false;
                    btnClearFault.Visible = false;
                    lblFaultCount.Visible = false;

                    hidePhotoEvent();
                    hideBuzzerEvent();
                }
                else if (Program.g_devicetype == EnumDeviceTypeForMM.T355)//355
                {
                    // The non-EEP2ID T355 loses the tracker name, vehicle type, LED and buzzer
                    // switches, and the engine-off interval. It also loses the monitor numbers,
                    // the OBD and fault tabs, and the freeze-frame engine and external power
                    // columns. Its chkAGPSOff is not touched here or below, so it keeps whatever
                    // state it already had.
                    lblTrackerName.Visible = false;
                    this.txtTrackerName.Visible = false;

                    lblVehicleType.Visible = false;
                    this.cmbVehicleType.Visible = false;

                    chkLEDOff.Visible = false;
                    chkBuzzerOff.Visible = false;
                    chkEngineCheck.Visible = false;
                    chkRFIDControlOut1.Visible = false;
                    chkGPRSButton.Visible = false;
                    chkGPSLogButton.Visible = false;
                    chk3DWakeUp.Visible = false;

                    lblFault.Visible = false;
                    proOBDFault.Visible = false;
                    btnClearFault.Visible = false;
                    lblFaultCount.Visible = false;

                    this.pagOBD.Parent = null;
                    this.pagFault.Parent = null;
                    lblEngineOffInterval.Visible = false;
                    numEngineOffInterval.Visible = false;
                    lbl10Seconds2.Visible = false;
                    chkEngineOffIntervalDisable.Visible = false;

                    lblMonitorNumber.Visible = false;
                    this.txtMonitorNO1.Visible = false;
                    this.txtMonitorNO2.Visible = false;

                    hideBuzzerEvent();
                    //TC68S dataGridViewTitle for freezeFrame
                    hideTC68FreezeFrameColumn();
                    //TC68S RMDS2.8.1 DataGridViewColumn dataGridViewExternalPower
                    hideTC68SExternalPowerColumn();
                }


                // Among non-EEP2ID models, only TC68CN and TC68EN keep the OBD and fault tabs and
                // icons; every other model has both tabs detached.
                if (Program.g_devicetype == EnumDeviceTypeForMM.TC68CN ||
                    Program.g_devicetype == EnumDeviceTypeForMM.TC68EN)
                {
                    pctOBD.Visible = true;
                    pctFault.Visible = true;
                }
                else
                {
                    this.pagOBD.Parent = null;
                    this.pagFault.Parent = null;
                    pctOBD.Visible = false;
                    pctFault.Visible = false;
                }
                //将T1A，450类型统一到这个普通类型当中： 刷新 GPRS按钮的标题  
                if (Program.g_devicetype == EnumDeviceTypeForMM.MVT600 ||
                    Program.g_devicetype == EnumDeviceTypeForMM.MVT600A ||
                      Program.g_devicetype == EnumDeviceTypeForMM.T1 ||
                      Program.g_devicetype == EnumDeviceTypeForMM.T3 ||
                      Program.g_devicetype == EnumDeviceTypeForMM.T3S ||
                      Program.g_devicetype == EnumDeviceTypeForMM.T3B ||
                      Program.g_devicetype == EnumDeviceTypeForMM.T333 ||
                      Program.g_devicetype == EnumDeviceTypeForMM.T1A ||
                      Program.g_devicetype == EnumDeviceTypeForMM.T1RFID)
                {
                    // These models get all five GPRS interval modes, so the combo's index matches
                    // the mode number, from 0 to 4. T333, T1A and T1RFID reach this list only when
                    // their EEP type is not EEP2ID, because EEP2ID devices took the other branch.
                    lblGprsMode.Visible = true;
                    cmbGprsMode.Visible = true;
                    chkAGPSOff.Visible = false;
                    cmbGprsMode.Items.Clear();
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode0);
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode1);
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode2);
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode3);
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode4);
                }
                else if (Program.g_devicetype == EnumDeviceTypeForMM.MT90CH ||
                    Program.g_devicetype == EnumDeviceTypeForMM.MT90EN ||
                    Program.g_devicetype == EnumDeviceTypeForMM.MT90A_CH ||
                    Program.g_devicetype == EnumDeviceTypeForMM.MT90A_CH ||
                    Program.g_devicetype == EnumDeviceTypeForMM.MT90S_CH ||
                    Program.g_devicetype == EnumDeviceTypeForMM.MT90S_CH)//统一增加 5FIX 和 ActiveMode （停车,如果感觉松绑则开启活动模式）
                {
                    // The MT90 family gets only IntervelMode0 and IntervelMode2, so combo index 1
                    // here holds mode 2. Code that turns a selected index into a mode must treat
                    // this list differently from the five-item one.
                    lblGprsMode.Visible = true;
                    cmbGprsMode.Visible = true;
                    cmbGprsMode.Items.Clear();
                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode0);

                    cmbGprsMode.Items.Add(AlarmResource.IntervelMode2);
                }
                else
                {
                    // Other non-EEP2ID models hide the selector, and their list stays empty, as
                    // buildForModel left it.
                    lblGprsMode.Visible = false;
                    // chkAGPSOff is not touched for these models either, unlike the five-mode
                    // group above.
                    cmbGprsMode.Visible = false;
                }
            }


        }

    }
}
