/*
 * Turns event ids reported by a device into alarm settings rows on the FrmCommon form. The entry
 * point moves to the UI thread, drops ids that EnumOffset does not define, and sends each id to a
 * row builder: the six-field addEventToPanel, its longer form with a number field, limit and unit,
 * the two-field call form, or the five-field addEventToTC68Panel. The builders store the controls
 * they create in form fields passed by ref, and this code then caps the alarm text at maxLength
 * and loads some stored m_ values. Labels and limits can depend on Program.g_devicetype, and some
 * ids share one field set.
 */
using System;
using System.Windows.Forms;
using GPSLog.OperateDB;
using GPSLog.Resources;
using GPSLog.SerialPort;


namespace GPSLog
{
    public partial class FrmCommon : Form
    {
        /// <summary>
        /// Adds the settings row for one event id the device reports, picking the label, controls,
        /// limit and unit from the id and the current device model, then caps the alarm text length
        /// at maxLength. Ids outside EnumOffset are ignored. It may be called from a non-UI thread.
        /// </summary>
        public void dynamicAddEvent(ushort eep2id, AuthEventStatus authEventStatus, int maxLength)
        {
            // Controls may only be touched on the thread that created the form, so calls from
            // other threads are re-sent through Invoke.
            if (InvokeRequired)
            {
                // Invoke blocks until the UI thread has run the call, so the caller resumes only
                // after the row exists.
                Invoke(new DeleDynamicAddEvent(dynamicAddEvent), eep2id, authEventStatus, maxLength);
            }
            else
            {
                // Only ids that name an EnumOffset member reach the switch. Any other reported
                // value adds no row and raises no error.
                if (Enum.IsDefined(typeof(EnumOffset), (int)eep2id))
                {
                    // Each case hands the helper its own set of fields by ref, so the helper can
                    // store the controls it builds in them. The null checks after each call show a
                    // field can still be null afterwards.
                    switch ((EnumOffset)eep2id)
                    {
                        // The SOS press on input 1 uses the six-field form: enable, alarm text,
                        // GPRS, photo, buzzer and call, with no number field. Unlike inputs 2 and
                        // 3, its label is the same on every model.
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN1_H:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.SOSButton_Pressed_Input1_Active,
                            ref _chkSOSAlarm, ref _txtSOSAlarm, ref _chkGPRSSOSAlarm,
                            ref _chkPhotoSOSAlarm, ref _chkBuzzerSOSAlarm, ref _chkSOSAlarmCall);
                            // This check runs after the helper, so it sees whatever the helper
                            // stored in _txtSOSAlarm. If the field is still null, the limit is
                            // skipped and nothing else changes.
                            if (_txtSOSAlarm != null) _txtSOSAlarm.MaxLength = maxLength;
                            break;
                        // Input 2 press chooses between two label strings by model. Apart from the
                        // label the two calls pass identical fields, so any change to the field
                        // list has to be made in both branches.
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN2_H:
                            // The MVT800Zalrotro uses its own label wording for input 2, while the
                            // controls are shared with every other model.
                            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro)
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.ButtonB_Pressed_Input2_ActiveFor800,
                                    ref _chkInput2Active, ref _txtInput2Active, ref _chkGPRSInput2Active, ref _chkPhotoInput2Active, ref _chkBuzzerInput2Active, ref _chkInput2ActiveCall);
                            else
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.ButtonB_Pressed_Input2_Active,
                                ref _chkInput2Active, ref _txtInput2Active, ref _chkGPRSInput2Active,
                                ref _chkPhotoInput2Active, ref _chkBuzzerInput2Active, ref _chkInput2ActiveCall);
                            // maxLength comes from the caller and limits how many characters the
                            // user can type into the alarm text.
                            if (_txtInput2Active != null) _txtInput2Active.MaxLength = maxLength;
                            break;
                        // Input 3 press follows the same split as input 2. MVT800Zalrotro gets the
                        // ButtonC label with the For800 suffix, other models get the plain one,
                        // and both use the same six Input3Active fields.
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN3_H:
                            // g_devicetype is read each time this id is handled, so the row is
                            // labelled for whatever model is set at that moment.
                            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro)
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.ButtonC_Pressed_Input3_ActiveFor800,
                                    ref _chkInput3Active, ref _txtInput3Active, ref _chkGPRSInput3Active, ref _chkPhotoInput3Active, ref _chkBuzzerInput3Active, ref _chkInput3ActiveCall);
                            else
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.ButtonC_Pressed_Input3_Active,
                                ref _chkInput3Active, ref _txtInput3Active, ref _chkGPRSInput3Active,
                                ref _chkPhotoInput3Active, ref _chkBuzzerInput3Active, ref _chkInput3ActiveCall);
                            // This runs whichever branch was taken, because both branches store
                            // the text box in _txtInput3Active.
                            if (_txtInput3Active != null) _txtInput3Active.MaxLength = maxLength;
                            break;
                        // Inputs 4 and 5 have no model-specific label and no number field, and
                        // each has its own Active field set.
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN4_H:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Input4_Active,
                            ref _chkInput4Active, ref _txtInput4Active, ref _chkGPRSInput4Active, ref _chkPhotoInput4Active, ref _chkBuzzerInput4Active, ref _chkInput4ActiveCall);
                            if (_txtInput4Active != null) _txtInput4Active.MaxLength = maxLength;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN5_H:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Input5_Active,
                            ref _chkInput5Active, ref _txtInput5Active, ref _chkGPRSInput5Active, ref _chkPhotoInput5Active, ref _chkBuzzerInput5Active, ref _chkInput5ActiveCall);
                            if (_txtInput5Active != null) _txtInput5Active.MaxLength = maxLength;
                            break;
                        // The released ids (_L) mirror the pressed ids (_H) one for one. Each uses
                        // a separate set of Inactive fields, so the pressed and released rows for
                        // one input never share controls.
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN1_L:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.SOSButton_Released_Input1_InActive,
                            ref _chkInput1Inactive, ref _txtInput1Inactive, ref _chkGPRSInput1Inactive, ref _chkPhotoInput1Inactive, ref _chkBuzzerInput1Inactive, ref _chkInput1InactiveCall);
                            if (_txtInput1Inactive != null) _txtInput1Inactive.MaxLength = maxLength;
                            break;
                        // Released input 2 repeats the MVT800Zalrotro label split used for pressed
                        // input 2. Both branches store into the same Input2Inactive fields.
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN2_L:
                            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro)
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.ButtonB_Released_Input2_InActiveFor800,
                                    ref _chkInput2Inactive, ref _txtInput2Inactive, ref _chkGPRSInput2Inactive, ref _chkPhotoInput2Inactive, ref _chkBuzzerInput2Inactive, ref _chkInput2InactiveCall);
                            else
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.ButtonB_Released_Input2_InActive,
                                ref _chkInput2Inactive, ref _txtInput2Inactive, ref _chkGPRSInput2Inactive, ref _chkPhotoInput2Inactive, ref _chkBuzzerInput2Inactive, ref _chkInput2InactiveCall);
                            if (_txtInput2Inactive != null) _txtInput2Inactive.MaxLength = maxLength;
                            break;
                        // Released input 3 uses the same model split as pressed input 3, with the
                        // ButtonC_Released labels and the Input3Inactive fields.
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN3_L:
                            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro)
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.ButtonC_Released_Input3_InActiveFor800,
                                    ref _chkInput3Inactive, ref _txtInput3Inactive, ref _chkGPRSInput3Inactive, ref _chkPhotoInput3Inactive, ref _chkBuzzerInput3Inactive, ref _chkInput3InactiveCall);
                            else
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.ButtonC_Released_Input3_InActive,
                                ref _chkInput3Inactive, ref _txtInput3Inactive, ref _chkGPRSInput3Inactive, ref _chkPhotoInput3Inactive, ref _chkBuzzerInput3Inactive, ref _chkInput3InactiveCall);
                            // The cap applies to _txtInput3Inactive whichever label branch ran.
                            if (_txtInput3Inactive != null) _txtInput3Inactive.MaxLength = maxLength;
                            break;
                        // Released inputs 4 and 5 take fixed labels and their own Inactive fields,
                        // mirroring the pressed rows for those inputs.
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN4_L:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Input4_InActive,
                            ref _chkInput4Inactive, ref _txtInput4Inactive, ref _chkGPRSInput4Inactive, ref _chkPhotoInput4Inactive, ref _chkBuzzerInput4Inactive, ref _chkInput4InactiveCall);
                            if (_txtInput4Inactive != null) _txtInput4Inactive.MaxLength = maxLength;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN5_L:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Input5_InActive,
                            ref _chkInput5Inactive, ref _txtInput5Inactive, ref _chkGPRSInput5Inactive, ref _chkPhotoInput5Inactive, ref _chkBuzzerInput5Inactive, ref _chkInput5InactiveCall);
                            if (_txtInput5Inactive != null) _txtInput5Inactive.MaxLength = maxLength;
                            break;
                        // The low-battery row passes _chkBuzzerLowBattery for both the photo and
                        // buzzer slots.
                        case EnumOffset.EEP2_SYSTEM_EVENT_LOW_BATT:
                            // Both ref slots alias _chkBuzzerLowBattery, so whichever slot the
                            // helper assigns last is what that field holds afterwards. No separate
                            // photo field is passed for this row.
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.LowBattery,
                            ref _chkLowBattery, ref _txtLowBattery, ref _chkGPRSLowBattery, ref _chkBuzzerLowBattery, ref _chkBuzzerLowBattery, ref _chkLowBatteryCall);
                            if (_txtLowBattery != null) _txtLowBattery.MaxLength = maxLength;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_LOW_EXT_POWER:
                            // On T311, P66 and T322 the low external power threshold can be
                            // edited, up to 90 V. Other models get a 36 V limit and the field is
                            // disabled.
                            if (Program.g_devicetype == EnumDeviceTypeForMM.T311 || Program.g_devicetype == EnumDeviceTypeForMM.P66 || Program.g_devicetype == EnumDeviceTypeForMM.T322)
                            {
           
                                // This longer overload takes, after the five checkbox and text
                                // slots, a bool, the number field by ref, the call checkbox, an
                                // upper limit and a unit text. The photo slot again receives
                                // _chkBuzzerLowExtPower, as in the low-battery row.
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.LowExternalPower,
                               ref _chkLowExtPower, ref _txtLowExtPower, ref _chkGPRSLowExtPower, ref _chkBuzzerLowExtPower,ref _chkBuzzerLowExtPower,true,
                               ref _numLowExtPower, ref _chkLowExtPowerCall, 90, "V");
                                // Enabled is set after the helper call, so whatever the helper set
                                // for the field is replaced by the model rule here.
                                _numLowExtPower.Enabled =true;
                            }
                            else
                            {
                                // Apart from the 36 limit passed here and the Enabled value set
                                // below, this call is the same as the one in the branch above.
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.LowExternalPower,
                                ref _chkLowExtPower, ref _txtLowExtPower, ref _chkGPRSLowExtPower, ref _chkBuzzerLowExtPower,ref _chkBuzzerLowExtPower,true,
                                ref _numLowExtPower, ref _chkLowExtPowerCall, 36, "V");
                                // _numLowExtPower is used here without a null check, so this line
                                // relies on the helper having stored a control in it.
                                _numLowExtPower.Enabled = false;
                            }
                            // The text field is checked on its own. When it is null, only the
                            // length cap is skipped and the rest of this case still runs.
                            if (_txtLowExtPower != null)
                            {
                                
                                _txtLowExtPower.MaxLength = maxLength;
                            }
                            // When the SMS header is shown, the threshold is displayed with one
                            // decimal place, for example a stored 12.5 appears as 12.5 V instead
                            // of 13.
                            if (authEventStatus.isShowSMSHeader)
                            {
                                // Minimum is set before Value so that a stored reading of 0 still
                                // falls inside the allowed range.
                                _numLowExtPower.Minimum = 0;
                                // One decimal place is set before the value is loaded, so the
                                // tenths of the stored voltage are shown rather than rounded away.
                                _numLowExtPower.DecimalPlaces = 1;
                                // The stored voltage is a float, so it is cast to decimal for the
                                // field. For example 12.5f becomes 12.5.
                                _numLowExtPower.Value = (decimal)m_fltLowExtPower;
                            }
                            // When isShowSMSHeader is false, this case sets no minimum, no
                            // decimals and no stored voltage, so the number field keeps whatever
                            // the helper left in it.
                            break;
                        // Over speed uses the longer overload with its own photo checkbox, unlike
                        // the low external power row, which reuses the buzzer field.
                        case EnumOffset.EEP2_SYSTEM_EVENT_OVER_SPEED:
                            // The speed limit row allows at most 0xff, which is 255 km/h, one
                            // byte's range.
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.OverSpeed,
                            ref _chkSpeeding, ref _txtSpeeding, ref _chkGPRSSpeeding, ref _chkPhotoSpeeding,ref _chkBuzzerSpeeding,true,
                            ref _numMaxSpeed, ref _chkSpeedingCall, 0xff, WinFormResource.KMH);
                            // The alarm text cap comes before the speed value is loaded. Neither
                            // step depends on the other, since they touch different controls.
                            if (_txtSpeeding != null) _txtSpeeding.MaxLength = maxLength;
                            if (_numMaxSpeed != null)
                            {
                                // The field is filled with the stored maximum speed only after the
                                // helper has set the range, so the value is checked against the 0
                                // to 255 limit.
                                _numMaxSpeed.Value = m_shtMaxSpeed;
                            }
                            // Only this row loads m_shtMaxSpeed. The exit over speed row further
                            // down has no number field and never reads it.
                            break;
                        // Entering and leaving a geofence are separate ids with separate field
                        // sets, so each can be enabled and worded on its own.
                        case EnumOffset.EEP2_SYSTEM_EVENT_ENTER_GEO:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.EnterGeofence,
                            ref _chkEnterGeoFence, ref _txtEnterGeoFence, ref _chkGPRSEnterGeoFence, ref _chkPhotoEnterGeoFence, ref _chkBuzzerEnterGeoFence, ref _chkEnterGeoFenceCall);
                            if (_txtEnterGeoFence != null) _txtEnterGeoFence.MaxLength = maxLength;
                            break;
                        // Exit geofence mirrors the enter case, using the ExitGeoFence fields and
                        // label.
                        case EnumOffset.EEP2_SYSTEM_EVENT_EXIT_GEO:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.ExitGeofence,
                            ref _chkExitGeoFence, ref _txtExitGeoFence, ref _chkGPRSExitGeoFence, ref _chkPhotoExitGeoFence, ref _chkBuzzerExitGeoFence, ref _chkExitGeoFenceCall);
                            if (_txtExitGeoFence != null) _txtExitGeoFence.MaxLength = maxLength;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_POWER_ON_EXT:
                            // The TC68 family (CN, EN, SCN, SEN) labels external power on as
                            // device install. The controls are the same as for other models.
                            if (Program.g_devicetype == EnumDeviceTypeForMM.TC68CN || Program.g_devicetype == EnumDeviceTypeForMM.TC68EN || Program.g_devicetype == EnumDeviceTypeForMM.TC68SCN || Program.g_devicetype == EnumDeviceTypeForMM.TC68SEN)
                            {

                                // Only the label differs between the two branches. Both store into
                                // the ExtPowerOn fields, so code reading those fields needs no
                                // model check.
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.DeviceInstall,
                                ref _chkExtPowerOn, ref _txtExtPowerOn, ref _chkGPRSExtPowerOn, ref _chkPhotoExtPowerOn, ref _chkBuzzerExtPowerOn, ref _chkExtPowerOnCall);
                            }
                            else
                            {
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.ExternalPowerOn,
                                ref _chkExtPowerOn, ref _txtExtPowerOn, ref _chkGPRSExtPowerOn, ref _chkPhotoExtPowerOn, ref _chkBuzzerExtPowerOn, ref _chkExtPowerOnCall);
                            }
                            // The cap runs once after either branch, because both branches fill
                            // _txtExtPowerOn.
                            if (_txtExtPowerOn != null) _txtExtPowerOn.MaxLength = maxLength;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_POWER_OFF_EXT:
                            // The TC68 family labels external power off as device uninstall,
                            // mirroring the power-on case.
                            if (Program.g_devicetype == EnumDeviceTypeForMM.TC68CN || Program.g_devicetype == EnumDeviceTypeForMM.TC68EN || Program.g_devicetype == EnumDeviceTypeForMM.TC68SCN || Program.g_devicetype == EnumDeviceTypeForMM.TC68SEN)
                            {

                                addEventToPanel(eep2id, authEventStatus, AlarmResource.DeviceUnInstall,
                                ref _chkExtPowerOff, ref _txtExtPowerOff, ref _chkGPRSExtPowerOff, ref _chkPhotoExtPowerOff, ref _chkBuzzerExtPowerOff, ref _chkExtPowerOffCall);
                            }
                            else
                            {
                                // For models outside the TC68 list, the label is ExternalPowerOff,
                                // with the same ExtPowerOff fields as the uninstall branch.
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.ExternalPowerOff,
                                ref _chkExtPowerOff, ref _txtExtPowerOff, ref _chkGPRSExtPowerOff, ref _chkPhotoExtPowerOff, ref _chkBuzzerExtPowerOff, ref _chkExtPowerOffCall);
                            }
                            if (_txtExtPowerOff != null) _txtExtPowerOff.MaxLength = maxLength;
                            break;
                        // Losing the GPS fix is labelled as entering the GPS blind area, and
                        // GPS_FIX, below, as leaving it. The two ids have separate field sets.
                        case EnumOffset.EEP2_SYSTEM_EVENT_GPS_NO_FIX:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.EnterGPSBlindAlarm,
                            ref _chkEnterGPSBlind, ref _txtEnterGPSBlind, ref _chkGPRSEnterGPSBlind, ref _chkPhotoEnterGPSBlind, ref _chkBuzzerEnterGPSBlind, ref _chkEnterGPSBlindCall);
                            if (_txtEnterGPSBlind != null) _txtEnterGPSBlind.MaxLength = maxLength;
                            break;
                        // Regaining a fix uses the ExitGPSBlind fields, so it can be worded apart
                        // from the no-fix row.
                        case EnumOffset.EEP2_SYSTEM_EVENT_GPS_FIX:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.ExitGPSBlindAlarm,
                            ref _chkExitGPSBlind, ref _txtExitGPSBlind, ref _chkGPRSExitGPSBlind, ref _chkPhotoExitGPSBlind, ref _chkBuzzerExitGPSBlind, ref _chkExitGPSBlindCall);
                            if (_txtExitGPSBlind != null) _txtExitGPSBlind.MaxLength = maxLength;
                            break;
                        // Entering and leaving sleep come as two ids, each with its own fields and
                        // label.
                        case EnumOffset.EEP2_SYSTEM_EVENT_ENTER_SLEEP:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.EnterSleep,
                            ref _chkEnterSleep, ref _txtEnterSleep, ref _chkGPRSEnterSleep, ref _chkPhotoEnterSleep, ref _chkBuzzerEnterSleep, ref _chkEnterSleepCall);
                            if (_txtEnterSleep != null) _txtEnterSleep.MaxLength = maxLength;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_EXIT_SLEEP:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.ExitSleep,
                            ref _chkExitSleep, ref _txtExitSleep, ref _chkGPRSExitSleep, ref _chkPhotoExitSleep, ref _chkBuzzerExitSleep, ref _chkExitSleepCall);
                            if (_txtExitSleep != null) _txtExitSleep.MaxLength = maxLength;
                            break;
                        // Antenna cut is a plain six-field row with no number field and no model
                        // branch.
                        case EnumOffset.EEP2_SYSTEM_EVENT_ANTENNA_CUT:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.GPSAntennaCut,
                            ref _chkGPSAntennaCut, ref _txtGPSAntennaCut, ref _chkGPRSGPSAntennaCut, ref _chkPhotoGPSAntennaCut, ref _chkBuzzerGPSAntennaCut, ref _chkGPSAntennaCutCall);
                            if (_txtGPSAntennaCut != null) _txtGPSAntennaCut.MaxLength = maxLength;
                            break;
                        // Device reboot is also a plain six-field row with its own Reboot fields.
                        case EnumOffset.EEP2_SYSTEM_EVENT_REBOOT:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.DeviceReboot,
                            ref _chkReboot, ref _txtReboot, ref _chkGPRSReboot, ref _chkPhotoReboot, ref _chkBuzzerReboot, ref _chkRebootCall);
                            if (_txtReboot != null) _txtReboot.MaxLength = maxLength;
                            break;
                        // These ids are recognised but get no row, so a device that reports them
                        // shows nothing for them.
                        case EnumOffset.EEP2_SYSTEM_EVENT_IMPACT:
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_HEARTBEAT_REPORT:
                            // The heartbeat interval allows up to 65535 minutes, the full unsigned
                            // 16-bit range.
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.HeartbeatReport,
                            ref _chkHeartbeat, ref _txtHeartbeat, ref _chkGPRSHeartbeat, ref _chkPhotoHeartbeat, ref _chkBuzzerHeartbeat, true, ref _numHeartbeatInterval, ref _chkHeartbeatCall,
                            65535, WinFormResource.Minutes ?? "");
                            // The text box cap and the interval load below each have their own
                            // null check, so one field being null does not stop the other from
                            // being set.
                            if (_txtHeartbeat != null) _txtHeartbeat.MaxLength = maxLength;
                            if (_numHeartbeatInterval != null)
                            {
                                // The interval is filled after the helper call so that the 65535
                                // limit is already in place when it is applied.
                                _numHeartbeatInterval.Value = m_shtHeartbeatInterval;
                            }
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_HEADING_CHANGE:
                            // The heading change threshold runs from 0 to 359 degrees, one full
                            // turn, because 360 is the same direction as 0.
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Veer_report,
                            ref _chkHeadingChange, ref _txtHeadingChange, ref _chkGPRSHeadingChange, ref _chkPhotoHeadingChange, ref _chkBuzzerHeadingChange, true, ref _numHeadingChange, ref _chkHeadingChangeCall, 359, WinFormResource.Degree);
                            if (_txtHeadingChange != null) _txtHeadingChange.MaxLength = maxLength;
                            if (_numHeadingChange != null)
                            {
                                // m_shtHeadingChange is loaded after the helper call, like the
                                // other stored values, so it is applied to the control the helper
                                // has just stored.
                                _numHeadingChange.Value = m_shtHeadingChange;
                            }
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_DISTANCE_TRACK:
                            // The distance interval limit is uint.MaxValue meters, the full
                            // unsigned 32-bit range, so any stored int interval that is zero or
                            // above fits.
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.DistanceIntervalReport,
                            ref _chkDistance, ref _txtDistance, ref _chkGPRSDistance, ref _chkPhotoDistance, ref _chkBuzzerDistance, true, ref _numDistanceInterval, ref _chkDistanceCall, uint.MaxValue, WinFormResource.meter);
                            if (_txtDistance != null) _txtDistance.MaxLength = maxLength;
                            // The stored distance interval is an int. Only values from 0 up fit
                            // inside the row's range.
                            if (_numDistanceInterval != null) _numDistanceInterval.Value = m_intDistanceInterval;
                            break;
                        // The current location report is a plain six-field row with no interval or
                        // number field.
                        case EnumOffset.EEP2_SYSTEM_EVENT_CURRENT_LOCATION:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.CurrentLocationReport,
                            ref _chkCurrentLocation, ref _txtCurrentLocation, ref _chkGPRSCurrentLocation, ref _chkPhotoCurrentLocation, ref _chkBuzzerCurrentLocation, ref _chkCurrentLocationCall);
                            if (_txtCurrentLocation != null) _txtCurrentLocation.MaxLength = maxLength;
                            break;
                        // The time interval row has no number field, unlike the heartbeat and
                        // distance rows.
                        case EnumOffset.EEP2_SYSTEM_EVENT_TIME_TRACK:
                            // Unlike heartbeat and distance, this uses the six-field form, so no
                            // interval value is loaded for it here.
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.TimeIntervalReport,
                            ref _chkTimeInterval, ref _txtTimeInterval, ref _chkGPRSTimeInterval, ref _chkPhotoTimeInterval,ref _chkBuzzerTimeInterval, ref _chkTimeIntervalCall);
                            if (_txtTimeInterval != null) _txtTimeInterval.MaxLength = maxLength;
                            break;
                        // The tow delay allows at most 255 seconds, matching the byte that holds
                        // it in m_bytTowSeconds.
                        case EnumOffset.EEP2_SYSTEM_EVENT_TOW_CAR:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.TowAlarm,
                            ref _chkTowAlarm, ref _txtTowAlarm, ref _chkGPRSTowAlarm,
                            ref _chkPhotoTowAlarm, ref _chkBuzzerTowAlarm, true, ref _numTowSeconds, ref _chkTowAlarmCall, 255, WinFormResource.Second);
                            if (_txtTowAlarm != null) _txtTowAlarm.MaxLength = maxLength;
                            // A byte can never exceed 255, so the stored tow delay always fits the
                            // limit.
                            if (_numTowSeconds != null) _numTowSeconds.Value = m_bytTowSeconds;
                            break;
                        // RFID gets a plain six-field row with its own RFID fields.
                        case EnumOffset.EEP2_SYSTEM_EVENT_RFID:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.RFID,
                            ref _chkRFID, ref _txtRFID, ref _chkGPRSRFID, ref _chkPhotoRFID, ref _chkBuzzerRFID, ref _chkRFIDCall);
                            if (_txtRFID != null) _txtRFID.MaxLength = maxLength;
                            break;
                        // Address lookup and picture name ids are known ids that add no row.
                        case EnumOffset.EEP2_SYSTEM_EVENT_GET_ADDR:
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_PIC_NAME:
                            break;
                        // Device power off is a different id from external power off above, and it
                        // fills its own PowerOff fields, apart from the ExtPowerOff ones.
                        case EnumOffset.EEP2_SYSTEM_EVENT_POWER_OFF:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.PowerOff,
                            ref _chkPowerOff, ref _txtPowerOff, ref _chkGPRSPowerOff, ref _chkPhotoPowerOff, ref _chkBuzzerPowerOff, ref _chkPowerOffCall);
                            if (_txtPowerOff != null) _txtPowerOff.MaxLength = maxLength;
                            break;
                        // This Install row uses the Install label and fields. It is separate from
                        // the DeviceInstall label that the TC68 family gets for external power on,
                        // which lives in the ExtPowerOn fields.
                        case EnumOffset.EEP2_SYSTEM_EVENT_INSTALL:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Install,
                            ref _chkInstall, ref _txtInstall, ref _chkGPRSInstall, ref _chkPhotoInstall, ref _chkBuzzerInstall, ref _chkInstallCall);
                            if (_txtInstall != null) _txtInstall.MaxLength = maxLength;
                            break;
                        // Drop off is a plain six-field row with its own DropOff fields.
                        case EnumOffset.EEP2_SYSTEM_EVENT_DROP_OFF:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.DropOff,
                            ref _chkDropOff, ref _txtDropOff, ref _chkGPRSDropOff, ref _chkPhotoDropOff, ref _chkBuzzerDropOff, ref _chkDropOffCall);
                            if (_txtDropOff != null) _txtDropOff.MaxLength = maxLength;
                            break;
                        // High fuel uses the full row with a photo slot. Its fields are not shared
                        // with any other id.
                        case EnumOffset.EEP2_SYSTEM_EVENT_HIGH_FUEL:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.FuelHigh,
                            ref _chkHighFuel, ref _txtHighFuel, ref _chkGPRSHighFuel, ref _chkPhotoHighFuel, ref _chkBuzzerHighFuel, ref _chkHighFuelCall);
                            if (_txtHighFuel != null) _txtHighFuel.MaxLength = maxLength;
                            break;
                        // LOW_FUEL fills the LowFuel fields, including the photo slot. FUEL_LOW
                        // further down writes into the same fields through the TC68-style helper,
                        // so if a device reports both, whichever id is handled last decides what
                        // those fields hold.
                        case EnumOffset.EEP2_SYSTEM_EVENT_LOW_FUEL:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.FuelLow,
                            ref _chkLowFuel, ref _txtLowFuel, ref _chkGPRSLowFuel, ref _chkPhotoLowFuel, ref _chkBuzzerLowFuel, ref _chkLowFuelCall);
                            if (_txtLowFuel != null) _txtLowFuel.MaxLength = maxLength;
                            break;
                        // Still and move are separate ids with separate fields and labels.
                        case EnumOffset.EEP2_SYSTEM_EVENT_STILL:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Still,
                            ref _chkStill, ref _txtStill, ref _chkGPRSStill, ref _chkPhotoStill, ref _chkBuzzerStill, ref _chkStillCall);
                            if (_txtStill != null) _txtStill.MaxLength = maxLength;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_MOVE:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Move,
                            ref _chkMove, ref _txtMove, ref _chkGPRSMove, ref _chkPhotoMove, ref _chkBuzzerMove, ref _chkMoveCall);
                            if (_txtMove != null) _txtMove.MaxLength = maxLength;
                            break;
                        // The fall id is labelled FallDown and uses the FallDown fields.
                        case EnumOffset.EEP2_SYSTEM_EVENT_FALL:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.FallDown,
                            ref _chkFallDown, ref _txtFallDown, ref _chkGPRSFallDown, ref _chkPhotoFallDown, ref _chkBuzzerFallDown, ref _chkFallDownCall);
                            if (_txtFallDown != null) _txtFallDown.MaxLength = maxLength;
                            break;
                        // Stop timeout and Custom2 are recognised here but get no settings row.
                        case EnumOffset.EEP2_SYSTEM_EVENT_STOP_TIMEOUT:
                            break;
                        // GSM jamming has its own fields. GSM_NO_JAMMING, further down, uses the
                        // separate GSMNOJamming set.
                        case EnumOffset.EEP2_SYSTEM_EVENT_GSM_INTERFERENCE:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.GSMJamming,
                            ref _chkGSMJamming, ref _txtGSMJamming, ref _chkGPRSGSMJamming, ref _chkPhotoGSMJamming, ref _chkBuzzerGSMJamming, ref _chkGSMJammingCall);
                            if (_txtGSMJamming != null) _txtGSMJamming.MaxLength = maxLength;
                            break;
                        // Sudden deceleration uses the TC68-style row, which takes no photo
                        // checkbox and no number field. It uses the same controls as
                        // EEP2_SYSTEM_EVENT_SPEED_DOWN further down.
                        case EnumOffset.EEP2_SYSTEM_EVENT_SUDDEN_DECELERATION:
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.SlowDownAccelerationAlarm,
                            ref _chkSlowDownAcc, ref _txtSlowDownAcc, ref _chkGPRSSlowDownAcc, ref _chkBuzzerSlowDownAcc, ref _chkSlowDownAccCall);
                            // The text cap is the same for both deceleration ids, since both store
                            // into _txtSlowDownAcc.
                            if (_txtSlowDownAcc != null) _txtSlowDownAcc.MaxLength = maxLength;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_Custom2:
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_DRIVER_FATIGUE:
                            // The fatigue driving limit allows up to 65535 minutes. This row uses
                            // the same fields as the TC68SCN and TC68SEN branch of
                            // EEP2_SYSTEM_EVENT_TIED_DRIVING.
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.FatigueDrivingAlarm,
                            ref _chkFatigueDriving, ref _txtFatigueDriving, ref _chkGPRSFatigueDriving, ref _chkPhotoFatigueDriving, ref _chkBuzzerFatigueDriving,true, ref _numMaxOverTime, ref _chkFatigueDrivingCall, 65535, WinFormResource.Minutes ?? "");
                            // No stored value is loaded into _numMaxOverTime here, unlike the
                            // heartbeat and distance rows, so that field keeps whatever the helper
                            // set.
                            if (_txtFatigueDriving != null) _txtFatigueDriving.MaxLength = maxLength;
                            break;
                        // The 10-hour total driving and 30-second speeding rows are plain
                        // six-field rows with no number field for their time spans.
                        case EnumOffset.EEP2_SYSTEM_EVENT_TOTAL_DRIVING_10H:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.TotalDrive10H,
                            ref _chkTotalDrive10H, ref _txtTotalDrive10H, ref _chkGPRSTotalDrive10H, ref _chkPhotoTotalDrive10H, ref _chkBuzzerTotalDrive10H, ref _chkTotalDrive10HCall);
                            if (_txtTotalDrive10H != null) _txtTotalDrive10H.MaxLength = maxLength;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_SPEEDING_30S:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.SpeedingOver30S,
                            ref _chkSpeeding30S, ref _txtSpeeding30S, ref _chkGPRSSpeeding30S, ref _chkPhotoSpeeding30S, ref _chkBuzzerSpeeding30S, ref _chkSpeeding30SCall);
                            if (_txtSpeeding30S != null) _txtSpeeding30S.MaxLength = maxLength;
                            break;
                        // Temperature, methane and reserved ids (RES59 to RES62, RES64) are
                        // recognised but add no row.
                        case EnumOffset.EEP2_SYSTEM_EVENT_HIGH_TEMPERATURE:
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_LOW_TEMPERATURE:
                            break;
                        // The fuel theft id uses the OilSteal fields with the FuelSteal label.
                        case EnumOffset.EEP2_SYSTEM_EVENT_STEALING_FUEL:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.FuelSteal,
                            ref _chkOilSteal, ref _txtOilSteal, ref _chkGPRSOilSteal, ref _chkPhotoOilSteal, ref _chkBuzzerOilSteal, ref _chkOilStealCall);
                            if (_txtOilSteal != null) _txtOilSteal.MaxLength = maxLength;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_METHANE_SUPERSCALAR:
                            break;
                        // Arm and disarm each have their own fields, so both rows can be shown
                        // together.
                        case EnumOffset.EEP2_SYSTEM_EVENT_ARMED:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Arm,
                            ref _chkArm, ref _txtArm, ref _chkGPRSArm, ref _chkPhotoArm, ref _chkBuzzerArm, ref _chkArmCall);
                            if (_txtArm != null) _txtArm.MaxLength = maxLength;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_DISARM:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Disarm,
                            ref _chkDisarm, ref _txtDisarm, ref _chkGPRSDisarm, ref _chkPhotoDisarm, ref _chkBuzzerDisarm, ref _chkDisarmCall);
                            if (_txtDisarm != null) _txtDisarm.MaxLength = maxLength;
                            break;
                        // The theft or snatching id is labelled Stealing and fills the Steal
                        // fields.
                        case EnumOffset.EEP2_SYSTEM_EVENT_CAR_THEFT_SNATCHING:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Stealing,
                            ref _chkSteal, ref _txtSteal, ref _chkGPRSSteal, ref _chkPhotoSteal, ref _chkBuzzerSteal, ref _chkStealCall);
                            if (_txtSteal != null) _txtSteal.MaxLength = maxLength;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_RES59:
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_RES60:
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_RES61:
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_RES62:
                            break;
                        // This is the counterpart of GSM_INTERFERENCE, with its own GSMNOJamming
                        // fields and the GSM_NOJamming label.
                        case EnumOffset.EEP2_SYSTEM_EVENT_GSM_NO_JAMMING:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.GSM_NOJamming,
                            ref _chkGSMNOJamming, ref _txtGSMNOJamming, ref _chkGPRSGSMNOJamming, ref _chkPhotoGSMNOJamming, ref _chkBuzzerGSMNOJamming, ref _chkGSMNOJammingCall);
                            if (_txtGSMNOJamming != null) _txtGSMNOJamming.MaxLength = maxLength;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_RES64:
                            break;
                        // Call events take only an enable checkbox and a call checkbox. They have
                        // no alarm text, so no MaxLength is set.
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN1_CALL:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.SOSCall,
                            ref _chkCallWhenSOS, ref _chkCallWhenSOSCall);
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN2_CALL:
                            // Each input's call row uses a PressInputNToCall pair, while the SOS
                            // call on input 1 uses _chkCallWhenSOS instead.
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Input2Call,
                            ref _chkPressInput2ToCall, ref _chkPressInput2ToCallCall);
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN3_CALL:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Input3Call,
                            ref _chkPressInput3ToCall, ref _chkPressInput3ToCallCall);
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN4_CALL:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Input4Call,
                            ref _chkPressInput4ToCall, ref _chkPressInput4ToCallCall);
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN5_CALL:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Input5Call,
                            ref _chkPressInput5ToCall, ref _chkPressInput5ToCallCall);
                            break;
                        // Reject incoming call uses the same two-field call form, with no text and
                        // no cap.
                        case EnumOffset.EEP2_SYSTEM_EVENT_REFUSE_ANSWER_RING:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.RejectIncomingCall,
                            ref _chkRejectIncomingCall, ref _chkRejectIncomingCallCall);
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_RING_REP_SMS:
                            // On the MVT800Zalrotro no row is added for reporting location on an
                            // incoming call, even when the device reports this id.
                            if (!(Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro))
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.ReportLocationCalling,
                                ref _chkCallForLocation, ref _chkCallForLocationCall);

                            // On MVT800Zalrotro the case ends without any call, so this method
                            // leaves _chkCallForLocation and _chkCallForLocationCall as they were.
                            break;
                        // Auto answer, listen-in and open GPRS are two-field rows, each storing
                        // into its own pair of fields.
                        case EnumOffset.EEP2_SYSTEM_EVENT_AUTO_ANSWER_RING:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.AutoAnswerIncoming,
                            ref _chkAutoAnswerCall, ref _chkAutoAnswerCallCall);
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_MONITOR_RING:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Listen_In,
                            ref _chkAutoListen_In, ref _chkAutoListen_InCall);
                            break;
                        // The OpenGPRS label goes with the OpenGprs fields. Like the other call
                        // rows, it sets no MaxLength.
                        case EnumOffset.EEP2_SYSTEM_EVENT_CALL_TOUCH_ON_GPRS:
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.OpenGPRS,
                            ref _chkOpenGprs, ref _chkOpenGprsCall);
                            break;
                        // Speed down uses the same label and the same controls as sudden
                        // deceleration, so both ids end up on one set of fields.
                        case EnumOffset.EEP2_SYSTEM_EVENT_SPEED_DOWN:
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.SlowDownAccelerationAlarm,
                            ref _chkSlowDownAcc, ref _txtSlowDownAcc, ref _chkGPRSSlowDownAcc, ref _chkBuzzerSlowDownAcc, ref _chkSlowDownAccCall);
                            // The cap applies to the same _txtSlowDownAcc that the sudden
                            // deceleration case caps, so reporting both ids sets the same control
                            // twice.
                            if (_txtSlowDownAcc != null) _txtSlowDownAcc.MaxLength = maxLength;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_SPEED_UP:
                            // The TC68-style rows from here on have no photo option and no number
                            // field, only enable, text, GPRS, buzzer and call.
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.HardAccelerationAlarm,
                           ref _chkHardAcc, ref _txtHardAcc, ref _chkGPRSHardAcc, ref _chkBuzzerHardAcc, ref _chkHardAccCall);
                            if (_txtHardAcc != null) _txtHardAcc.MaxLength = maxLength;
                            break;
                        // The entry and exit of each state (RPM over, parking without ignition
                        // off, tied driving) come as paired ids. The exit id fills fields with a
                        // Back suffix, so both rows can exist at once.
                        case EnumOffset.EEP2_SYSTEM_EVENT_ENGINE_RPM_OVER:
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.EngineOverMaxRPM,
                            ref _chkEngineOverRPM, ref _txtEngineOverRPM, ref _chkGPRSEngineOverRPM, ref _chkBuzzerEngineOverRPM, ref _chkEngineOverRPMCall);
                            if (_txtEngineOverRPM != null) _txtEngineOverRPM.MaxLength = maxLength;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_EXIT_ENGINE_RPM_OVER:
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.EngineOverMaxRPMBack,
                           ref _chkEngineOverRPMBack, ref _txtEngineOverRPMBack, ref _chkGPRSEngineOverRPMBack, ref _chkBuzzerEngineOverRPMBack, ref _chkEngineOverRPMBackCall);
                            if (_txtEngineOverRPMBack != null) _txtEngineOverRPMBack.MaxLength = maxLength;
                            break;
                        // Stop with ignition not off is labelled ParkingNotTurnOffAlarm, and its
                        // exit id below uses the ParkingNotTurnOffBack fields.
                        case EnumOffset.EEP2_SYSTEM_EVENT_STOP_IGNIT_NOT_OFF:
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.ParkingNotTurnOffAlarm,
                            ref _chkParkingNotTurnOff, ref _txtParkingNotTurnOff, ref _chkGPRSParkingNotTurnOff, ref _chkBuzzerParkingNotTurnOff, ref _chkParkingNotTurnOffCall);
                            if (_txtParkingNotTurnOff != null) _txtParkingNotTurnOff.MaxLength = maxLength;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_EXIT_STOP_IGNIT_NOT_OFF:
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.ParkingNotTurnOffAlarmBack,
                           ref _chkParkingNotTurnOffBack, ref _txtParkingNotTurnOffBack, ref _chkGPRSParkingNotTurnOffBack, ref _chkBuzzerParkingNotTurnOffBack, ref _chkParkingNotTurnOffBackCall);
                            if (_txtParkingNotTurnOffBack != null) _txtParkingNotTurnOffBack.MaxLength = maxLength;
                            break;
                        // On TC68SCN and TC68SEN, tied driving gets the full row with photo and an
                        // editable limit of up to 65535 minutes. Other models get the TC68-style
                        // row without them.
                        case EnumOffset.EEP2_SYSTEM_EVENT_TIED_DRIVING:
                            if (Program.g_devicetype == EnumDeviceTypeForMM.TC68SCN || Program.g_devicetype == EnumDeviceTypeForMM.TC68SEN)
                            {

                                // This uses the same fatigue driving fields and label as
                                // EEP2_SYSTEM_EVENT_DRIVER_FATIGUE.
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.FatigueDrivingAlarm,
                                ref _chkFatigueDriving, ref _txtFatigueDriving, ref _chkGPRSFatigueDriving, ref _chkPhotoFatigueDriving, ref _chkBuzzerFatigueDriving, true, ref _numMaxOverTime, ref _chkFatigueDrivingCall, 65535, WinFormResource.Minutes ?? "");
                            }
                            else
                            {
                                // The TC68-style call passes the same fatigue fields without a
                                // photo or number slot, so this branch leaves
                                // _chkPhotoFatigueDriving and _numMaxOverTime alone.
                                addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.FatigueDrivingAlarm,
                                ref _chkFatigueDriving, ref _txtFatigueDriving, ref _chkGPRSFatigueDriving, ref _chkBuzzerFatigueDriving, ref _chkFatigueDrivingCall);
                            }
                            // This runs after either branch. Both store the text box in
                            // _txtFatigueDriving, which DRIVER_FATIGUE also uses.
                            if (_txtFatigueDriving != null) _txtFatigueDriving.MaxLength = maxLength;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_EXIT_TIED_DRIVING:
                            // Exit tied driving follows the same model split as entry, using its
                            // own "Back" fields and _numMaxOverTimeBack.
                            if (Program.g_devicetype == EnumDeviceTypeForMM.TC68SCN || Program.g_devicetype == EnumDeviceTypeForMM.TC68SEN)
                            {

                                addEventToPanel(eep2id, authEventStatus, AlarmResource.FatigueDrivingAlarmBack,
                               ref _chkFatigueDrivingBack, ref _txtFatigueDrivingBack, ref _chkGPRSFatigueDrivingBack, ref _chkPhotoFatigueDrivingBack, ref _chkBuzzerFatigueDrivingBack, true, ref _numMaxOverTimeBack, ref _chkFatigueDrivingBackCall, 65535, WinFormResource.Minutes ?? "");
                            }
                            else
                            {
                                // Outside TC68SCN and TC68SEN, the exit row has no photo slot and
                                // no number field, so _numMaxOverTimeBack is left alone by this
                                // branch.
                                addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.FatigueDrivingAlarmBack,
                               ref _chkFatigueDrivingBack, ref _txtFatigueDrivingBack, ref _chkGPRSFatigueDrivingBack, ref _chkBuzzerFatigueDrivingBack, ref _chkFatigueDrivingBackCall);
                            }
                            if (_txtFatigueDrivingBack != null) _txtFatigueDrivingBack.MaxLength = maxLength;
                            break;
                        // Engine temperature over is labelled CoolantTemperatureAlarm and fills
                        // the CoolantTemperature fields.
                        case EnumOffset.EEP2_SYSTEM_EVENT_ENGINE_TEMP_OVER:
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.CoolantTemperatureAlarm,
                            ref _chkCoolantTemperature, ref _txtCoolantTemperature, ref _chkGPRSCoolantTemperature, ref _chkBuzzerCoolantTemperature, ref _chkCoolantTemperatureCall);
                            if (_txtCoolantTemperature != null) _txtCoolantTemperature.MaxLength = maxLength;
                            break;
                        // Exit over speed fills the SpeedingBack fields, apart from the Speeding
                        // fields of OVER_SPEED, and it has no number field.
                        case EnumOffset.EEP2_SYSTEM_EVENT_EXIT_OVER_SPEED:
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.SpeedingBack,
                             ref _chkSpeedingBack, ref _txtSpeedingBack, ref _chkGPRSSpeedingBack, ref _chkBuzzerSpeedingBack, ref _chkSpeedingBackCall);
                            if (_txtSpeedingBack != null) _txtSpeedingBack.MaxLength = maxLength;
                            break;
                        // The maintenance, fault code, status error and health check ids each get
                        // a TC68-style row with their own fields. They are labelled
                        // MaintenanceReminder, FaultAlarm, ReadyStateAlarm and DiagnosticAlarm.
                        case EnumOffset.EEP2_SYSTEM_EVENT_MAINTAIN:
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.MaintenanceReminder,
                            ref _chkMaintenanceReminder, ref _txtMaintenanceReminder, ref _chkGPRSMaintenanceReminder, ref _chkBuzzerMaintenanceReminder, ref _chkMaintenanceReminderCall);
                            if (_txtMaintenanceReminder != null) _txtMaintenanceReminder.MaxLength = maxLength;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_FAULT_CODE:
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.FaultAlarm,
                            ref _chkFaultAlarm, ref _txtFaultAlarm, ref _chkGPRSFaultAlarm, ref _chkBuzzerFaultAlarm, ref _chkFaultAlarmCall);
                            if (_txtFaultAlarm != null) _txtFaultAlarm.MaxLength = maxLength;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_STATUS_Error:
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.ReadyStateAlarm,
                          ref _chkReadyState, ref _txtReadyState, ref _chkGPRSReadyState, ref _chkBuzzerReadyState, ref _chkReadyStateCall);
                            if (_txtReadyState != null) _txtReadyState.MaxLength = maxLength;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_HEALTH_CHECK:
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.DiagnosticAlarm,
                         ref _chkDiagnostic, ref _txtDiagnostic, ref _chkGPRSDiagnostic, ref _chkBuzzerDiagnostic, ref _chkDiagnosticCall);
                            if (_txtDiagnostic != null) _txtDiagnostic.MaxLength = maxLength;
                            break;
                        // Fuel low uses the same fields as EEP2_SYSTEM_EVENT_LOW_FUEL, but in the
                        // TC68-style row without a photo option.
                        case EnumOffset.EEP2_SYSTEM_EVENT_FUEL_LOW:
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.FuelLowAlarm,
                            ref _chkLowFuel, ref _txtLowFuel, ref _chkGPRSLowFuel, ref _chkBuzzerLowFuel, ref _chkLowFuelCall);
                            // This caps the same _txtLowFuel as the LOW_FUEL case, using the
                            // caller's maxLength for whichever id is handled last.
                            if (_txtLowFuel != null) _txtLowFuel.MaxLength = maxLength;
                            break;
                        // Ignition on and off are paired ids with their own IgnitionOn and
                        // IgnitionOff fields in TC68-style rows.
                        case EnumOffset.EEP2_SYSTEM_EVENT_IGNITION_ON:
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.IgnitionOnAlarm,
                            ref _chkIgnitionOn, ref _txtIgnitionOn, ref _chkGPRSIgnitionOn, ref _chkBuzzerIgnitionOn, ref _chkIgnitionOnCall);
                            if (_txtIgnitionOn != null) _txtIgnitionOn.MaxLength = maxLength;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_IGNITION_OFF:
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.IgnitionOffAlarm,
                            ref _chkIgnitionOff, ref _txtIgnitionOff, ref _chkGPRSIgnitionOff, ref _chkBuzzerIgnitionOff, ref _chkIgnitionOffCall);
                            if (_txtIgnitionOff != null) _txtIgnitionOff.MaxLength = maxLength;
                            break;
                        // The start id is labelled Starting and fills the Starting fields. It is
                        // separate from the IGNITION_ON row above.
                        case EnumOffset.EEP2_SYSTEM_EVENT_START:
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.Starting,
                            ref _chkStarting, ref _txtStarting, ref _chkGPRSStarting, ref _chkBuzzerStarting, ref _chkStartingCall);
                            if (_txtStarting != null) _txtStarting.MaxLength = maxLength;
                            break;
                        // Stop is labelled as parking and uses its own _chkStop set of fields.
                        case EnumOffset.EEP2_SYSTEM_EVENT_STOP:
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.Parking,
                           ref _chkStop, ref _txtStop, ref _chkGPRSStop, ref _chkBuzzerStop, ref _chkStopCall);
                            if (_txtStop != null) _txtStop.MaxLength = maxLength;
                            // An EnumOffset member with no case here leaves the switch without
                            // adding a row, the same as the explicit empty cases.
                            break;
                    }
                }
            }
        }
    }
}
