/*
 * Builds the alarm and event settings rows on the tabpanAuth panel, choosing which rows exist from
 * the device model held in Program.g_devicetype. Each row is made by a call to addEventToPanel, or
 * addEventToTC68Panel for the TC68CN and TC68EN models. Each call receives by ref the form fields
 * for that row's check boxes, text box and optional numeric box, so the callee can set those
 * fields and later form code can read them. A field that is left unset stays at its prior value,
 * usually null. Low battery, overspeed, GPS blind entry and exit, heartbeat, heading change,
 * distance, tow and geofence rows have no model check and are added for every device. All rows are
 * added between SuspendLayout and ResumeLayout on the panel.
 */
using System;
using System.Windows.Forms;


namespace GPSLog
{
    public partial class FrmCommon : Form
    {
        #region tabpanAuth Event generator
        //add all event 
        public void addEvent()
        {
            #region SOSButton_Pressed_Input1_Active
            // Suspending layout keeps WinForms from re-running the panel's layout as each row's
            // controls are added. The matching ResumeLayout at the end runs the pending layout
            // once. Any early return added between the two would leave layout suspended.
            tabpanAuth.SuspendLayout();

            // P10 is the only model that gets no SOS-press row. Every other value of g_devicetype,
            // including ones not named anywhere in this method, gets it. The five boolean flags
            // turn on, in order, the row, the alarm text, GPRS, photo and buzzer columns.
            if (Program.g_devicetype != EnumDeviceTypeForMM.P10)
            {
            // The argument pattern is a visibility flag followed by a ref field, repeated for the
            // row check box, alarm-name text box, GPRS, photo and buzzer check boxes. With all
            // flags true, every column of the row is shown.
            addEventToPanel(GPSLog.Resources.AlarmResource.SOSButton_Pressed_Input1_Active, true,
                    ref _chkSOSAlarm, true,
                    ref _txtSOSAlarm, true,
                    ref _chkGPRSSOSAlarm, true,
                    ref _chkPhotoSOSAlarm, true,
                    ref _chkBuzzerSOSAlarm
                );
            }
            #endregion

            // Input 2 press is an allow-list. A model missing here gets no Input2Active row, and
            // its _chkInput2Active family of fields is never passed to addEventToPanel. This list
            // also has MVT100, T311 and P66, which the input 3 list below does not. For example, a
            // P66 gets a button B row but no button C row.
            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT600
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A1
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A2
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro
                || Program.g_devicetype == EnumDeviceTypeForMM.T1
                || Program.g_devicetype == EnumDeviceTypeForMM.T1RFID
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT100
                || Program.g_devicetype == EnumDeviceTypeForMM.T311
                || Program.g_devicetype == EnumDeviceTypeForMM.P66
                || Program.g_devicetype == EnumDeviceTypeForMM.T322
                || Program.g_devicetype == EnumDeviceTypeForMM.T322A
                || Program.g_devicetype == EnumDeviceTypeForMM.T322X
                || Program.g_devicetype == EnumDeviceTypeForMM.T3
                || Program.g_devicetype == EnumDeviceTypeForMM.T3S
                || Program.g_devicetype == EnumDeviceTypeForMM.T3B
                || Program.g_devicetype == EnumDeviceTypeForMM.T333
                || Program.g_devicetype == EnumDeviceTypeForMM.T1A
                )
            {
                #region ButtonB_Pressed_Input2_Active

                // Same five-column shape as the SOS row, bound to the Input2Active group of
                // fields.
                addEventToPanel(GPSLog.Resources.AlarmResource.ButtonB_Pressed_Input2_Active, true,
                        ref _chkInput2Active, true,
                        ref _txtInput2Active, true,
                        ref _chkGPRSInput2Active, true,
                        ref _chkPhotoInput2Active, true,
                        ref _chkBuzzerInput2Active
                    );
                #endregion
            }

            // Input 3 press list: the MVT600 family, MVT800Zalrotro, the T1, T3 and T322 groups
            // and T333, but not MVT100, T311 or P66.
            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT600
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A1
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A2
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro
                || Program.g_devicetype == EnumDeviceTypeForMM.T1
                || Program.g_devicetype == EnumDeviceTypeForMM.T3
                || Program.g_devicetype == EnumDeviceTypeForMM.T3S
                || Program.g_devicetype == EnumDeviceTypeForMM.T3B
                || Program.g_devicetype == EnumDeviceTypeForMM.T333
                || Program.g_devicetype == EnumDeviceTypeForMM.T1A
                || Program.g_devicetype == EnumDeviceTypeForMM.T1RFID
                || Program.g_devicetype == EnumDeviceTypeForMM.T322
                || Program.g_devicetype == EnumDeviceTypeForMM.T322A
                || Program.g_devicetype == EnumDeviceTypeForMM.T322X
                )
            {
                #region ButtonC_Pressed_Input3_Active

                // Binds the Input3Active fields. Code that reads _chkInput3Active for a model
                // outside the list above sees whatever value the field held before this method
                // ran.
                addEventToPanel(GPSLog.Resources.AlarmResource.ButtonC_Pressed_Input3_Active, true,
                        ref _chkInput3Active, true,
                        ref _txtInput3Active, true,
                        ref _chkGPRSInput3Active, true,
                        ref _chkPhotoInput3Active, true,
                        ref _chkBuzzerInput3Active
                    );
                #endregion
            }

