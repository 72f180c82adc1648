using System;
using System.Windows.Forms;
using GPSLog.Resources;
using GPSLog.SerialPort;

namespace GPSLog
{
    /// <summary>
    /// Synchronize: reads every setting from the tracker and puts each block into the controls.
    /// Fixed-address blocks come with their command type and start offset, EEP2 values with their
    /// ID as both.
    /// </summary>
    public partial class FrmCommon : Form
    {
        private void readDataResponsed(EnumCommandType cmdtype, ushort offset, byte[] data)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new DeleReadDataResponsed(readDataResponsed), cmdtype, offset, data);
                return;
            }
            switch (cmdtype)
            {
                case EnumCommandType.EEP2_MCU_TX_RX_BUFFER:
                    // The largest frame the tracker takes, big-endian.
                    if (data.Length >= 4)
                        maxBufferSize = (int)ClsGPSLogCOM.fromBytes(data);
                    break;
            }
            readGPRSTracking(offset, data);
            readDeviceTab(offset, data);
            readTrackingTab(offset, data);
            readAuthorize(offset, data);
            readOBDTab(offset, data);
        }

        /// <summary>
        /// The bytes of one field out of a block just read: for an EEP2ID tracker the value when
        /// the block is the field's ID, for a fixed-address tracker the field's bytes when the block
        /// (starting at offset) holds them; null when the block does not carry the field.
        /// </summary>
        private byte[] fieldOf(ushort offset, byte[] data, uint add, uint id, int len)
        {
            if (Program.g_deviceEEPtype == EnumEEPType.EEP2ID)
                return offset == id ? data : null;
            if (add < offset || add + len > offset + data.Length)
                return null;
            byte[] field = new byte[len];
            Array.Copy(data, add - offset, field, 0, len);
            return field;
        }

        /// <summary>
        /// The Tracking tab's GPRS settings, at the offsets and IDs sendWriteGPRSSettings writes.
        /// </summary>
        private void readGPRSTracking(ushort offset, byte[] data)
        {
            byte[] v;
            if ((v = fieldOf(offset, data, 0, 10240, 1)) != null)
            {
                radClose.Checked = v[0] == 0;
                radTCP.Checked = v[0] == 1;
                radUDP.Checked = v[0] == 2;
            }
            if ((v = fieldOf(offset, data, 3, 10244, 2)) != null)
                setNum(numGPRSInterval, BitConverter.ToUInt16(v, 0));
            if ((v = fieldOf(offset, data, 5, 10245, 2)) != null)
                setNum(numEngineOffInterval, BitConverter.ToUInt16(v, 0));
            if ((v = fieldOf(offset, data, 7, 10241, 32)) != null)
                txtAPN.Text = Program.bytesToStringEndWith0(v, 0, v.Length);
            if ((v = fieldOf(offset, data, 39, 10242, 32)) != null)
                txtAPNUsername.Text = Program.bytesToStringEndWith0(v, 0, v.Length);
            if ((v = fieldOf(offset, data, 71, 10243, 32)) != null)
                txtAPNPassword.Text = Program.bytesToStringEndWith0(v, 0, v.Length);
            if ((v = fieldOf(offset, data, 135, 10247, 32)) != null)
                cmbIPDomain.Text = Program.bytesToStringEndWith0(v, 0, v.Length);
            if ((v = fieldOf(offset, data, 167, 10248, 5)) != null)
                numPort1.Text = Program.bytesToStringEndWith0(v, 0, v.Length);
            if ((v = fieldOf(offset, data, 172, 10249, 32)) != null)
                txtIPDomain2.Text = Program.bytesToStringEndWith0(v, 0, v.Length);
            if ((v = fieldOf(offset, data, 204, 10250, 5)) != null)
                numPort2.Text = Program.bytesToStringEndWith0(v, 0, v.Length);
            if ((v = fieldOf(offset, data, 681, 10251, 4)) != null)
                setNum(numGPRSTimezone, BitConverter.ToInt32(v, 0));
            if ((v = fieldOf(offset, data, 685, 10252, 1)) != null && v[0] < cmbProtocol.Items.Count)
                cmbProtocol.SelectedIndex = v[0];
            if ((v = fieldOf(offset, data, 704, 10253, 2)) != null)
                setNum(numGPRSIntervalForRoam, BitConverter.ToUInt16(v, 0));
            if ((v = fieldOf(offset, data, 706, 10254, 2)) != null)
                setNum(numEngineOffIntervalForRoam, BitConverter.ToUInt16(v, 0));
            // 696 holds the GPRS mode for the models that offer modes (the MT90 family stores 0 or
            // 2 for its two entries) and the engine-off interval switch (0 = disabled) for the
            // others; EEP2ID trackers keep the mode in 20481.
            if ((v = fieldOf(offset, data, 696, 20481, 1)) != null)
            {
                int mode = cmbGprsMode.Items.Count == 2 && Program.g_deviceEEPtype == EnumEEPType.EEP ? v[0] / 2 : v[0];
                if (mode < cmbGprsMode.Items.Count)
                    cmbGprsMode.SelectedIndex = mode;
                else if (Program.g_deviceEEPtype == EnumEEPType.EEP)
                    chkEngineOffIntervalDisable.Checked = v[0] == 0;
            }
        }

        /// <summary>
        /// The GPRS choices: the protocol byte's two values, and the servers listed in the settings
        /// file (MLGServers/Server) as the ones to pick from.
        /// </summary>
        private void loadGPRSChoices()
        {
            cmbProtocol.Items.AddRange(new object[] { WinFormResource.ProtocolStandard, WinFormResource.ProtocolReliableEvents });
            cmbProtocol.SelectedIndex = 0;
            if (Program.g_Config != null)
                cmbIPDomain.Items.AddRange(Program.g_Config.ReadNodes("MLGServers", "Server"));
        }

        /// <summary>
        /// A value read from the tracker, kept within the field's range.
        /// </summary>
        private void setNum(NumericUpDown num, decimal value)
        {
            num.Value = Math.Max(num.Minimum, Math.Min(num.Maximum, value));
        }

        /// <summary>
        /// Queues the reads of every setting: the EEP version first (it picks the protocol), then
        /// the ID list and all its values (EEP2ID) or the settings blocks (fixed-address).
        /// </summary>
        private void btnSyncParam_Click(object sender, EventArgs e)
        {
            if (_readingdata || Program.g_ClsGPSLogCOM.getCommandListCount() > 0)
                return;
            ClsGPSLogCOM com = Program.g_ClsGPSLogCOM;
            _readingdata = true;
            isSyncByUser = true;
            isFirstSync = true;
            com.isSendingData = true;
            com.addCommandToBuffer((uint)EnumOffset.OFFSET_EEP_VER, new byte[0], 1, EnumReadWrite.Read, EnumCommandType.READ_EEP_VER);
            if (Program.g_deviceEEPtype == EnumEEPType.EEP2ID)
            {
                ClsGPSLogCOM.isFirstAddControls = false;
                com.addCommandToBuffer((uint)EnumOffset.OFFSET_READ_EEP2ALLID, new byte[0], 8, EnumReadWrite.Read, EnumCommandType.READ_EEP2_ALLID);
            }
            else
            {
                com.addCommandToBuffer((uint)EnumOffset.OFFSET_GPRS, new byte[0], 256, EnumReadWrite.Read, EnumCommandType.READ_ALL_GPRS_SETTINGS);
                com.addCommandToBuffer((uint)EnumOffset.OFFSET_GEOFENCE, new byte[0], 128, EnumReadWrite.Read, EnumCommandType.READ_ALL_GEOFENCE_SETTINGS);
                com.addCommandToBuffer((uint)EnumOffset.OFFSET_AUTH, new byte[0], 96, EnumReadWrite.Read, EnumCommandType.READ_SMS_AUTH_SETTINGS);
                com.addCommandToBuffer((uint)EnumOffset.OFFSET_LISTENING_PHONE_PART, new byte[0], 80, EnumReadWrite.Read, EnumCommandType.READ_SMS_LISTENING_PHONE_SETTINGS);
                com.addCommandToBuffer((uint)EnumOffset.OFFSET_MAIN, new byte[0], 128, EnumReadWrite.Read, EnumCommandType.READ_ALL_MAIN_SETTINGS);
                com.addCommandToBuffer((uint)EnumOffset.OFFSET_SMS, new byte[0], 48, EnumReadWrite.Read, EnumCommandType.READ_ALL_SMS_SETTINGS);
                com.addCommandToBuffer((uint)EnumOffset.OFFSET_TRACKERNAME, new byte[0], 17, EnumReadWrite.Read, EnumCommandType.READ_EXT_TRACKER_NAME);
                com.addCommandToBuffer((uint)EnumOffset.OFFSET_MAINTENANCE, new byte[0], 96, EnumReadWrite.Read, EnumCommandType.READ_ALL_MAIN_SETTINGS);
                com.addCommandToBuffer((uint)EnumOffset.OFFSET_GPRS_AUTH, new byte[0], 16, EnumReadWrite.Read, EnumCommandType.READ_GPRS_AUTH_SETTINGS);
                com.addCommandToBuffer((uint)EnumOffset.OFFSET_PHOTO_AUTH, new byte[0], 16, EnumReadWrite.Read, EnumCommandType.READ_PHOTO_AUTH_SETTINGS);
                com.addCommandToBuffer((uint)EnumOffset.OFFSET_SMSSTRING_PART1, new byte[0], 192, EnumReadWrite.Read, EnumCommandType.READ_STRING_SETTINGS_PART1);
                com.addCommandToBuffer((uint)EnumOffset.OFFSET_SMSSTRING_PART2, new byte[0], 256, EnumReadWrite.Read, EnumCommandType.READ_STRING_SETTINGS_PART2);
                com.addCommandToBuffer((uint)EnumOffset.OFFSET_SMSSTRING_PART3, new byte[0], 336, EnumReadWrite.Read, EnumCommandType.READ_STRING_SETTINGS_PART3);
                com.addCommandToBuffer((uint)EnumOffset.OFFSET_SMSSTRING_PART4, new byte[0], 256, EnumReadWrite.Read, EnumCommandType.READ_STRING_SETTINGS_PART4);
                // The buzzer table, for the models whose rows show buzzer boxes (hideBuzzerEvent).
                if (tabpanAuth.ColumnStyles[6].Width > 0)
                    com.addCommandToBuffer((uint)EnumOffset.OFFSET_OBD_BUZZER_AUTH, new byte[0], 32, EnumReadWrite.Read, EnumCommandType.READ_OBD_BUZZER_AUTH);
                if (isOBDModel())
                {
                    com.addCommandToBuffer((uint)EnumOffset.OFFSET_OBD_GPRS_AUTH, new byte[0], 16, EnumReadWrite.Read, EnumCommandType.READ_OBD_GPRS_AUTH);
                    com.addCommandToBuffer((uint)EnumOffset.OFFSET_OBD_SMS_AUTH, new byte[0], 96, EnumReadWrite.Read, EnumCommandType.READ_OBD_SMS_AUTH);
                    com.addCommandToBuffer((uint)EnumOffset.OFFSET_OBD_STRING, new byte[0], 480, EnumReadWrite.Read, EnumCommandType.READ_OBD_SMS_STRING);
                    com.addCommandToBuffer((uint)EnumOffset.OFFSET_OBD_VIN, new byte[0], 17, EnumReadWrite.Read, EnumCommandType.READ_OBD_VIN);
                    com.addCommandToBuffer((uint)EnumOffset.OFFSET_OBD_ALARM, new byte[0], 13, EnumReadWrite.Read, EnumCommandType.READ_OBD_SETTINGS_PART1);
                    com.addCommandToBuffer((uint)EnumOffset.OFFSET_OBD_DIAGNOSTIC, new byte[0], 39, EnumReadWrite.Read, EnumCommandType.READ_OBD_SETTINGS_PART2);
                    com.addCommandToBuffer((uint)EnumOffset.OFFSET_OBD_MAX_SPEED, new byte[0], 64, EnumReadWrite.Read, EnumCommandType.READ_EXT_LOG);
                    com.addCommandToBuffer((uint)EnumOffset.OFFSET_OBD_MAX_ALTITUDE, new byte[0], 64, EnumReadWrite.Read, EnumCommandType.READ_EXT_LOG);
                }
            }
            com.sendCommandInBuffer();
        }

        private void writeDataResponsed(bool success)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new DeleWriteDataResponsed(writeDataResponsed), success);
                return;
            }
            showInfo(success ? WinFormResource.WriteAccepted : WinFormResource.WriteRefused);
        }

        /// <summary>
        /// A server listed as one that takes the tracker's own time gets no time zone.
        /// </summary>
        private void cmbIPDomain_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool mlg = Program.isMLGServer(cmbIPDomain.Text);
            numGPRSTimezone.Enabled = !mlg;
            if (mlg)
                numGPRSTimezone.Value = 0;
        }

        /// <summary>
        /// Mode 0 reports at one interval, mode 1 adds the engine-off interval, the higher modes
        /// add the roaming intervals (the modes loadPartialControl offers follow the IDs the
        /// tracker has the same way). The MT90 family's two entries are modes 0 and 2.
        /// </summary>
        private void cmbGprsMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            int mode = cmbGprsMode.SelectedIndex;
            if (cmbGprsMode.Items.Count == 2 && Program.g_deviceEEPtype == EnumEEPType.EEP)
                mode *= 2;
            numEngineOffInterval.Enabled = mode >= 1 && !chkEngineOffIntervalDisable.Checked;
            foreach (Control c in new Control[] { numGPRSIntervalForRoam, lblGprsIntervalRoam, lblRoam10Seconds })
                c.Visible = mode >= 2;
            // The engine-off one only where the GPRS write sends it (706, or ID 10254).
            bool engineOff = Program.g_deviceEEPtype == EnumEEPType.EEP2ID || writesRoamEngineOffInterval();
            foreach (Control c in new Control[] { numEngineOffIntervalForRoam, lblGprsIntevalRoam, lblRoamOff10Seconds })
                c.Visible = mode >= 2 && engineOff;
        }

        /// <summary>
        /// The fixed-address models whose GPRS write sends the roaming engine-off interval (706).
        /// </summary>
        private static bool writesRoamEngineOffInterval()
        {
            EnumDeviceTypeForMM model = Program.g_devicetype;
            return model == EnumDeviceTypeForMM.MVT600 || model == EnumDeviceTypeForMM.MVT600A || model == EnumDeviceTypeForMM.T1 ||
                model == EnumDeviceTypeForMM.T3S || model == EnumDeviceTypeForMM.T3B || model == EnumDeviceTypeForMM.T333 ||
                model == EnumDeviceTypeForMM.T1A || model == EnumDeviceTypeForMM.T1RFID;
        }

        private void chkEngineOffIntervalDisable_CheckedChanged(object sender, EventArgs e)
        {
            numEngineOffInterval.Enabled = !chkEngineOffIntervalDisable.Checked;
        }
    }
}
