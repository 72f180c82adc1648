using System;
using System.Text;
using System.Windows.Forms;
using GPSLog.Resources;
using GPSLog.SerialPort;

namespace GPSLog
{
    /// <summary>
    /// The Device tab's settings: tracker name and vehicle type, quick settings, other settings.
    /// Each field is kept at its fixed offset (EnumOffset.OFFSET_*) on fixed-address trackers and
    /// by its EEP2 ID on EEP2ID trackers; a field with no EEP2 ID (RFID control output 1,
    /// speedometer, transfer coefficient, input trigger modes) is skipped on EEP2ID trackers.
    /// One-byte switches are 1 for what the box says (LED off, buzzer off, AGPS off, 3D wake-up,
    /// RFID output, engine check); the two button boxes say the button works, while the tracker
    /// keeps a "button disabled" flag, so they are stored inverted.
    /// </summary>
    public partial class FrmCommon : Form
    {
        /// <summary>
        /// Set while readDeviceTab puts values read into the controls, so their change handlers
        /// can tell a Sync from the user.
        /// </summary>
        private bool m_fillingDeviceTab = false;

        /// <summary>
        /// The models whose GPRS mode selector loadPartialControl shows on fixed-address trackers;
        /// it hides the AGPS-off box for them.
        /// </summary>
        private static readonly EnumDeviceTypeForMM[] s_gprsModeModels =
        {
            EnumDeviceTypeForMM.MVT600, EnumDeviceTypeForMM.MVT600A, EnumDeviceTypeForMM.T1, EnumDeviceTypeForMM.T3,
            EnumDeviceTypeForMM.T3S, EnumDeviceTypeForMM.T3B, EnumDeviceTypeForMM.T333, EnumDeviceTypeForMM.T1A,
            EnumDeviceTypeForMM.T1RFID
        };

        private void loadDeviceChoices()
        {
            cmbVehicleType.Items.AddRange(new object[] { WinFormResource.VehicleTypeCar, WinFormResource.VehicleTypeTruck,
                WinFormResource.VehicleTypeBus, WinFormResource.VehicleTypeMotorcycle });
            cmbSpeedometer.Items.AddRange(new object[] { WinFormResource.SpeedometerGPS, WinFormResource.SpeedometerSensor });
            foreach (ComboBox cmb in new ComboBox[] { cmbInput2TriggerMode, cmbInput3TriggerMode })
                cmb.Items.AddRange(new object[] { WinFormResource.TriggerLowLevel, WinFormResource.TriggerHighLevel });
            foreach (ComboBox cmb in new ComboBox[] { cmbVehicleType, cmbSpeedometer, cmbInput2TriggerMode, cmbInput3TriggerMode })
                cmb.SelectedIndex = 0;
        }

        /// <summary>
        /// Whether the connected model has the field, by the rules loadPartialControl
        /// (FrmCommon.ModelControls.cs) hides fields with; the speedometer, transfer coefficient and input
        /// trigger modes are hidden in the designer and shown for no model. A hidden field is
        /// neither written nor read. Control.Visible cannot tell this: it is false whenever the
        /// Device page is not the selected tab.
        /// </summary>
        private bool deviceFieldShown(Control c)
        {
            EnumDeviceTypeForMM m = Program.g_devicetype;
            if (c == cmbSpeedometer || c == numVehicleTransferCoefficient || c == cmbInput2TriggerMode || c == cmbInput3TriggerMode)
                return false;
            if (Program.g_deviceEEPtype == EnumEEPType.EEP2ID)
            {
                bool t1a = m == EnumDeviceTypeForMM.T1A || m == EnumDeviceTypeForMM.T1RFID;
                if (c == chkAGPSOff)
                    return m == EnumDeviceTypeForMM.T355;
                if (c == chkRFIDControlOut1)
                    return m != EnumDeviceTypeForMM.T333;
                if (c == cmbVehicleType || c == chkGPRSButton || c == chkGPSLogButton || c == chk3DWakeUp)
                    return m != EnumDeviceTypeForMM.T333 && !t1a;
                return true;
            }
            bool mt90as = m == EnumDeviceTypeForMM.MT90A_CH || m == EnumDeviceTypeForMM.MT90S_CH;
            bool t355 = m == EnumDeviceTypeForMM.T355;
            if (c == chkAGPSOff)
                return m != EnumDeviceTypeForMM.MT90CH && m != EnumDeviceTypeForMM.MT90EN && !mt90as
                    && Array.IndexOf(s_gprsModeModels, m) < 0;
            if (c == chkEngineCheck || c == chkRFIDControlOut1)
                return !mt90as && !t355;
            if (c == txtTrackerName || c == cmbVehicleType || c == chkLEDOff || c == chkBuzzerOff ||
                c == chkGPRSButton || c == chkGPSLogButton || c == chk3DWakeUp)
                return !t355;
            return true;
        }

