/*
 * Turns the GPRS controls of the settings form into device write commands, and checks port and
 * IMEI text before a write. sendWriteGPRSSettings first issues the link mode and then takes one of
 * two paths, chosen by Program.g_deviceEEPtype. For EEP2ID devices it gathers a ClsEEP2WriteStruct
 * for each setting whose id is a key of IdDictionary and hands the whole list to
 * Program.g_ClsGPSLogCOM in one call. For other devices it makes one checkAndSendCommand call per
 * setting, and some of those calls happen only for listed device types. btnWriteGPRSBasic_Click
 * runs the domain and port checks before a write, and doGPRSAuth and doPhotoAuth copy event
 * checkboxes into the shared Program.g_GPRSAuth and Program.g_PhotoAuth objects.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using GPSLog.SerialPort;
using System.Data;
using GPSLog.Resources;
using System.Text.RegularExpressions;
using System.Text;

namespace GPSLog
{
    public partial class FrmCommon : Form
    {
        /// <param name="sendnow">立即发送，否则放在发送buffer里到时再发送</param>
        public void sendWriteGPRSSettings(Boolean sendnow)
        {
            // When none of the three radio buttons is checked, the link mode stays 0, the same
            // byte as radClose; TCP gives 1 and UDP gives 2.
            byte linkMode = 0;
            if (radClose.Checked)
                linkMode = 0;
            else if (radTCP.Checked)
                linkMode = 1;
            else if (radUDP.Checked)
                linkMode = 2;
            // The link mode goes through checkAndSendCommand before the branch on both device
            // paths, so it is never part of the EEP2ID command list; the length argument 1 matches
            // its single byte.
            checkAndSendCommand(0, (uint)EnumOffset.EEP2_GPRS_LINK_MODE, new byte[] { linkMode }, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            // value is a scratch array reused for every setting below, and each assignment
            // replaces it before the next command is built.
            System.Byte[] value;

            // On the id-based path a setting is queued only when its id is a key of IdDictionary;
            // ids absent from it are skipped with no message.
            if (Program.g_deviceEEPtype == EnumEEPType.EEP2ID)
            {
                // Entries are collected in the order below and handed over once at the end, not
                // one setting at a time.
                var buffer_commandlist = new ArrayList();
                ClsEEP2WriteStruct eepobject;
                if (IdDictionary.ContainsKey((ushort)EnumOffset.EEP2_GPRS_INTERVAL_ON_ENGINE))
                {
                    // Convert.ToUInt16 rounds the decimal control value and throws
                    // OverflowException outside 0 to 65535; GetBytes then yields 2 bytes in the
                    // machine's byte order, so the slot length passed is value.Length, which is 2.
                    value = BitConverter.GetBytes(System.Convert.ToUInt16(numGPRSInterval.Value));
                    eepobject = new ClsEEP2WriteStruct((ushort)EnumOffset.EEP2_GPRS_INTERVAL_ON_ENGINE, (ushort)value.Length, value);
                    buffer_commandlist.Add(eepobject);
                }
                if (IdDictionary.ContainsKey((ushort)EnumOffset.EEP2_GPRS_INTERVAL_OFF_ENGINE))
                {
                    // When numEngineOffInterval is null, this id is skipped even if IdDictionary
                    // lists it.
                    if (numEngineOffInterval != null)
                    {
                        value = BitConverter.GetBytes(System.Convert.ToUInt16(numEngineOffInterval.Value));
                        eepobject = new ClsEEP2WriteStruct((ushort)EnumOffset.EEP2_GPRS_INTERVAL_OFF_ENGINE, (ushort)value.Length, value);
                        buffer_commandlist.Add(eepobject);
                    }
                }
                // The roaming intervals use the same 2-byte encoding as the home intervals above.
                if (IdDictionary.ContainsKey((ushort)EnumOffset.EEP2_GPRS_INTERVAL_ON_ENGINE_ROAMING))
                {
                    value = BitConverter.GetBytes(System.Convert.ToUInt16(numGPRSIntervalForRoam.Value));
                    eepobject = new ClsEEP2WriteStruct((ushort)EnumOffset.EEP2_GPRS_INTERVAL_ON_ENGINE_ROAMING, (ushort)value.Length, value);
                    buffer_commandlist.Add(eepobject);
                }
                if (IdDictionary.ContainsKey((ushort)EnumOffset.EEP2_GPRS_INTERVAL_OFF_ENGINE_ROAMING))
                {
                    // This uses the same null guard as the non-roaming engine-off interval: with
                    // no control, nothing is queued for this id.
                    if (numEngineOffIntervalForRoam != null)
                    {
                        value = BitConverter.GetBytes(System.Convert.ToUInt16(numEngineOffIntervalForRoam.Value));
                        eepobject = new ClsEEP2WriteStruct((ushort)EnumOffset.EEP2_GPRS_INTERVAL_OFF_ENGINE_ROAMING, (ushort)value.Length, value);
                        buffer_commandlist.Add(eepobject);
                    }
                }
                if (IdDictionary.ContainsKey((ushort)EnumOffset.EEP2_GPRS_APN))
                {
                    // The APN text is encoded as ASCII and paired with a fixed slot length of 32
                    // rather than its own length, so the struct gets both the slot size and
                    // possibly shorter bytes; under Encoding.ASCII any non-ASCII character becomes
                    // '?'.
                    value = System.Text.Encoding.ASCII.GetBytes((this.txtAPN).Text);
                    eepobject = new ClsEEP2WriteStruct((ushort)EnumOffset.EEP2_GPRS_APN, 32, value);
                    buffer_commandlist.Add(eepobject);
                }
                if (IdDictionary.ContainsKey((ushort)EnumOffset.EEP2_GPRS_APN_USER_NAME))
                {
                    value = System.Text.Encoding.ASCII.GetBytes((this.txtAPNUsername).Text);
                    eepobject = new ClsEEP2WriteStruct((ushort)EnumOffset.EEP2_GPRS_APN_USER_NAME, 32, value);
                    buffer_commandlist.Add(eepobject);
                }
                if (IdDictionary.ContainsKey((ushort)EnumOffset.EEP2_GPRS_APN_USER_PASSWORD))
                {
                    value = System.Text.Encoding.ASCII.GetBytes((this.txtAPNPassword).Text);
                    eepobject = new ClsEEP2WriteStruct((ushort)EnumOffset.EEP2_GPRS_APN_USER_PASSWORD, 32, value);
                    buffer_commandlist.Add(eepobject);
                }
                // The first server is written only when the id is listed and cmbIPDomain exists.
                if (IdDictionary.ContainsKey((ushort)EnumOffset.EEP2_GPRS_SERVER_IP1))
                {
                    if (cmbIPDomain != null)
                    {
                        String host = cmbIPDomain.Text;
                        int colonIndex = host.IndexOf(":");
                        if (host.Length > 1)
                        {
                            host = host.Substring(colonIndex + 1);
                        }
                        value = System.Text.Encoding.ASCII.GetBytes(host);
                        eepobject = new ClsEEP2WriteStruct((ushort)EnumOffset.EEP2_GPRS_SERVER_IP1, 32, value);
                        buffer_commandlist.Add(eepobject);
                    }
                }
                // The port is written as its ASCII digits in a 5-byte slot. For example, "8080" is
                // 4 bytes. ValidPortNumber only checks digits, not the value range or the length.
                if (IdDictionary.ContainsKey((ushort)EnumOffset.EEP2_GPRS_SERVER_PORT1))
                {
                    value = System.Text.Encoding.ASCII.GetBytes((this.numPort1).Text);
                    eepobject = new ClsEEP2WriteStruct((ushort)EnumOffset.EEP2_GPRS_SERVER_PORT1, 5, value);
                    buffer_commandlist.Add(eepobject);
                }
                if (IdDictionary.ContainsKey((ushort)EnumOffset.EEP2_GPRS_SERVER_IP2))
                {
                    // The second server text is sent as typed, without the colon stripping applied
                    // to the first server.
                    value = System.Text.Encoding.ASCII.GetBytes((this.txtIPDomain2).Text);
                    eepobject = new ClsEEP2WriteStruct((ushort)EnumOffset.EEP2_GPRS_SERVER_IP2, 32, value);
                    buffer_commandlist.Add(eepobject);
                }
                // With no protocol chosen (a settings file may leave index -1), the byte is not
                // written.
                if (IdDictionary.ContainsKey((ushort)EnumOffset.EEP2_GPRS_EVENT_RELIABLE_EN) && cmbProtocol.SelectedIndex >= 0)
                {
                    // SelectedIndex is turned into a string and parsed back by Convert.ToByte, so
                    // index 1 becomes byte 1; an index above 255 would throw OverflowException.
                    value = new byte[] { Convert.ToByte(this.cmbProtocol.SelectedIndex.ToString()) };
                    eepobject = new ClsEEP2WriteStruct((ushort)EnumOffset.EEP2_GPRS_EVENT_RELIABLE_EN, 0x01, value);
                    buffer_commandlist.Add(eepobject);
                }
                if (IdDictionary.ContainsKey((ushort)EnumOffset.EEP2_GPRS_SERVER_PORT2))
                {
                    // 0x05 is the same 5-byte slot used for the first port.
                    value = System.Text.Encoding.ASCII.GetBytes((this.numPort2).Text);
                    eepobject = new ClsEEP2WriteStruct((ushort)EnumOffset.EEP2_GPRS_SERVER_PORT2, 0x05, value);
                    buffer_commandlist.Add(eepobject);
                }
                // The raw id 20481 carries the GPRS mode byte taken from cmbGprsMode on this path.
                if (IdDictionary.ContainsKey((ushort)20481))
                {
                    // An unset mode is replaced by 0 on the combo box itself, so this write also
                    // changes what the form shows. Any other index is sent as is; for example,
                    // index 2 is sent as byte 2.
                    if (cmbGprsMode.SelectedIndex == -1)
                    {
                        cmbGprsMode.SelectedIndex = 0;
                    }
                    value = new byte[] { (byte)cmbGprsMode.SelectedIndex };
                    eepobject = new ClsEEP2WriteStruct(20481, 1, value);
                    buffer_commandlist.Add(eepobject);
                }
                // Program.isMLGServer checks the first server text before any colon stripping. For
                // that server the timezone is forced to Int32 0; otherwise the numGPRSTimezone
                // value is used. Either way it is written as 4 bytes.
                if (Program.isMLGServer(this.cmbIPDomain.Text))
                {
                    if (IdDictionary.ContainsKey((ushort)EnumOffset.EEP2_GPRS_TIMEZONE))
                    {
                        value = BitConverter.GetBytes(0);
                        eepobject = new ClsEEP2WriteStruct((ushort)EnumOffset.EEP2_GPRS_TIMEZONE, 4, value);
                        buffer_commandlist.Add(eepobject);
                    }
                }
                else
                {
                    if (IdDictionary.ContainsKey((ushort)EnumOffset.EEP2_GPRS_TIMEZONE))
                    {
                        // Convert.ToInt32 rounds the decimal, and a negative offset such as -5 is
                        // stored in two's complement across the 4 bytes.
                        value = BitConverter.GetBytes(System.Convert.ToInt32(this.numGPRSTimezone.Value));
                        eepobject = new ClsEEP2WriteStruct((ushort)EnumOffset.EEP2_GPRS_TIMEZONE, 4, value);
                        buffer_commandlist.Add(eepobject);
                    }
                }
                // Everything collected goes to the shared Program.g_ClsGPSLogCOM buffer in one
                // call, bounded by FrmCommon.maxBufferSize. The list is still passed when no id
                // matched and it is empty.
                Program.g_ClsGPSLogCOM.addCommandListToBuffer(buffer_commandlist, EnumReadWrite.Write, FrmCommon.maxBufferSize);
            }
            else
            {
                // On this path each call passes a fixed number as the first argument and the EEP2
                // offset as the second. The numbers step by the slot sizes: 7 + 32 = 39 and 39 +
                // 32 = 71 for APN, user name and password, and 135 + 32 = 167, 167 + 5 = 172 and
                // 172 + 32 = 204 for server, port, second server and second port. The on-engine
                // interval is written for every such device.
                value = BitConverter.GetBytes(System.Convert.ToUInt16(numGPRSInterval.Value));
                checkAndSendCommand(3, (uint)EnumOffset.EEP2_GPRS_INTERVAL_ON_ENGINE, value, (byte)value.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                // Only the device types listed here get the engine-off interval and the byte
                // written with 696 and 20481.
                if (Program.g_devicetype == EnumDeviceTypeForMM.MVT100 ||
                Program.g_devicetype == EnumDeviceTypeForMM.T1 || Program.g_devicetype == EnumDeviceTypeForMM.T3 || Program.g_devicetype == EnumDeviceTypeForMM.T1RFID ||
                Program.g_devicetype == EnumDeviceTypeForMM.T3S || Program.g_devicetype == EnumDeviceTypeForMM.T3B ||
                Program.g_devicetype == EnumDeviceTypeForMM.T333 || Program.g_devicetype == EnumDeviceTypeForMM.T1A ||
                Program.g_devicetype == EnumDeviceTypeForMM.MVT600 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A ||
                Program.g_devicetype == EnumDeviceTypeForMM.MVT600A1 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A2 || Program.g_devicetype == EnumDeviceTypeForMM.T1YUENAN ||
                Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro || Program.g_devicetype == EnumDeviceTypeForMM.T322A
                    || Program.g_devicetype == EnumDeviceTypeForMM.T322X)
                {
                    value = BitConverter.GetBytes(System.Convert.ToUInt16(numEngineOffInterval.Value));
                    checkAndSendCommand(5, (uint)EnumOffset.EEP2_GPRS_INTERVAL_OFF_ENGINE, value, (byte)value.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

                    // Convert.ToByte on the negated checkbox gives 1 when
                    // chkEngineOffIntervalDisable is unchecked and 0 when it is checked, so the
                    // stored byte is the inverse of the box.
                    value = new byte[] { System.Convert.ToByte(!chkEngineOffIntervalDisable.Checked) };
                    checkAndSendCommand(696, 20481, value, 0x01, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }
                // These device types get the GPRS mode and roaming intervals. MVT600, MVT600A, T1,
                // T1A, T1RFID, T3S, T3B and T333 appear in both lists, so they receive both groups
                // of writes.
                if (Program.g_devicetype == EnumDeviceTypeForMM.MVT600 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A ||
                    Program.g_devicetype == EnumDeviceTypeForMM.MT90CH || Program.g_devicetype == EnumDeviceTypeForMM.MT90EN ||
                    Program.g_devicetype == EnumDeviceTypeForMM.MT90A_CH || Program.g_devicetype == EnumDeviceTypeForMM.MT90A_CH ||
                    Program.g_devicetype == EnumDeviceTypeForMM.MT90S_CH || Program.g_devicetype == EnumDeviceTypeForMM.MT90S_CH ||
                    Program.g_devicetype == EnumDeviceTypeForMM.T1 || Program.g_devicetype == EnumDeviceTypeForMM.T3S ||
                    Program.g_devicetype == EnumDeviceTypeForMM.T3B || Program.g_devicetype == EnumDeviceTypeForMM.T333 || Program.g_devicetype == EnumDeviceTypeForMM.T1A || Program.g_devicetype == EnumDeviceTypeForMM.T1RFID
                    )
                {
                    // An unselected mode (-1) is sent as 0. Unlike the EEP2ID path, the combo box
                    // selection itself is left untouched.
                    ushort gprsModeAddress = 696;
                    int gprsMode = cmbGprsMode.SelectedIndex;
                    if (gprsMode == -1)
                    {
                        gprsMode = 0;
                    }
                    if (Program.g_devicetype == EnumDeviceTypeForMM.MT90CH || Program.g_devicetype == EnumDeviceTypeForMM.MT90EN ||
                     Program.g_devicetype == EnumDeviceTypeForMM.MT90A_CH || Program.g_devicetype == EnumDeviceTypeForMM.MT90A_CH ||
                     Program.g_devicetype == EnumDeviceTypeForMM.MT90S_CH || Program.g_devicetype == EnumDeviceTypeForMM.MT90S_CH)
                    {
                        // For the MT90 types only 0 or 2 is sent: index 1 or higher becomes 2, and
                        // index 0 stays 0.
                        if (gprsMode > 0)
                        {
                            gprsMode = 2;
                        }
                    }

                    value = new byte[] { (byte)gprsMode };
                    // The mode byte is sent with 696 and 10244, and the roaming interval below
                    // uses GPRS_INT_ROAMING with the same 10244.
                    checkAndSendCommand(gprsModeAddress, 10244, value, (byte)value.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    value = BitConverter.GetBytes(System.Convert.ToUInt16(numGPRSIntervalForRoam.Value));
                    checkAndSendCommand((uint)EnumOffset.GPRS_INT_ROAMING, 10244, value, (byte)value.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    // writesRoamEngineOffInterval decides whether the roaming engine-off interval
                    // is sent at all; when it returns false, numEngineOffIntervalForRoam is not
                    // read.
                    if (writesRoamEngineOffInterval())
                    {
                        value = BitConverter.GetBytes(System.Convert.ToUInt16(numEngineOffIntervalForRoam.Value));
                        checkAndSendCommand((uint)EnumOffset.GPRS_INT_ROAMING_ACC_OFF, 10245, value, (byte)value.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    }
                }
                // Each text and port write below is guarded only by a null check on its control,
                // so on this path it does not depend on IdDictionary.
                if (txtAPN != null)
                {
                    value = System.Text.Encoding.ASCII.GetBytes((this.txtAPN).Text);
                    checkAndSendCommand(7, (uint)EnumOffset.EEP2_GPRS_APN, value, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }
                if (txtAPNUsername != null)
                {
                    value = System.Text.Encoding.ASCII.GetBytes((this.txtAPNUsername).Text);
                    checkAndSendCommand(39, (uint)EnumOffset.EEP2_GPRS_APN_USER_NAME, value, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }
                if (txtAPNPassword != null)
                {
                    value = System.Text.Encoding.ASCII.GetBytes((this.txtAPNPassword).Text);
                    checkAndSendCommand(71, (uint)EnumOffset.EEP2_GPRS_APN_USER_PASSWORD, value, 0x20, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }
                if (cmbIPDomain != null)
                {
                    String host = cmbIPDomain.Text;
                    int colonIndex = host.IndexOf(":");
                    if (host.Length > 1)
                    {
                        host = host.Substring(colonIndex + 1);
                    }
                    value = System.Text.Encoding.ASCII.GetBytes(host);
                    checkAndSendCommand(135, (uint)EnumOffset.EEP2_GPRS_SERVER_IP1, value, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }
                if (numPort1 != null)
                {
                    value = System.Text.Encoding.ASCII.GetBytes((this.numPort1).Text);
                    checkAndSendCommand(167, (uint)EnumOffset.EEP2_GPRS_SERVER_PORT1, value, 5, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }
                if (txtIPDomain2 != null)
                {
                    value = System.Text.Encoding.ASCII.GetBytes(this.txtIPDomain2.Text);
                    checkAndSendCommand(172, (uint)EnumOffset.EEP2_GPRS_SERVER_IP2, value, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }
                if (numPort2 != null)
                {
                    value = System.Text.Encoding.ASCII.GetBytes(this.numPort2.Text);
                    checkAndSendCommand(204, (uint)EnumOffset.EEP2_GPRS_SERVER_PORT2, value, 5, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }
                // The timezone rule matches the EEP2ID path and uses the unstripped first server
                // text; both cases pass 681 with a 4-byte slot.
                if (Program.isMLGServer(this.cmbIPDomain.Text))
                {
                    value = BitConverter.GetBytes(0);
                    checkAndSendCommand(681, (uint)EnumOffset.EEP2_GPRS_TIMEZONE, value, 4, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

                }
                else
                {
                    value = BitConverter.GetBytes(System.Convert.ToInt32(this.numGPRSTimezone.Value));
                    checkAndSendCommand(681, (uint)EnumOffset.EEP2_GPRS_TIMEZONE, value, 4, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }
                // The protocol byte is never written for T322, nor when no protocol is chosen.
                if (cmbProtocol != null && cmbProtocol.SelectedIndex >= 0 && Program.g_devicetype != EnumDeviceTypeForMM.T322)
                {
                    value = new byte[] { Convert.ToByte(this.cmbProtocol.SelectedIndex.ToString()) };
                    // This is the same string round trip as on the EEP2ID path, but the first
                    // argument comes from OFFSET_GPRS_EVENT_RELIABLE_EN instead of a literal.
                    checkAndSendCommand((uint)EnumOffset.OFFSET_GPRS_EVENT_RELIABLE_EN, (uint)EnumOffset.EEP2_GPRS_EVENT_RELIABLE_EN, value, 0x01, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }
            }
            // sendCommandInBuffer is reached on both device paths only after all writes are
            // queued, so the link mode and every setting leave together.
            if (sendnow)
                Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }
        /// <summary>
        /// Both port boxes are checked before one PortNumberError message is shown, so two bad
        /// ports give a single message. Blank or all-space text counts as valid. The regex runs on
        /// the untrimmed text, so 8080 with a trailing space fails while a text of only spaces
        /// passes.
        /// </summary>
        private bool ValidPortNumber()
        {
            bool isValid = true;


            if (!string.IsNullOrEmpty(this.numPort1.Text.Trim()))
            {
                Match match = Regex.Match(this.numPort1.Text, "^[0-9]+$");

                if (match.Success == false)
                {
                    isValid = false;
                }
            }
            if (!string.IsNullOrEmpty(this.numPort2.Text.Trim()))
            {
                Match match = Regex.Match(this.numPort2.Text, "^[0-9]+$");

                if (match.Success == false)
                {
                    isValid = false;
                }

            }
            if (!isValid)
            {
                MessageBox.Show(GPSLog.Resources.Message.PortNumberError);
            }
            return isValid;
        }
        /// <summary>
        /// Null or empty text fails, and so does any character other than a digit. No length is
        /// checked, so 1 passes while 35-1 fails. IMEINumberError is shown here, so a caller only
        /// needs the returned flag.
        /// </summary>
        private bool ValidIMEINumber(String imei)
        {
            bool isValid = true;


            if (!string.IsNullOrEmpty(imei))
            {
                Match match = Regex.Match(imei, "^[0-9]+$");

                if (match.Success == false)
                {
                    isValid = false;
                }
            }
            else
            {
                isValid = false;
            }
            if (!isValid)
            {
                MessageBox.Show(GPSLog.Resources.Message.IMEINumberError);
            }
            return isValid;
        }
        /// <summary>
        /// Nothing is written while _readingdata is set. The domain check runs first and its
        /// failure is reported here with a warning box. The port check shows its own error. Only
        /// when both pass are the settings written, with sendnow true so they leave at once.
        /// </summary>
        private void btnWriteGPRSBasic_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                if (ValidateIPDomain())
                {
                    if (ValidPortNumber())
                    {
                        this.sendWriteGPRSSettings(true);
                    }
                }
                else
                    Program.MessageBoxShow(GPSLog.Resources.Message.IPDomainWrong, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Copies each GPRS event checkbox onto the shared Program.g_GPRSAuth. A null checkbox
        /// leaves its property at whatever value it already held, so the result depends on earlier
        /// state. Nothing is sent to the device in this method.
        /// </summary>
        private void doGPRSAuth()
        {
            if (_chkGPRSSOSAlarm != null)
                Program.g_GPRSAuth.SOS_Enable = _chkGPRSSOSAlarm.Checked;
            if (_chkGPRSInput2Active != null)
                Program.g_GPRSAuth.In2_Enable = _chkGPRSInput2Active.Checked;

            if (_chkGPRSInput3Active != null)
                Program.g_GPRSAuth.In3_Enable = _chkGPRSInput3Active.Checked;

            if (_chkGPRSInput4Active != null)
                Program.g_GPRSAuth.In4_Enable = _chkGPRSInput4Active.Checked;

            if (_chkGPRSInput5Active != null)
                Program.g_GPRSAuth.In5_Enable = _chkGPRSInput5Active.Checked;

            if (_chkGPRSInput1Inactive != null)
                Program.g_GPRSAuth.In1_Inac_Enable = _chkGPRSInput1Inactive.Checked;

            if (_chkGPRSInput2Inactive != null)
                Program.g_GPRSAuth.In2_Inac_Enable = _chkGPRSInput2Inactive.Checked;

            if (_chkGPRSInput3Inactive != null)
                Program.g_GPRSAuth.In3_Inac_Enable = _chkGPRSInput3Inactive.Checked;

            if (_chkGPRSInput4Inactive != null)
                Program.g_GPRSAuth.In4_Inac_Enable = _chkGPRSInput4Inactive.Checked;

            if (_chkGPRSInput5Inactive != null)
                Program.g_GPRSAuth.In5_Inac_Enable = _chkGPRSInput5Inactive.Checked;

            if (_chkGPRSLowBattery != null)
                Program.g_GPRSAuth.Low_Battery_Enable = _chkGPRSLowBattery.Checked;

            if (_chkGPRSLowExtPower != null)
                Program.g_GPRSAuth.Low_External_Power_Enable = _chkGPRSLowExtPower.Checked;

            if (_chkGPRSSpeeding != null)
                Program.g_GPRSAuth.Speeding_Enable = _chkGPRSSpeeding.Checked;

            if (_chkGPRSEnterGeoFence != null)
                Program.g_GPRSAuth.Enter_Geo_Fence_Enable = _chkGPRSEnterGeoFence.Checked;

            if (_chkGPRSExitGeoFence != null)
                Program.g_GPRSAuth.Exit_Geo_Fence_Enable = _chkGPRSExitGeoFence.Checked;

            if (_chkGPRSExtPowerOn != null)
                Program.g_GPRSAuth.External_Power_On_Enable = _chkGPRSExtPowerOn.Checked;

            if (_chkGPRSExtPowerOff != null)
                Program.g_GPRSAuth.External_Power_Off_Enable = _chkGPRSExtPowerOff.Checked;

            if (_chkGPRSEnterGPSBlind != null)
                Program.g_GPRSAuth.No_GPS_Signal_Enable = _chkGPRSEnterGPSBlind.Checked;

            if (_chkGPRSExitGPSBlind != null)
                Program.g_GPRSAuth.Get_GPS_Signal_Enable = _chkGPRSExitGPSBlind.Checked;

            if (_chkGPRSEnterSleep != null)
                Program.g_GPRSAuth.Enter_Sleep_Enable = _chkGPRSEnterSleep.Checked;

            if (_chkGPRSExitSleep != null)
                Program.g_GPRSAuth.Exit_Sleep_Enable = _chkGPRSExitSleep.Checked;

            if (_chkGPRSGPSAntennaCut != null)
                Program.g_GPRSAuth.GPS_Antenna_Cut_Enable = _chkGPRSGPSAntennaCut.Checked;

            if (_chkGPRSReboot != null)
                Program.g_GPRSAuth.Device_Reboot_Enable = _chkGPRSReboot.Checked;

            if (_chkGPRSHeartbeat != null)
                Program.g_GPRSAuth.Heartbeat_Report_Enable = _chkGPRSHeartbeat.Checked;

            if (_chkGPRSHeadingChange != null)
                Program.g_GPRSAuth.Heading_Change_Report_Enable = _chkGPRSHeadingChange.Checked;

            if (_chkGPRSDistance != null)
                Program.g_GPRSAuth.Distance_Interval_Report_Enable = _chkGPRSDistance.Checked;

            if (_chkGPRSTowAlarm != null)
                Program.g_GPRSAuth.Tow_Alarm_Enable = _chkGPRSTowAlarm.Checked;

            if (_chkGPRSRFID != null)
                Program.g_GPRSAuth.RFID_Enable = _chkGPRSRFID.Checked;

            if (_chkGPRSHighTemperature != null)
                Program.g_GPRSAuth.HighTemperature = _chkGPRSHighTemperature.Checked;

            if (_chkGPRSLowTemperature != null)
                Program.g_GPRSAuth.LowTemperature = _chkGPRSLowTemperature.Checked;

            // HighFuel and LowFuel are set here, and again further down into High_Fuel_Alarm and
            // Low_Fuel_Alarm from the same checkboxes.
            if (_chkGPRSHighFuel != null)
                Program.g_GPRSAuth.HighFuel = _chkGPRSHighFuel.Checked;

            if (_chkGPRSLowFuel != null)
                Program.g_GPRSAuth.LowFuel = _chkGPRSLowFuel.Checked;

            if (_chkGPRSOilSteal != null)
                Program.g_GPRSAuth.OilSteal = _chkGPRSOilSteal.Checked;

            if (_chkGPRSArm != null)
                Program.g_GPRSAuth.Arm = _chkGPRSArm.Checked;

            if (_chkGPRSDisarm != null)
                Program.g_GPRSAuth.Disarm = _chkGPRSDisarm.Checked;

            if (_chkGPRSSteal != null)
                Program.g_GPRSAuth.Stealing = _chkGPRSSteal.Checked;

            if (_chkGPRSSlowDownAcc != null)
                Program.g_GPRSAuth.Slow_Down_Acceleration_Alarm = _chkGPRSSlowDownAcc.Checked;

            if (_chkGPRSHardAcc != null)
                Program.g_GPRSAuth.Hard_Acceleration_Alarm = _chkGPRSHardAcc.Checked;

            if (_chkGPRSEngineOverRPM != null)
                Program.g_GPRSAuth.Engine_Over_Max_RPM = _chkGPRSEngineOverRPM.Checked;

            if (_chkGPRSEngineOverRPMBack != null)
                Program.g_GPRSAuth.Engine_Over_Max_RPM_Back = _chkGPRSEngineOverRPMBack.Checked;

            if (_chkGPRSParkingNotTurnOff != null)
                Program.g_GPRSAuth.Parking_Not_Turn_Off_Alarm = _chkGPRSParkingNotTurnOff.Checked;

            if (_chkGPRSParkingNotTurnOffBack != null)
                Program.g_GPRSAuth.Parking_Not_Turn_Off_Alarm_Back = _chkGPRSParkingNotTurnOffBack.Checked;

            if (_chkGPRSFatigueDriving != null)
                Program.g_GPRSAuth.Fatigue_Driving_Alarm = _chkGPRSFatigueDriving.Checked;

            if (_chkGPRSFatigueDrivingBack != null)
                Program.g_GPRSAuth.Fatigue_Driving_Alarm_Back = _chkGPRSFatigueDrivingBack.Checked;

            if (_chkGPRSCoolantTemperature != null)
                Program.g_GPRSAuth.Coolant_Temperature_Alarm = _chkGPRSCoolantTemperature.Checked;

            if (_chkGPRSSpeedingBack != null)
                Program.g_GPRSAuth.Speeding_Alarm_Back = _chkGPRSSpeedingBack.Checked;

            if (_chkGPRSMaintenanceReminder != null)
                Program.g_GPRSAuth.Maintenance_Reminder = _chkGPRSMaintenanceReminder.Checked;

            if (_chkGPRSGSMJamming != null)
                Program.g_GPRSAuth.GSM_Jammed_Enable = _chkGPRSGSMJamming.Checked;

            if (_chkGPRSGSMNOJamming != null)
                Program.g_GPRSAuth.GSM_No_Jamming_Enable = _chkGPRSGSMNOJamming.Checked;

            if (_chkGPRSPowerOff != null)
                Program.g_GPRSAuth.Power_Off_Enable = _chkGPRSPowerOff.Checked;

            if (_chkGPRSInstall != null)
                Program.g_GPRSAuth.Install_Enable = _chkGPRSInstall.Checked;

            if (_chkGPRSDropOff != null)
                Program.g_GPRSAuth.Drop_Off_Enable = _chkGPRSDropOff.Checked;

            if (_chkGPRSStill != null)
                Program.g_GPRSAuth.Still_Enable = _chkGPRSStill.Checked;

            if (_chkGPRSMove != null)
                Program.g_GPRSAuth.Move_Enable = _chkGPRSMove.Checked;

            if (_chkGPRSFaultAlarm != null)
                Program.g_GPRSAuth.Fault_Alarm = _chkGPRSFaultAlarm.Checked;

            if (_chkGPRSDiagnostic != null)
                Program.g_GPRSAuth.Diagnostic_Alarm = _chkGPRSDiagnostic.Checked;

            if (_chkGPRSReadyState != null)
                Program.g_GPRSAuth.Ready_State_Alarm = _chkGPRSReadyState.Checked;

            if (_chkGPRSCurrentLocation != null)
                Program.g_GPRSAuth.Current_Location_Report_Enable = _chkGPRSCurrentLocation.Checked;

            // This is the second write from _chkGPRSHighFuel and _chkGPRSLowFuel, into the
            // alarm-named properties, so both pairs end up with the same values.
            if (_chkGPRSHighFuel != null)
                Program.g_GPRSAuth.High_Fuel_Alarm = _chkGPRSHighFuel.Checked;

            if (_chkGPRSLowFuel != null)
                Program.g_GPRSAuth.Low_Fuel_Alarm = _chkGPRSLowFuel.Checked;

            if (_chkGPRSIgnitionOn != null)
                Program.g_GPRSAuth.Ignition_On = _chkGPRSIgnitionOn.Checked;

            if (_chkGPRSIgnitionOff != null)
                Program.g_GPRSAuth.Ignition_Off = _chkGPRSIgnitionOff.Checked;

            if (_chkGPRSStarting != null)
                Program.g_GPRSAuth.Starting = _chkGPRSStarting.Checked;

            if (_chkGPRSStop != null)
                Program.g_GPRSAuth.Parking = _chkGPRSStop.Checked;
        }
        /// <summary>
        /// Applies the same copy pattern to Program.g_PhotoAuth using the _chkPhoto checkboxes. It
        /// sets fewer properties than doGPRSAuth, and again a null control leaves its property
        /// unchanged. Nothing is sent to the device here.
        /// </summary>
        private void doPhotoAuth()
        {
            if (_chkPhotoSOSAlarm != null)
                Program.g_PhotoAuth.SOS_Enable = _chkPhotoSOSAlarm.Checked;
            if (_chkPhotoInput2Active != null)
                Program.g_PhotoAuth.In2_Enable = _chkPhotoInput2Active.Checked;

            if (_chkPhotoInput3Active != null)
                Program.g_PhotoAuth.In3_Enable = _chkPhotoInput3Active.Checked;

            if (_chkPhotoInput4Active != null)
                Program.g_PhotoAuth.In4_Enable = _chkPhotoInput4Active.Checked;

            if (_chkPhotoInput5Active != null)
                Program.g_PhotoAuth.In5_Enable = _chkPhotoInput5Active.Checked;

            if (_chkPhotoInput1Inactive != null)
                Program.g_PhotoAuth.In1_Inac_Enable = _chkPhotoInput1Inactive.Checked;

            if (_chkPhotoInput2Inactive != null)
                Program.g_PhotoAuth.In2_Inac_Enable = _chkPhotoInput2Inactive.Checked;

            if (_chkPhotoInput3Inactive != null)
                Program.g_PhotoAuth.In3_Inac_Enable = _chkPhotoInput3Inactive.Checked;

            if (_chkPhotoInput4Inactive != null)
                Program.g_PhotoAuth.In4_Inac_Enable = _chkPhotoInput4Inactive.Checked;

            if (_chkPhotoInput5Inactive != null)
                Program.g_PhotoAuth.In5_Inac_Enable = _chkPhotoInput5Inactive.Checked;

            if (_chkPhotoSpeeding != null)
                Program.g_PhotoAuth.Speeding_Enable = _chkPhotoSpeeding.Checked;

            if (_chkPhotoExtPowerOn != null)
                Program.g_PhotoAuth.External_Power_On_Enable = _chkPhotoExtPowerOn.Checked;

            if (_chkPhotoEnterGeoFence != null)
                Program.g_PhotoAuth.Enter_Geo_Fence_Enable = _chkPhotoEnterGeoFence.Checked;

            if (_chkPhotoExitGeoFence != null)
                Program.g_PhotoAuth.Exit_Geo_Fence_Enable = _chkPhotoExitGeoFence.Checked;


            if (_chkPhotoTowAlarm != null)
                Program.g_PhotoAuth.Tow_Alarm_Enable = _chkPhotoTowAlarm.Checked;

            if (_chkPhotoRFID != null)
                Program.g_PhotoAuth.RFID_Enable = _chkPhotoRFID.Checked;

            if (_chkPhotoGPSAntennaCut != null)
                Program.g_PhotoAuth.GPS_Antenna_Cut_Enable = _chkPhotoGPSAntennaCut.Checked;

            if (_chkPhotoGSMJamming != null)
                Program.g_PhotoAuth.GSM_Jammed_Enable = _chkPhotoGSMJamming.Checked;

            if (_chkPhotoGSMNOJamming != null)
                Program.g_PhotoAuth.GSM_No_Jamming_Enable = _chkPhotoGSMNOJamming.Checked;

            if (_chkPhotoPowerOff != null)
                Program.g_PhotoAuth.Power_Off_Enable = _chkPhotoPowerOff.Checked;

            if (_chkPhotoInstall != null)
                Program.g_PhotoAuth.Install_Enable = _chkPhotoInstall.Checked;

            if (_chkPhotoDropOff != null)
                Program.g_PhotoAuth.Drop_Off_Enable = _chkPhotoDropOff.Checked;

            if (_chkPhotoStill != null)
                Program.g_PhotoAuth.Still_Enable = _chkPhotoStill.Checked;

            if (_chkPhotoMove != null)
                Program.g_PhotoAuth.Move_Enable = _chkPhotoMove.Checked;

            if (_chkPhotoHighTemperature != null)
                Program.g_PhotoAuth.HighTemperature = _chkPhotoHighTemperature.Checked;

            if (_chkPhotoLowTemperature != null)
                Program.g_PhotoAuth.LowTemperature = _chkPhotoLowTemperature.Checked;

            if (_chkPhotoHighFuel != null)
                Program.g_PhotoAuth.HighFuel = _chkPhotoHighFuel.Checked;

            if (_chkPhotoLowFuel != null)
                Program.g_PhotoAuth.LowFuel = _chkPhotoLowFuel.Checked;

            if (_chkPhotoOilSteal != null)
                Program.g_PhotoAuth.OilSteal = _chkPhotoOilSteal.Checked;


            if (_chkPhotoArm != null)
                Program.g_PhotoAuth.Arm = _chkPhotoArm.Checked;

            if (_chkPhotoDisarm != null)
                Program.g_PhotoAuth.Disarm = _chkPhotoDisarm.Checked;

            if (_chkPhotoSteal != null)
                Program.g_PhotoAuth.Stealing = _chkPhotoSteal.Checked;
        }
    }
}