            // Only MVT800Zalrotro has a fourth input, so both the Input4 press and release rows
            // and the Input4 call row depend on this single model.
            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro)
            {
                #region Input4_Active

                // The Input4Active fields are set only on this path, so for every model except
                // MVT800Zalrotro they stay as they were before this method ran.
                addEventToPanel(GPSLog.Resources.AlarmResource.Input4_Active, true,
                        ref _chkInput4Active, true,
                        ref _txtInput4Active, true,
                        ref _chkGPRSInput4Active, true,
                        ref _chkPhotoInput4Active, true,
                        ref _chkBuzzerInput4Active
                    );
                #endregion
            }
			
			#region SOSButton_Released_Input1_InActive

            // SOS release is a deny-list, unlike the press row. TC68, T322, MT90 and P10 models
            // are excluded, and any model not named gets the row. A T322, for instance, gets an
            // SOS-press row above but no release row here. MT90A_CH and MT90S_CH each appear
            // twice. The repeated test changes nothing.
            if ((Program.g_devicetype != EnumDeviceTypeForMM.TC68SCN)
                && (Program.g_devicetype != EnumDeviceTypeForMM.TC68SEN)
                && (Program.g_devicetype != EnumDeviceTypeForMM.TC68CN)
                && (Program.g_devicetype != EnumDeviceTypeForMM.TC68EN)
                && (Program.g_devicetype != EnumDeviceTypeForMM.T322)
                && (Program.g_devicetype != EnumDeviceTypeForMM.T322A)
                && (Program.g_devicetype != EnumDeviceTypeForMM.T322X)
                && (Program.g_devicetype != EnumDeviceTypeForMM.MT90CH)
                && (Program.g_devicetype != EnumDeviceTypeForMM.MT90EN)
                && (Program.g_devicetype != EnumDeviceTypeForMM.MT90A_CH)
                && (Program.g_devicetype != EnumDeviceTypeForMM.MT90A_CH)
                && (Program.g_devicetype != EnumDeviceTypeForMM.MT90S_CH)
                && (Program.g_devicetype != EnumDeviceTypeForMM.MT90S_CH)
                && (Program.g_devicetype != EnumDeviceTypeForMM.P10))
            {
            // Binds the Input1Inactive group with all five columns visible.
            addEventToPanel(GPSLog.Resources.AlarmResource.SOSButton_Released_Input1_InActive, true,
                    ref _chkInput1Inactive, true,
                    ref _txtInput1Inactive, true,
                    ref _chkGPRSInput1Inactive, true,
                    ref _chkPhotoInput1Inactive, true,
                    ref _chkBuzzerInput1Inactive
                );
            }
            #endregion

            // Input 2 release has the same members as the input 2 press list, in a different
            // order. For any model, the press and release rows for button B therefore appear
            // together or not at all.
            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT600
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A1
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A2
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro
                || Program.g_devicetype == EnumDeviceTypeForMM.T1
                || Program.g_devicetype == EnumDeviceTypeForMM.T3
                || Program.g_devicetype == EnumDeviceTypeForMM.T1RFID
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT100
                || Program.g_devicetype == EnumDeviceTypeForMM.T311
                || Program.g_devicetype == EnumDeviceTypeForMM.P66
                || Program.g_devicetype == EnumDeviceTypeForMM.T322
                || Program.g_devicetype == EnumDeviceTypeForMM.T322A
                || Program.g_devicetype == EnumDeviceTypeForMM.T322X
                || Program.g_devicetype == EnumDeviceTypeForMM.T3S
                || Program.g_devicetype == EnumDeviceTypeForMM.T3B
                || Program.g_devicetype == EnumDeviceTypeForMM.T333
                || Program.g_devicetype == EnumDeviceTypeForMM.T1A
                )
            {
                #region ButtonB_Released_Input2_InActive

                // Binds the Input2Inactive fields, the release counterpart of the Input2Active
                // row.
                addEventToPanel(GPSLog.Resources.AlarmResource.ButtonB_Released_Input2_InActive, true,
                        ref _chkInput2Inactive, true,
                        ref _txtInput2Inactive, true,
                        ref _chkGPRSInput2Inactive, true,
                        ref _chkPhotoInput2Inactive, true,
                        ref _chkBuzzerInput2Inactive
                    );
                #endregion
            }

            // Input 3 release matches the input 3 press list member for member, so button C press
            // and release rows come as a pair.
            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT600
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A1
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A2
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro
                || Program.g_devicetype == EnumDeviceTypeForMM.T1
                || Program.g_devicetype == EnumDeviceTypeForMM.T3
                || Program.g_devicetype == EnumDeviceTypeForMM.T1RFID
                || Program.g_devicetype == EnumDeviceTypeForMM.T3S
                || Program.g_devicetype == EnumDeviceTypeForMM.T3B
                || Program.g_devicetype == EnumDeviceTypeForMM.T333
                || Program.g_devicetype == EnumDeviceTypeForMM.T1A
                || Program.g_devicetype == EnumDeviceTypeForMM.T322
                || Program.g_devicetype == EnumDeviceTypeForMM.T322A
                || Program.g_devicetype == EnumDeviceTypeForMM.T322X
                )
            {
                #region ButtonC_Released_Input3_InActive

                // Binds the Input3Inactive fields.
                addEventToPanel(GPSLog.Resources.AlarmResource.ButtonC_Released_Input3_InActive, true,
                        ref _chkInput3Inactive, true,
                        ref _txtInput3Inactive, true,
                        ref _chkGPRSInput3Inactive, true,
                        ref _chkPhotoInput3Inactive, true,
                        ref _chkBuzzerInput3Inactive
                    );
                #endregion
            }

            // Release row for the fourth input. As with the press row, only MVT800Zalrotro gets
            // it.
            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro)
            {
                #region Input4_InActive

                // Binds the Input4Inactive fields, completing the Input4 press and release pair.
                addEventToPanel(GPSLog.Resources.AlarmResource.Input4_InActive, true,
                        ref _chkInput4Inactive, true,
                        ref _txtInput4Inactive, true,
                        ref _chkGPRSInput4Inactive, true,
                        ref _chkPhotoInput4Inactive, true,
                        ref _chkBuzzerInput4Inactive
                    );
                #endregion
            }

            #region LowBattery

            // Low battery is added for every model. The GPRS flag is false, so only four of the
            // five columns are shown. The ref argument after the false flag is the photo slot, and
            // here it is _chkBuzzerLowBattery, the same field passed in the buzzer slot.
            addEventToPanel(GPSLog.Resources.AlarmResource.LowBattery, true,
                    ref _chkLowBattery, true,
                    ref _txtLowBattery, true,
                    ref _chkGPRSLowBattery, false,
                    ref _chkBuzzerLowBattery, true,
                    ref _chkBuzzerLowBattery
                );
            #endregion

            #region LowExtPower

            // Low external power list. It adds TC68CN and TC68EN to the models that get the input
            // rows, but not TC68SCN/SEN, MT90 or P10.
            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT600
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A1
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A2
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro
                || Program.g_devicetype == EnumDeviceTypeForMM.T1
                || Program.g_devicetype == EnumDeviceTypeForMM.T3
                || Program.g_devicetype == EnumDeviceTypeForMM.T1RFID
                || Program.g_devicetype == EnumDeviceTypeForMM.T3S
                || Program.g_devicetype == EnumDeviceTypeForMM.T3B
                || Program.g_devicetype == EnumDeviceTypeForMM.T333
                || Program.g_devicetype == EnumDeviceTypeForMM.T1A
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT100
                || Program.g_devicetype == EnumDeviceTypeForMM.T311
                || Program.g_devicetype == EnumDeviceTypeForMM.P66
                || Program.g_devicetype == EnumDeviceTypeForMM.T322
                || Program.g_devicetype == EnumDeviceTypeForMM.T322A
                || Program.g_devicetype == EnumDeviceTypeForMM.T322X
                || Program.g_devicetype == EnumDeviceTypeForMM.TC68CN
                || Program.g_devicetype == EnumDeviceTypeForMM.TC68EN
                )
            {
                // This call adds a sixth part, a numeric box: the boolean that enables it, the ref
                // field _numLowExtPower, the number 84 and the suffix "V". The photo slot repeats
                // the buzzer field, as in the low battery row, and its flag is false.
                addEventToPanel(GPSLog.Resources.AlarmResource.LowExternalPower, true,
                        ref _chkLowExtPower, true,
                        ref _txtLowExtPower, true,
                        ref _chkGPRSLowExtPower, false,
                        ref _chkBuzzerLowExtPower, true,
                        ref _chkBuzzerLowExtPower,
                        true,
                        ref _numLowExtPower,
                        84,
                        "V"
                    );

                // These settings are applied after the call, so they rely on _numLowExtPower
                // holding a NumericUpDown once addEventToPanel returns. With one decimal place,
                // the box shows and steps values in tenths.
                _numLowExtPower.DecimalPlaces = 1;
                // Raising Minimum to 9 also makes NumericUpDown raise Value to 9 if it was below
                // that. A box holding 0 after the call therefore reads 9 from here on.
                _numLowExtPower.Minimum = 9;

                // Inside this block, only the three T322 models keep the voltage box editable. For
                // example, an MVT600 shows the row with its value but cannot change it, while a
                // T322A can.
                if ((Program.g_devicetype != EnumDeviceTypeForMM.T322)
                    && (Program.g_devicetype != EnumDeviceTypeForMM.T322A)
                    && (Program.g_devicetype != EnumDeviceTypeForMM.T322X))
                {
                    // Disabling only blocks user edits. The numeric value and range set above
                    // still apply and can be read by other code.
                    _numLowExtPower.Enabled = false;
                }
            }
            #endregion


            #region OverSpeed

            // Overspeed is added for every model. It has all five columns plus a speed box that
            // receives 255 and the localized km/h suffix.
            addEventToPanel(GPSLog.Resources.AlarmResource.OverSpeed, true,
                    ref _chkSpeeding, true,
                    ref _txtSpeeding, true,
                    ref _chkGPRSSpeeding, true,
                    ref _chkPhotoSpeeding, true,
                    ref _chkBuzzerSpeeding,
                    true,
                    ref _numMaxSpeed,
                    255,
                    GPSLog.Resources.WinFormResource.KMH
                );
            #endregion


            // External power on/off list. TC68SCN and TC68SEN are here though they got no
            // low-external-power row above. The inner test then picks between two label sets.
            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT600
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A1
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A2
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro
                || Program.g_devicetype == EnumDeviceTypeForMM.T1
                || Program.g_devicetype == EnumDeviceTypeForMM.T3
                || Program.g_devicetype == EnumDeviceTypeForMM.T1RFID
                || Program.g_devicetype == EnumDeviceTypeForMM.T3S
                || Program.g_devicetype == EnumDeviceTypeForMM.T3B
                || Program.g_devicetype == EnumDeviceTypeForMM.T333
                || Program.g_devicetype == EnumDeviceTypeForMM.T1A
                || Program.g_devicetype == EnumDeviceTypeForMM.T311
                || Program.g_devicetype == EnumDeviceTypeForMM.P66
                || Program.g_devicetype == EnumDeviceTypeForMM.TC68CN
                || Program.g_devicetype == EnumDeviceTypeForMM.TC68EN
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT100
                || Program.g_devicetype == EnumDeviceTypeForMM.TC68SCN
                || Program.g_devicetype == EnumDeviceTypeForMM.TC68SEN
                || Program.g_devicetype == EnumDeviceTypeForMM.T322
                || Program.g_devicetype == EnumDeviceTypeForMM.T322A
                || Program.g_devicetype == EnumDeviceTypeForMM.T322X)
            {
                
                // For TC68CN and TC68EN, the same ExtPowerOn/ExtPowerOff fields are labelled as
                // device install and uninstall. Every other model in the outer list gets the
                // external power labels. Because both branches bind the same fields, code reading
                // _chkExtPowerOn works the same whatever label the user saw.
                if (Program.g_devicetype == EnumDeviceTypeForMM.TC68CN
                    || Program.g_devicetype == EnumDeviceTypeForMM.TC68EN)
                {
                    #region DeviceInstall

                    // Install row: all five columns on, bound to the ExtPowerOn fields.
                    addEventToPanel(GPSLog.Resources.AlarmResource.DeviceInstall, true,
                            ref _chkExtPowerOn, true,
                            ref _txtExtPowerOn, true,
                            ref _chkGPRSExtPowerOn, true,
                            ref _chkPhotoExtPowerOn, true,
                            ref _chkBuzzerExtPowerOn
                        );
                    #endregion

                    #region DeviceUnInstall

                    // Uninstall row hides GPRS (flag false) and keeps photo and buzzer, the same
                    // shape as the ExternalPowerOff row in the other branch.
                    addEventToPanel(GPSLog.Resources.AlarmResource.DeviceUnInstall, true,
                        ref _chkExtPowerOff, true,
                        ref _txtExtPowerOff, true,
                        ref _chkGPRSExtPowerOff, false,
                        ref _chkPhotoExtPowerOff, true,
                        ref _chkBuzzerExtPowerOff
                    );
                    #endregion
                }
                else
                {
                    #region ExternalPowerOn

                    // Same fields and flags as the DeviceInstall row. Only the resource label
                    // differs.
                    addEventToPanel(GPSLog.Resources.AlarmResource.ExternalPowerOn, true,
                            ref _chkExtPowerOn, true,
                            ref _txtExtPowerOn, true,
                            ref _chkGPRSExtPowerOn, true,
                            ref _chkPhotoExtPowerOn, true,
                            ref _chkBuzzerExtPowerOn
                        );
                    #endregion

                    #region ExternalPowerOff

                    // GPRS column hidden here too, matching the DeviceUnInstall row.
                    addEventToPanel(GPSLog.Resources.AlarmResource.ExternalPowerOff, true,
                        ref _chkExtPowerOff, true,
                        ref _txtExtPowerOff, true,
                        ref _chkGPRSExtPowerOff, false,
                        ref _chkPhotoExtPowerOff, true,
                        ref _chkBuzzerExtPowerOff
                    );
                    #endregion

                }
            }

            #region EnterGPSBlindAlarm

            // GPS blind entry and exit rows are added for every model, with the GPRS column hidden
            // and the photo and buzzer columns shown.
            addEventToPanel(GPSLog.Resources.AlarmResource.EnterGPSBlindAlarm, true,
                    ref _chkEnterGPSBlind, true,
                    ref _txtEnterGPSBlind, true,
                    ref _chkGPRSEnterGPSBlind, false,
                    ref _chkPhotoEnterGPSBlind, true,
                    ref _chkBuzzerEnterGPSBlind
                );
            #endregion

            #region ExitGPSBlindAlarm

            // Exit counterpart of the row above, same column flags, bound to the ExitGPSBlind
            // fields.
            addEventToPanel(GPSLog.Resources.AlarmResource.ExitGPSBlindAlarm, true,
                    ref _chkExitGPSBlind, true,
                    ref _txtExitGPSBlind, true,
                    ref _chkGPRSExitGPSBlind, false,
                    ref _chkPhotoExitGPSBlind, true,
                    ref _chkBuzzerExitGPSBlind
                );
            #endregion

         // Sleep entry and exit rows are skipped only for the three T322 models. Every other model
         // gets both.
         if ((Program.g_devicetype != EnumDeviceTypeForMM.T322)
				 && (Program.g_devicetype != EnumDeviceTypeForMM.T322A)
				 && (Program.g_devicetype != EnumDeviceTypeForMM.T322X))
         {
            #region EnterSleep

            // GPRS hidden, photo and buzzer shown, the same shape as the GPS blind rows.
            addEventToPanel(GPSLog.Resources.AlarmResource.EnterSleep, true,
                    ref _chkEnterSleep, true,
                    ref _txtEnterSleep, true,
                    ref _chkGPRSEnterSleep, false,
                    ref _chkPhotoEnterSleep, true,
                    ref _chkBuzzerEnterSleep
                );
            #endregion

            #region ExitSleep

            // Paired with EnterSleep. Both sit inside the same test, so a model gets both sleep
            // rows or neither.
            addEventToPanel(GPSLog.Resources.AlarmResource.ExitSleep, true,
                    ref _chkExitSleep, true,
                    ref _txtExitSleep, true,
                    ref _chkGPRSExitSleep, false,
                    ref _chkPhotoExitSleep, true,
                    ref _chkBuzzerExitSleep
                );
            #endregion
         }

            #region GPSAntennaCut

            // GPS antenna cut list: the models that get the input 2 rows. TC68, MT90 and P10
            // models are not included.
            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT600
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A1
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A2
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro
                || Program.g_devicetype == EnumDeviceTypeForMM.T1
                || Program.g_devicetype == EnumDeviceTypeForMM.T3
                || Program.g_devicetype == EnumDeviceTypeForMM.T1RFID
                || Program.g_devicetype == EnumDeviceTypeForMM.T3S
                || Program.g_devicetype == EnumDeviceTypeForMM.T3B
                || Program.g_devicetype == EnumDeviceTypeForMM.T333
                || Program.g_devicetype == EnumDeviceTypeForMM.T1A
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT100
                || Program.g_devicetype == EnumDeviceTypeForMM.T311
                || Program.g_devicetype == EnumDeviceTypeForMM.P66
                || Program.g_devicetype == EnumDeviceTypeForMM.T322
                || Program.g_devicetype == EnumDeviceTypeForMM.T322A
                || Program.g_devicetype == EnumDeviceTypeForMM.T322X)
            {
                // All five columns are shown for antenna cut, unlike the GPS blind rows.
                addEventToPanel(GPSLog.Resources.AlarmResource.GPSAntennaCut, true,
                        ref _chkGPSAntennaCut, true,
                        ref _txtGPSAntennaCut, true,
                        ref _chkGPRSGPSAntennaCut, true,
                        ref _chkPhotoGPSAntennaCut, true,
                        ref _chkBuzzerGPSAntennaCut
                    );
            }
            #endregion

            #region DeviceReboot

            // Device reboot has the widest allow-list. It covers the TC68, MT90 and P10 models
            // that most other lists leave out. T322A and T322X are listed but T322 is not, so a
            // T322 gets no reboot row. MT90A_CH and MT90S_CH each appear twice, which adds nothing
            // to the test.
            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT600
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A1
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A2
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro
                || Program.g_devicetype == EnumDeviceTypeForMM.T1
                || Program.g_devicetype == EnumDeviceTypeForMM.T3
                || Program.g_devicetype == EnumDeviceTypeForMM.T1RFID
                || Program.g_devicetype == EnumDeviceTypeForMM.T3S
                || Program.g_devicetype == EnumDeviceTypeForMM.T3B
                || Program.g_devicetype == EnumDeviceTypeForMM.T333
                || Program.g_devicetype == EnumDeviceTypeForMM.T1A
                || Program.g_devicetype == EnumDeviceTypeForMM.T311
                || Program.g_devicetype == EnumDeviceTypeForMM.P66
                || Program.g_devicetype == EnumDeviceTypeForMM.TC68SCN
                || Program.g_devicetype == EnumDeviceTypeForMM.TC68SEN
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT100
                || Program.g_devicetype == EnumDeviceTypeForMM.TC68CN
                || Program.g_devicetype == EnumDeviceTypeForMM.TC68EN
                || Program.g_devicetype == EnumDeviceTypeForMM.MT90CH
                || Program.g_devicetype == EnumDeviceTypeForMM.MT90EN
                || Program.g_devicetype == EnumDeviceTypeForMM.MT90A_CH
                || Program.g_devicetype == EnumDeviceTypeForMM.MT90A_CH
                || Program.g_devicetype == EnumDeviceTypeForMM.MT90S_CH
                || Program.g_devicetype == EnumDeviceTypeForMM.MT90S_CH
                || Program.g_devicetype == EnumDeviceTypeForMM.P10
                || Program.g_devicetype == EnumDeviceTypeForMM.T322A
                || Program.g_devicetype == EnumDeviceTypeForMM.T322X
                )
            {
                // Reboot hides both the GPRS and photo columns. It shows the row check box, alarm
                // text and buzzer.
                addEventToPanel(GPSLog.Resources.AlarmResource.DeviceReboot, true,
                        ref _chkReboot, true,
                        ref _txtReboot, true,
                        ref _chkGPRSReboot, false,
                        ref _chkPhotoReboot, false,
                        ref _chkBuzzerReboot
                    );
            }
            #endregion

            #region HeartbeatReport

            // The heartbeat row is passed false for both the row and the alarm-text flags, while
            // its numeric interval box is enabled. It receives 65535 and a minutes suffix. The ??
            // turns a null resource string into an empty one, so the suffix argument is never
            // null.
            addEventToPanel(GPSLog.Resources.AlarmResource.HeartbeatReport, false,
                    ref _chkHeartbeat, false,
                    ref _txtHeartbeat, true,
                    ref _chkGPRSHeartbeat, false,
                    ref _chkPhotoHeartbeat, false,
                    ref _chkBuzzerHeartbeat,
                    true,
                    ref _numHeartbeatInterval,
                    65535,
                    GPSLog.Resources.WinFormResource.Minutes ?? ""
                );
            #endregion

            #region HeadingChange

            // The heading change row takes a numeric box with 359 and the degree suffix. GPRS and
            // photo columns are hidden.
            addEventToPanel(GPSLog.Resources.AlarmResource.Veer_report, true,
                    ref _chkHeadingChange, true,
                    ref _txtHeadingChange, true,
                    ref _chkGPRSHeadingChange, false,
                    ref _chkPhotoHeadingChange, false,
                    ref _chkBuzzerHeadingChange,
                    true,
                    ref _numHeadingChange,
                    359,
                    GPSLog.Resources.WinFormResource.Degree
                );
            #endregion

            #region DistanceInterval

            // The distance interval passes UInt32.MaxValue, the largest value this method hands to
            // any numeric box. The callee must accept a number of that size. GPRS and photo are
            // hidden.
            addEventToPanel(GPSLog.Resources.AlarmResource.DistanceIntervalReport, true,
                    ref _chkDistance, true,
                    ref _txtDistance, true,
                    ref _chkGPRSDistance, false,
                    ref _chkPhotoDistance, false,
                    ref _chkBuzzerDistance,
                    true,
                    ref _numDistanceInterval,
                    UInt32.MaxValue,
                    GPSLog.Resources.WinFormResource.meter
                );
            #endregion

            #region Add event TowAlarm
            // Tow alarm is added for every model, with all five columns and a numeric box that
            // receives 255 and a seconds suffix. The trailing comments name the callee's
            // parameters for each argument position.
            addEventToPanel(GPSLog.Resources.AlarmResource.TowAlarm,  //string _strName,
                        true,  //bool _isVisible,
                        ref _chkTowAlarm,  //CheckBox _CalarmCheckBox,
                        true,  //bool _isAlarmVisible,
                        ref _txtTowAlarm,  //TextBox _TalarmNameTextBox,
                        true,  //bool _isGPRSVisible,
                        ref _chkGPRSTowAlarm, //CheckBox _CGPRSCheckBox,
                        true, //bool _isPhotoVisible,
                        ref _chkPhotoTowAlarm,  //CheckBox _CPhotoCheckBox,
                        true,  //bool _isBuzzerVisible,
                        ref _chkBuzzerTowAlarm,  //CheckBox _CBuzzerCheckBox,
                        true,  //bool _isNumericEnable,
                        ref _numTowSeconds,
                        255,
                        GPSLog.Resources.WinFormResource.Second//string nuStrSuffix
                    );
            #endregion

            // RFID allow-list: the MVT600 family, T1, T1RFID, T3, T3S, T3B, T333 and T1A.
            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT600
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A1
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A2
                || Program.g_devicetype == EnumDeviceTypeForMM.T1
                || Program.g_devicetype == EnumDeviceTypeForMM.T3
                || Program.g_devicetype == EnumDeviceTypeForMM.T1RFID
                || Program.g_devicetype == EnumDeviceTypeForMM.T3S
                || Program.g_devicetype == EnumDeviceTypeForMM.T3B
                || Program.g_devicetype == EnumDeviceTypeForMM.T333
                || Program.g_devicetype == EnumDeviceTypeForMM.T1A)
            {
                #region RFID

                // The RFID row is created hidden and unalarmed through the first two false flags.
                // It does not include MVT800Zalrotro, which does get the temperature and fuel rows
                // below.
                addEventToPanel(GPSLog.Resources.AlarmResource.RFID, false,
                        ref _chkRFID, false,
                        ref _txtRFID, true,
                        ref _chkGPRSRFID, true,
                        ref _chkPhotoRFID, true,
                        ref _chkBuzzerRFID
                    );
                #endregion
            }

            // Temperature list: the RFID list plus MVT800Zalrotro. The same models also get the
            // fuel rows below.
            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A1
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A2
                || Program.g_devicetype == EnumDeviceTypeForMM.T1
                || Program.g_devicetype == EnumDeviceTypeForMM.T1RFID
                || Program.g_devicetype == EnumDeviceTypeForMM.T3
                || Program.g_devicetype == EnumDeviceTypeForMM.T3S
                || Program.g_devicetype == EnumDeviceTypeForMM.T3B
                || Program.g_devicetype == EnumDeviceTypeForMM.T333
                || Program.g_devicetype == EnumDeviceTypeForMM.T1A)
            {
                #region Temperature

                // High temperature shows GPRS and buzzer and hides photo. This shape is shared by
                // the temperature, fuel and fuel steal rows.
                addEventToPanel(GPSLog.Resources.AlarmResource.TemperatureHigh, true,
                        ref _chkHighTemperature, true,
                        ref _txtHighTemperature, true,
                        ref _chkGPRSHighTemperature, true,
                        ref _chkPhotoHighTemperature, false,
                        ref _chkBuzzerHighTemperature
                    );
                // Low temperature counterpart, same column flags, bound to the LowTemperature
                // fields.
                addEventToPanel(GPSLog.Resources.AlarmResource.TemperatureLow, true,
                        ref _chkLowTemperature, true,
                        ref _txtLowTemperature, true,
                        ref _chkGPRSLowTemperature, true,
                        ref _chkPhotoLowTemperature, false,
                        ref _chkBuzzerLowTemperature
                    );
                // After the rows are built, the alarm-name text boxes of both temperature rows are
                // hidden even though their flag was true. The null tests guard in case the call
                // left a field unset, so hiding them cannot throw.
                if (_txtHighTemperature != null)
                    _txtHighTemperature.Visible = false;
                if (_txtLowTemperature != null)
                    _txtLowTemperature.Visible = false;
                #endregion
            }

            // Fuel high and low use the same model list as the temperature rows. TC68CN and TC68EN
            // are not in it, so their later TC68 low fuel row is the only call that binds the
            // LowFuel fields for those models.
            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A1
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A2
                || Program.g_devicetype == EnumDeviceTypeForMM.T1
                || Program.g_devicetype == EnumDeviceTypeForMM.T3
                || Program.g_devicetype == EnumDeviceTypeForMM.T1RFID
                || Program.g_devicetype == EnumDeviceTypeForMM.T3S
                || Program.g_devicetype == EnumDeviceTypeForMM.T3B
                || Program.g_devicetype == EnumDeviceTypeForMM.T333
                || Program.g_devicetype == EnumDeviceTypeForMM.T1A)
            {
                #region Fuel

                // High fuel row with photo hidden, like the temperature rows.
                addEventToPanel(GPSLog.Resources.AlarmResource.FuelHigh, true,
                        ref _chkHighFuel, true,
                        ref _txtHighFuel, true,
                        ref _chkGPRSHighFuel, true,
                        ref _chkPhotoHighFuel, false,
                        ref _chkBuzzerHighFuel
                    );

                // Low fuel row. For the models here it is the only binding of _chkLowFuel,
                // _txtLowFuel, _chkGPRSLowFuel and _chkBuzzerLowFuel.
                addEventToPanel(GPSLog.Resources.AlarmResource.FuelLow, true,
                        ref _chkLowFuel, true,
                        ref _txtLowFuel, true,
                        ref _chkGPRSLowFuel, true,
                        ref _chkPhotoLowFuel, false,
                        ref _chkBuzzerLowFuel
                    );

                #endregion
            }

            // The fuel steal list is narrower than the fuel list, so fuel high and low can appear
            // without fuel steal.
            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A
            )
            {
                #region FuelSteal

                // The fuel steal row is limited to MVT800Zalrotro, MVT600 and MVT600A. The A1 and
                // A2 variants are left out.
                addEventToPanel(GPSLog.Resources.AlarmResource.FuelSteal, true,
                        ref _chkOilSteal, true,
                        ref _txtOilSteal, true,
                        ref _chkGPRSOilSteal, true,
                        ref _chkPhotoOilSteal, false,
                        ref _chkBuzzerOilSteal
                    );
                #endregion
            }


            // The stealing row uses the shorter overload: row check box, alarm text and GPRS only,
            // with no photo or buzzer arguments. The list adds TC68CN and TC68EN to the models
            // that also get arm and disarm.
            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro
                || Program.g_devicetype == EnumDeviceTypeForMM.T322
                || Program.g_devicetype == EnumDeviceTypeForMM.T322A
                || Program.g_devicetype == EnumDeviceTypeForMM.T322X
                || Program.g_devicetype == EnumDeviceTypeForMM.TC68CN
                || Program.g_devicetype == EnumDeviceTypeForMM.TC68EN
                )
            {
                // Binds _chkSteal, _txtSteal and _chkGPRSSteal. Models outside the list leave
                // these fields as they were.
                addEventToPanel(GPSLog.Resources.AlarmResource.Stealing, true,
                        ref _chkSteal, true,
                        ref _txtSteal, true,
                        ref _chkGPRSSteal);
            }

            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro
                || Program.g_devicetype == EnumDeviceTypeForMM.T322
                || Program.g_devicetype == EnumDeviceTypeForMM.T322A
                || Program.g_devicetype == EnumDeviceTypeForMM.T322X
                )
            {
                // Arm and disarm rows exist only for MVT800Zalrotro and the T322 variants. TC68CN
                // and TC68EN get stealing but not arm and disarm.
                addEventToPanel(GPSLog.Resources.AlarmResource.Arm, true,
                        ref _chkArm, true,
                        ref _txtArm, true,
                        ref _chkGPRSArm);

                // Disarm uses the same three-part overload and sits in the same block as Arm, so
                // the two rows always come as a pair.
                addEventToPanel(GPSLog.Resources.AlarmResource.Disarm, true,
                        ref _chkDisarm, true,
                        ref _txtDisarm, true,
                        ref _chkGPRSDisarm);
            }


            #region Calling

            #region SOSCall

            // SOS call is a deny-list that removes TC68SCN, TC68SEN and the three T322 models. Any
            // other model gets a single check box row.
            if ((Program.g_devicetype != EnumDeviceTypeForMM.TC68SCN)
                && (Program.g_devicetype != EnumDeviceTypeForMM.TC68SEN)
                && (Program.g_devicetype != EnumDeviceTypeForMM.T322)
                && (Program.g_devicetype != EnumDeviceTypeForMM.T322A)
                && (Program.g_devicetype != EnumDeviceTypeForMM.T322X))
            {
				// The shortest overload takes only a label, a visibility flag and one check box
				// field.
				addEventToPanel(GPSLog.Resources.AlarmResource.SOSCall, true,
                        ref _chkCallWhenSOS);
            }
            #endregion

            #region Input2Call
            // The input 2 and 3 call list is narrower than the input 2 press list. It leaves out
            // MVT100, T311, P66 and the T322 models, so those get a press row but no call row.
            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT600
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A1
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A2
                || Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro
                || Program.g_devicetype == EnumDeviceTypeForMM.T1
                || Program.g_devicetype == EnumDeviceTypeForMM.T3
                || Program.g_devicetype == EnumDeviceTypeForMM.T1RFID
                || Program.g_devicetype == EnumDeviceTypeForMM.T3S
                || Program.g_devicetype == EnumDeviceTypeForMM.T3B
                || Program.g_devicetype == EnumDeviceTypeForMM.T333
                || Program.g_devicetype == EnumDeviceTypeForMM.T1A)
            {
                // The input 2 and input 3 call rows share one list. MVT800Zalrotro gets them along
                // with its input 4 call below.
                addEventToPanel(GPSLog.Resources.AlarmResource.Input2Call, true,
                        ref _chkPressInput2ToCall);

                // Input 3 call is added in the same block as input 2 call, so the two come
                // together.
                addEventToPanel(GPSLog.Resources.AlarmResource.Input3Call, true,
                        ref _chkPressInput3ToCall);
            }

            // The fourth-input call row, like the other Input4 rows, exists only for
            // MVT800Zalrotro.
            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro)
                addEventToPanel(GPSLog.Resources.AlarmResource.Input4Call, true, ref _chkPressInput4ToCall);
            #endregion

            #region RejectIncomingCall

            // Reject-incoming and auto-answer are skipped for the T322 models, MVT100 and P10.
            // Both calls sit in one block, so a model gets both rows or neither.
            if ((Program.g_devicetype != EnumDeviceTypeForMM.T322)
				&& (Program.g_devicetype != EnumDeviceTypeForMM.T322A)
				&& (Program.g_devicetype != EnumDeviceTypeForMM.T322X)
				&& (Program.g_devicetype != EnumDeviceTypeForMM.MVT100)
            && (Program.g_devicetype != EnumDeviceTypeForMM.P10))
            {

                // A one-check-box row. The region markers cross the if braces, but that only
                // affects folding in the editor, not which code runs.
                addEventToPanel(GPSLog.Resources.AlarmResource.RejectIncomingCall, true,
                        ref _chkRejectIncomingCall);
                #endregion

                #region AutoAnswerCall

                // Auto answer is bound to _chkAutoAnswerCall under the same test as
                // reject-incoming.
                addEventToPanel(GPSLog.Resources.AlarmResource.AutoAnswerIncoming, true,
                        ref _chkAutoAnswerCall);
                #endregion

            }

            #region ReportLocationCalling

            // The location-call row is excluded only for the T322 models, so MVT100 and P10 get it
            // even though they lack the reject and auto-answer rows.
            if ((Program.g_devicetype != EnumDeviceTypeForMM.T322)
				&& (Program.g_devicetype != EnumDeviceTypeForMM.T322A)
				&& (Program.g_devicetype != EnumDeviceTypeForMM.T322X))
            {

				// Single check box row bound to _chkCallForLocation.
				addEventToPanel(GPSLog.Resources.AlarmResource.ReportLocationCalling, true,
                        ref _chkCallForLocation);
            }
            #endregion
            #endregion

            // TC68CN and TC68EN get extra rows through addEventToTC68Panel. That call takes four
            // flag and field pairs: row, alarm text, GPRS and buzzer, with no photo slot. All
            // flags here are true.
            if (Program.g_devicetype == EnumDeviceTypeForMM.TC68CN
                || Program.g_devicetype == EnumDeviceTypeForMM.TC68EN)
            {
                // Slow-down acceleration row. From here on, each call binds a TC68-only group of
                // fields except where a later comment notes a shared one.
                addEventToTC68Panel(GPSLog.Resources.AlarmResource.SlowDownAccelerationAlarm, true,
                        ref _chkSlowDownAcc, true,
                        ref _txtSlowDownAcc, true,
                        ref _chkGPRSSlowDownAcc, true,
                        ref _chkBuzzerSlowDownAcc
                    );

                // Hard acceleration row, same four columns.
                addEventToTC68Panel(GPSLog.Resources.AlarmResource.HardAccelerationAlarm, true,
                        ref _chkHardAcc, true,
                        ref _txtHardAcc, true,
                        ref _chkGPRSHardAcc, true,
                        ref _chkBuzzerHardAcc
                    );


                // RPM over-limit row. The Back rows that follow pair with their base alarms and
                // have their own fields.
                addEventToTC68Panel(GPSLog.Resources.AlarmResource.EngineOverMaxRPM, true,
                        ref _chkEngineOverRPM, true,
                        ref _txtEngineOverRPM, true,
                        ref _chkGPRSEngineOverRPM, true,
                        ref _chkBuzzerEngineOverRPM
                    );

                // Return-from-over-RPM row, bound to the EngineOverRPMBack fields.
                addEventToTC68Panel(GPSLog.Resources.AlarmResource.EngineOverMaxRPMBack, true,
                        ref _chkEngineOverRPMBack, true,
                        ref _txtEngineOverRPMBack, true,
                        ref _chkGPRSEngineOverRPMBack, true,
                        ref _chkBuzzerEngineOverRPMBack
                    );
                // Parking-without-turning-off row and, next, its Back row.
                addEventToTC68Panel(GPSLog.Resources.AlarmResource.ParkingNotTurnOffAlarm, true,
                        ref _chkParkingNotTurnOff, true,
                        ref _txtParkingNotTurnOff, true,
                        ref _chkGPRSParkingNotTurnOff, true,
                        ref _chkBuzzerParkingNotTurnOff
                    );

                // Back row for parking-not-turned-off, with its own field group.
                addEventToTC68Panel(GPSLog.Resources.AlarmResource.ParkingNotTurnOffAlarmBack, true,
                        ref _chkParkingNotTurnOffBack, true,
                        ref _txtParkingNotTurnOffBack, true,
                        ref _chkGPRSParkingNotTurnOffBack, true,
                        ref _chkBuzzerParkingNotTurnOffBack
                    );

                // The FatigueDriving fields are also bound in the TC68SCN/SEN block below. The two
                // model sets do not overlap, so each field is bound by at most one call per run.
                addEventToTC68Panel(GPSLog.Resources.AlarmResource.FatigueDrivingAlarm, true,
                        ref _chkFatigueDriving, true,
                        ref _txtFatigueDriving, true,
                        ref _chkGPRSFatigueDriving, true,
                        ref _chkBuzzerFatigueDriving
                    );

                // FatigueDrivingBack fields, likewise shared with the TC68SCN/SEN block.
                addEventToTC68Panel(GPSLog.Resources.AlarmResource.FatigueDrivingAlarmBack, true,
                        ref _chkFatigueDrivingBack, true,
                        ref _txtFatigueDrivingBack, true,
                        ref _chkGPRSFatigueDrivingBack, true,
                        ref _chkBuzzerFatigueDrivingBack
                    );

                // Coolant temperature row, all four TC68 columns shown.
                addEventToTC68Panel(GPSLog.Resources.AlarmResource.CoolantTemperatureAlarm, true,
                        ref _chkCoolantTemperature, true,
                        ref _txtCoolantTemperature, true,
                        ref _chkGPRSCoolantTemperature, true,
                        ref _chkBuzzerCoolantTemperature
                    );

                // The SpeedingBack fields are also used by the TC68SCN/SEN block. Only one of the
                // two blocks runs for a given model.
                addEventToTC68Panel(GPSLog.Resources.AlarmResource.SpeedingBack, true,
                        ref _chkSpeedingBack, true,
                        ref _txtSpeedingBack, true,
                        ref _chkGPRSSpeedingBack, true,
                        ref _chkBuzzerSpeedingBack
                    );

                // Maintenance reminder row with its own field group.
                addEventToTC68Panel(GPSLog.Resources.AlarmResource.MaintenanceReminder, true,
                        ref _chkMaintenanceReminder, true,
                        ref _txtMaintenanceReminder, true,
                        ref _chkGPRSMaintenanceReminder, true,
                        ref _chkBuzzerMaintenanceReminder
                    );
                // Fault alarm row, bound to the FaultAlarm fields.
                addEventToTC68Panel(GPSLog.Resources.AlarmResource.FaultAlarm, true,
                        ref _chkFaultAlarm, true,
                        ref _txtFaultAlarm, true,
                        ref _chkGPRSFaultAlarm, true,
                        ref _chkBuzzerFaultAlarm
                    );
                // Ready state row, bound to the ReadyState fields.
                addEventToTC68Panel(GPSLog.Resources.AlarmResource.ReadyStateAlarm, true,
                        ref _chkReadyState, true,
                        ref _txtReadyState, true,
                        ref _chkGPRSReadyState, true,
                        ref _chkBuzzerReadyState
                    );
                // Diagnostic row, bound to the Diagnostic fields.
                addEventToTC68Panel(GPSLog.Resources.AlarmResource.DiagnosticAlarm, true,
                        ref _chkDiagnostic, true,
                        ref _txtDiagnostic, true,
                        ref _chkGPRSDiagnostic, true,
                        ref _chkBuzzerDiagnostic
                    );

                // Reuses the LowFuel field group that the generic fuel block binds for other
                // models. TC68CN and TC68EN are not in that block's list, so these fields are set
                // only here for them. The FuelLowAlarm label differs from the FuelLow label used
                // there.
                addEventToTC68Panel(GPSLog.Resources.AlarmResource.FuelLowAlarm, true,
                        ref _chkLowFuel, true,
                        ref _txtLowFuel, true,
                        ref _chkGPRSLowFuel, true,
                        ref _chkBuzzerLowFuel
                    );

                // Ignition on row and, next, ignition off, each with its own fields.
                addEventToTC68Panel(GPSLog.Resources.AlarmResource.IgnitionOnAlarm, true,
                        ref _chkIgnitionOn, true,
                        ref _txtIgnitionOn, true,
                        ref _chkGPRSIgnitionOn, true,
                        ref _chkBuzzerIgnitionOn
                    );

                // Ignition off row, bound to the IgnitionOff fields.
                addEventToTC68Panel(GPSLog.Resources.AlarmResource.IgnitionOffAlarm, true,
                        ref _chkIgnitionOff, true,
                        ref _txtIgnitionOff, true,
                        ref _chkGPRSIgnitionOff, true,
                        ref _chkBuzzerIgnitionOff
                    );

                // Starting row, bound to the Starting fields.
                addEventToTC68Panel(GPSLog.Resources.AlarmResource.Starting, true,
                        ref _chkStarting, true,
                        ref _txtStarting, true,
                        ref _chkGPRSStarting, true,
                        ref _chkBuzzerStarting
                    );

                // The Parking label is bound to the _chkStop group of fields.
                addEventToTC68Panel(GPSLog.Resources.AlarmResource.Parking, true,
                        ref _chkStop, true,
                        ref _txtStop, true,
                        ref _chkGPRSStop, true,
                        ref _chkBuzzerStop
                    );
            }
            
            // TC68SCN and TC68SEN get three of the TC68 rows through the generic three-part
            // overload: row check box, alarm text and GPRS, with no buzzer. The fields are the
            // same ones the TC68CN/EN block binds.
            if (Program.g_devicetype == EnumDeviceTypeForMM.TC68SCN
                || Program.g_devicetype == EnumDeviceTypeForMM.TC68SEN)
            {
                // Fatigue driving row for the S models, without the buzzer column the TC68CN/EN
                // version has.
                addEventToPanel(GPSLog.Resources.AlarmResource.FatigueDrivingAlarm, true,
                        ref _chkFatigueDriving, true,
                        ref _txtFatigueDriving, true,
                        ref _chkGPRSFatigueDriving);

                // Fatigue driving Back row for the S models.
                addEventToPanel(GPSLog.Resources.AlarmResource.FatigueDrivingAlarmBack, true,
                        ref _chkFatigueDrivingBack, true,
                        ref _txtFatigueDrivingBack, true,
                        ref _chkGPRSFatigueDrivingBack);

                // Speeding Back row. None of the three S-model rows gets a buzzer field, so
                // _chkBuzzerSpeedingBack and the fatigue buzzer fields are not passed on this
                // path.
                addEventToPanel(GPSLog.Resources.AlarmResource.SpeedingBack, true,
                        ref _chkSpeedingBack, true,
                        ref _txtSpeedingBack, true,
                        ref _chkGPRSSpeedingBack);
            }

            #region GeoFence
            // Geofence entry and exit come last and are added for every model with all five
            // columns shown.
            addEventToPanel(GPSLog.Resources.AlarmResource.EnterGeofence, true,
                    ref _chkEnterGeoFence, true,
                    ref _txtEnterGeoFence, true,
                    ref _chkGPRSEnterGeoFence, true,
                    ref _chkPhotoEnterGeoFence, true,
                    ref _chkBuzzerEnterGeoFence
                );

            // Exit geofence row, same flags as entry, bound to the ExitGeoFence fields.
            addEventToPanel(GPSLog.Resources.AlarmResource.ExitGeofence, true,
                    ref _chkExitGeoFence, true,
                    ref _txtExitGeoFence, true,
                    ref _chkGPRSExitGeoFence, true,
                    ref _chkPhotoExitGeoFence, true,
                    ref _chkBuzzerExitGeoFence
                );
            #endregion


            // Resumes layout suspended at the start, so the panel lays out all added rows in one
            // pass.
            tabpanAuth.ResumeLayout();

        }
        #endregion

    }
}