        /// <summary>
        /// Queues the write of one field the model has; id null means the field has no EEP2 ID.
        /// </summary>
        private void writeDeviceField(Control c, EnumOffset add, EnumOffset? id, byte[] value, ushort len)
        {
            if (!deviceFieldShown(c) || (id == null && Program.g_deviceEEPtype == EnumEEPType.EEP2ID))
                return;
            checkAndSendCommand((uint)add, (uint)(id ?? 0), value, len, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
        }

        /// <summary>
        /// fieldOf for a field the model has, else null.
        /// </summary>
        private byte[] deviceFieldOf(Control c, ushort offset, byte[] data, EnumOffset add, EnumOffset? id, int len)
        {
            if (!deviceFieldShown(c) || (id == null && Program.g_deviceEEPtype == EnumEEPType.EEP2ID))
                return null;
            return fieldOf(offset, data, (uint)add, (uint)(id ?? 0), len);
        }

        private static byte[] flag(bool set)
        {
            return new byte[] { (byte)(set ? 1 : 0) };
        }

        private static byte[] index(ComboBox cmb)
        {
            return new byte[] { (byte)Math.Max(0, cmb.SelectedIndex) };
        }

        private static void setIndex(ComboBox cmb, byte value)
        {
            if (value < cmb.Items.Count)
                cmb.SelectedIndex = value;
        }

        private void readDeviceTab(ushort offset, byte[] data)
        {
            m_fillingDeviceTab = true;
            try
            {
                byte[] v;
                if ((v = deviceFieldOf(txtTrackerName, offset, data, EnumOffset.OFFSET_TRACKERNAME, EnumOffset.EEP2_SYS_DEVICE_NAME, 16)) != null)
                    txtTrackerName.Text = Program.bytesToStringEndWith0(v, 0, v.Length);
                if ((v = deviceFieldOf(cmbVehicleType, offset, data, EnumOffset.OFFSET_VEHICLE_TYPE, EnumOffset.EEP2_CAR_Type, 1)) != null)
                    setIndex(cmbVehicleType, v[0]);
                if ((v = deviceFieldOf(radNoSleep, offset, data, EnumOffset.OFFSET_SLEEP_MODE, EnumOffset.EEP2_SYS_SLEEP_MODE, 1)) != null)
                {
                    RadioButton[] modes = { radNoSleep, radNormalSleep, radDeepSleep };
                    if (v[0] < modes.Length)
                        modes[v[0]].Checked = true;
                }
                if ((v = deviceFieldOf(chkLEDOff, offset, data, EnumOffset.OFFSET_LED_OFF, EnumOffset.EEP2_LED_OFF_WORKING, 1)) != null)
                    chkLEDOff.Checked = v[0] != 0;
                if ((v = deviceFieldOf(chkBuzzerOff, offset, data, EnumOffset.OFFSET_BUZZER_OFF, EnumOffset.EEP2_BZ_OFF_INCOMING, 1)) != null)
                    chkBuzzerOff.Checked = v[0] != 0;
                if ((v = deviceFieldOf(chkAGPSOff, offset, data, EnumOffset.OFFSET_AGPS_OFF, EnumOffset.EEP2_SYS_AGPS_ON, 1)) != null)
                    chkAGPSOff.Checked = v[0] != 0;
                if ((v = deviceFieldOf(chk3DWakeUp, offset, data, EnumOffset.OFFSET_3D_WAKEUP, EnumOffset.EEP2_LSI35_SHAKE_WAKEUP_EN, 1)) != null)
                    chk3DWakeUp.Checked = v[0] != 0;
                if ((v = deviceFieldOf(chkGPRSButton, offset, data, EnumOffset.OFFSET_GPRS_BUTTON_OFF, EnumOffset.EEP2_VKEY_GPRS_DIS, 1)) != null)
                    chkGPRSButton.Checked = v[0] == 0;
                if ((v = deviceFieldOf(chkGPSLogButton, offset, data, EnumOffset.OFFSET_GPSLOG_BUTTON_OFF, EnumOffset.EEP2_VKEY_GPS_LOG_DIS, 1)) != null)
                    chkGPSLogButton.Checked = v[0] == 0;
                if ((v = deviceFieldOf(chkRFIDControlOut1, offset, data, EnumOffset.OFFSET_RFID_OUT1, null, 1)) != null)
                    chkRFIDControlOut1.Checked = v[0] != 0;
                if ((v = deviceFieldOf(chkEngineCheck, offset, data, EnumOffset.OFFSET_ENGINE_CHECK, EnumOffset.EEP2_MOVE_CHECK_IGNITION, 1)) != null)
                    chkEngineCheck.Checked = v[0] != 0;
                if ((v = deviceFieldOf(numLogInterval, offset, data, EnumOffset.OFFSET_LOG_INTERVAL, EnumOffset.EEP2_GPS_LOG_SECOND, 2)) != null)
                    setNum(numLogInterval, BitConverter.ToUInt16(v, 0));
                if ((v = deviceFieldOf(cmbSpeedometer, offset, data, EnumOffset.OFFSET_SPEEDOMETER, null, 1)) != null)
                    setIndex(cmbSpeedometer, v[0]);
                if ((v = deviceFieldOf(numVehicleTransferCoefficient, offset, data, EnumOffset.OFFSET_VEHICLE_COEFFICIENT, null, 2)) != null)
                    setNum(numVehicleTransferCoefficient, BitConverter.ToUInt16(v, 0));
                if ((v = deviceFieldOf(cmbInput2TriggerMode, offset, data, EnumOffset.OFFSET_INPUTRIGGERMODEL, null, 1)) != null)
                    setIndex(cmbInput2TriggerMode, v[0]);
                if ((v = deviceFieldOf(cmbInput3TriggerMode, offset, data, EnumOffset.OFFSET_INPUTRIGGERMODEL + 1, null, 1)) != null)
                    setIndex(cmbInput3TriggerMode, v[0]);
            }
            finally
            {
                m_fillingDeviceTab = false;
            }
        }

        /// <summary>
        /// Writes the tracker name (ASCII, cut to its 16-byte slot) and the vehicle type. EEP2ID
        /// trackers fill EEP2_CAR_Type in themselves (it is read-only), so the type is written at
        /// its fixed offset only.
        /// </summary>
        private void btnWriteName_Click(object sender, EventArgs e)
        {
            if (_readingdata)
                return;
            byte[] name = new byte[16];
            string text = txtTrackerName.Text;
            Encoding.ASCII.GetBytes(text, 0, Math.Min(text.Length, name.Length), name, 0);
            writeDeviceField(txtTrackerName, EnumOffset.OFFSET_TRACKERNAME, EnumOffset.EEP2_SYS_DEVICE_NAME, name, 16);
            writeDeviceField(cmbVehicleType, EnumOffset.OFFSET_VEHICLE_TYPE, null, index(cmbVehicleType), 1);
            Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }

        /// <summary>
        /// Writes the Quick Setting fields the model has: the sleep mode (0 no sleep, 1 normal,
        /// 2 deep) and the switches.
        /// </summary>
        private void btnWriteQuick_Click(object sender, EventArgs e)
        {
            if (_readingdata)
                return;
            byte sleep = (byte)(radDeepSleep.Checked ? 2 : radNormalSleep.Checked ? 1 : 0);
            writeDeviceField(radNoSleep, EnumOffset.OFFSET_SLEEP_MODE, EnumOffset.EEP2_SYS_SLEEP_MODE, new byte[] { sleep }, 1);
            writeDeviceField(chkLEDOff, EnumOffset.OFFSET_LED_OFF, EnumOffset.EEP2_LED_OFF_WORKING, flag(chkLEDOff.Checked), 1);
            writeDeviceField(chkBuzzerOff, EnumOffset.OFFSET_BUZZER_OFF, EnumOffset.EEP2_BZ_OFF_INCOMING, flag(chkBuzzerOff.Checked), 1);
            writeDeviceField(chkAGPSOff, EnumOffset.OFFSET_AGPS_OFF, EnumOffset.EEP2_SYS_AGPS_ON, flag(chkAGPSOff.Checked), 1);
            writeDeviceField(chk3DWakeUp, EnumOffset.OFFSET_3D_WAKEUP, EnumOffset.EEP2_LSI35_SHAKE_WAKEUP_EN, flag(chk3DWakeUp.Checked), 1);
            writeDeviceField(chkGPRSButton, EnumOffset.OFFSET_GPRS_BUTTON_OFF, EnumOffset.EEP2_VKEY_GPRS_DIS, flag(!chkGPRSButton.Checked), 1);
            writeDeviceField(chkGPSLogButton, EnumOffset.OFFSET_GPSLOG_BUTTON_OFF, EnumOffset.EEP2_VKEY_GPS_LOG_DIS, flag(!chkGPSLogButton.Checked), 1);
            writeDeviceField(chkRFIDControlOut1, EnumOffset.OFFSET_RFID_OUT1, null, flag(chkRFIDControlOut1.Checked), 1);
            writeDeviceField(chkEngineCheck, EnumOffset.OFFSET_ENGINE_CHECK, EnumOffset.EEP2_MOVE_CHECK_IGNITION, flag(chkEngineCheck.Checked), 1);
            Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }

        /// <summary>
        /// Writes the Other Setting fields the model has: the log interval in seconds and the
        /// transfer coefficient (little-endian UInt16), the speed source and the trigger modes of
        /// inputs 2 and 3 (their combo indexes).
        /// </summary>
        private void btnWriteLog_Click(object sender, EventArgs e)
        {
            if (_readingdata)
                return;
            writeDeviceField(numLogInterval, EnumOffset.OFFSET_LOG_INTERVAL, EnumOffset.EEP2_GPS_LOG_SECOND,
                BitConverter.GetBytes(Convert.ToUInt16(numLogInterval.Value)), 2);
            writeDeviceField(cmbSpeedometer, EnumOffset.OFFSET_SPEEDOMETER, null, index(cmbSpeedometer), 1);
            writeDeviceField(numVehicleTransferCoefficient, EnumOffset.OFFSET_VEHICLE_COEFFICIENT, null,
                BitConverter.GetBytes(Convert.ToUInt16(numVehicleTransferCoefficient.Value)), 2);
            writeDeviceField(cmbInput2TriggerMode, EnumOffset.OFFSET_INPUTRIGGERMODEL, null, index(cmbInput2TriggerMode), 1);
            writeDeviceField(cmbInput3TriggerMode, EnumOffset.OFFSET_INPUTRIGGERMODEL + 1, null, index(cmbInput3TriggerMode), 1);
            Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }

        /// <summary>
        /// No other field depends on AGPS, so nothing is enabled or disabled here. The box only
        /// takes effect when Quick Setting is written, so a change by the user (not by a Sync)
        /// says so in the status line.
        /// </summary>
        private void chkAGPSOff_CheckedChanged(object sender, EventArgs e)
        {
            if (m_fillingDeviceTab)
                return;
            showInfo(chkAGPSOff.Checked ? WinFormResource.AGPSOffPending : WinFormResource.AGPSOnPending);
        }
    }
}
