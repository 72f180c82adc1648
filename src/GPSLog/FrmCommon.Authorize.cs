using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using GPSLog.Resources;
using GPSLog.SerialPort;

namespace GPSLog
{
    /// <summary>
    /// The Authorize and GeoFence tabs: reading the authorisation tables, event configurations
    /// and fences into the rows, and writing them back.
    /// </summary>
    public partial class FrmCommon : Form
    {
        /// <summary>
        /// The event configurations last read from an EEP2ID tracker, by ID; a write keeps their
        /// ROM options (what the tracker allows).
        /// </summary>
        private Dictionary<ushort, EVENTCFG> m_eventCFG = new Dictionary<ushort, EVENTCFG>();
        private TextBox[] m_txtFenceLat = new TextBox[8];
        private TextBox[] m_txtFenceLon = new TextBox[8];
        private NumericUpDown[] m_numFenceRadius = new NumericUpDown[8];
        private CheckBox[] m_chkFenceIn = new CheckBox[8];
        private CheckBox[] m_chkFenceOut = new CheckBox[8];
        private CheckBox[] m_chkFenceSMS = new CheckBox[8];

        /// <summary>
        /// The OBD models, which keep the OBD halves of the tables.
        /// </summary>
        private bool isOBDModel()
        {
            return Program.g_devicetype == EnumDeviceTypeForMM.TC68CN || Program.g_devicetype == EnumDeviceTypeForMM.TC68EN;
        }

        private static byte[] part(byte[] data, int start, int len)
        {
            byte[] bytes = new byte[len];
            Array.Copy(data, start, bytes, 0, len);
            return bytes;
        }

        private void readAuthorize(ushort offset, byte[] data)
        {
            if (Program.g_deviceEEPtype == EnumEEPType.EEP2ID)
            {
                if (offset > (ushort)EnumOffset.EEP2_SYSTEM_EVENT_DEFAULT && offset < (ushort)EnumOffset.EEP2_SYSTEM_EVENT_ALL_MAX)
                {
                    EVENTCFG cfg = Program.bytesToEventCFG(data);
                    m_eventCFG[offset] = cfg;
                    EventCFGToControls(cfg, rowControl<TextBox>(offset, "txtSMSHeader"), rowBoxes(offset, "chkSMS"), rowControl<CheckBox>(offset, "chkGPRS"),
                        rowControl<CheckBox>(offset, "chkPhoto"), rowControl<CheckBox>(offset, "chkBuzzer"), rowBoxes(offset, "chkCall"));
                }
                else if (offset >= (ushort)EnumCommandType.EEP2_GEO_FENCE_01 && offset <= (ushort)EnumCommandType.EEP2_GEO_FENCE_08 && data.Length >= 14)
                    readGeoFence(data, offset - (int)EnumCommandType.EEP2_GEO_FENCE_01);
                return;
            }
            byte[] v;
            if ((v = fieldOf(offset, data, (uint)EnumOffset.OFFSET_AUTH, 0, 96)) != null)
            {
                for (int i = 0; i < 3; i++)
                {
                    Program.bytesToAuth(part(v, 16 * i, 16), Program.g_SMSAuth[i], 0);
                    Program.bytesToAuth(part(v, 48 + 16 * i, 16), Program.g_CallAuth[i], 0);
                }
                loadSMSAuth();
                loadCallAuth();
            }
            if ((v = fieldOf(offset, data, (uint)EnumOffset.OFFSET_OBD_SMS_AUTH, 0, 96)) != null)
            {
                for (int i = 0; i < 3; i++)
                {
                    Program.bytesToAuth(part(v, 16 * i, 16), Program.g_SMSAuth[i], 128);
                    Program.bytesToAuth(part(v, 48 + 16 * i, 16), Program.g_CallAuth[i], 128);
                }
                loadSMSAuth();
                loadCallAuth();
            }
            for (int i = 0; i < 3; i++)
                if ((v = fieldOf(offset, data, (uint)EnumOffset.OFFSET_AUTH_PHONES + 16 * (uint)i, 0, 16)) != null)
                    Program.g_SMSAuth[i].Phone_Number = Program.bytesToStringEndWith0(v, 0, 16);
            if (fieldOf(offset, data, (uint)EnumOffset.OFFSET_AUTH_PHONES, 0, 48) != null)
                loadSMSAuth();
            if ((v = fieldOf(offset, data, (uint)EnumOffset.OFFSET_GPRS_AUTH, 0, 16)) != null)
            {
                Program.bytesToAuth(v, Program.g_GPRSAuth, 0);
                loadGPRSAuth();
            }
            if ((v = fieldOf(offset, data, (uint)EnumOffset.OFFSET_OBD_GPRS_AUTH, 0, 16)) != null)
            {
                Program.bytesToAuth(v, Program.g_GPRSAuth, 128);
                loadGPRSAuth();
            }
            if ((v = fieldOf(offset, data, (uint)EnumOffset.OFFSET_PHOTO_AUTH, 0, 16)) != null)
            {
                Program.bytesToAuth(v, Program.g_PhotoAuth, 0);
                loadPhotoAuth();
            }
            if ((v = fieldOf(offset, data, (uint)EnumOffset.OFFSET_OBD_BUZZER_AUTH, 0, 32)) != null)
            {
                Program.bytesToAuth(v, Program.g_BuzzerAuth, 0);
                loadOBDBuzzerAuth();
            }
            if ((v = fieldOf(offset, data, (uint)EnumOffset.OFFSET_GEOFENCE, 0, 128)) != null)
                for (int i = 0; i < 8; i++)
                    readGeoFence(part(v, 16 * i, 16), i);
            foreach (KeyValuePair<uint, TextBox> slot in smsHeaderSlots())
                if ((v = fieldOf(offset, data, slot.Key, 0, 16)) != null)
                    slot.Value.Text = Program.bytesToStringEndWith0(v, 0, 16);
        }

        /// <summary>
        /// The SMS header boxes of a fixed-address tracker's rows that can be changed, each with its
        /// slot: one 16-byte slot (ASCII, zero-padded) a header box in row order, the OBD rows' from
        /// OFFSET_OBD_STRING on, the others' from OFFSET_SMSSTRING_PART1 on. Locked boxes and the
        /// hidden temperature ones keep their slots but are neither written nor filled.
        /// </summary>
        private IEnumerable<KeyValuePair<uint, TextBox>> smsHeaderSlots()
        {
            uint main = (uint)EnumOffset.OFFSET_SMSSTRING_PART1, obd = (uint)EnumOffset.OFFSET_OBD_STRING;
            foreach (Control control in authControls())
            {
                if (!control.Name.StartsWith("txtSMSHeader"))
                    continue;
                bool isOBD = control.Name.StartsWith("txtSMSHeaderOBD");
                uint slot = isOBD ? obd : main;
                if (isOBD)
                    obd += 16;
                else
                    main += 16;
                if (control.Enabled && control != _txtHighTemperature && control != _txtLowTemperature)
                    yield return new KeyValuePair<uint, TextBox>(slot, (TextBox)control);
            }
        }

        #region event rows of EEP2ID trackers
        /// <summary>
        /// A control of the event row built for an EEP2 ID (its Tag), by the start of its name.
        /// </summary>
        private T rowControl<T>(ushort eep2id, string prefix) where T : Control
        {
            foreach (Control control in authControls())
                if (control is T && control.Tag is ushort && (ushort)control.Tag == eep2id && control.Name.StartsWith(prefix))
                    return (T)control;
            return null;
        }

        /// <summary>
        /// The controls of the Authorize rows: those inside each cell, then the cell itself.
        /// </summary>
        private IEnumerable<Control> authControls()
        {
            foreach (Control cell in tabpanAuth.Controls)
            {
                foreach (Control control in cell.Controls)
                    yield return control;
                yield return cell;
            }
        }

        /// <summary>
        /// The row's three boxes of a column pair (SMS or call, phone 1-3), or null if it has none.
        /// </summary>
        private CheckBox[] rowBoxes(ushort eep2id, string prefix)
        {
            CheckBox[] boxes = new CheckBox[3];
            for (int i = 0; i < 3; i++)
                boxes[i] = rowControl<CheckBox>(eep2id, prefix + (i + 1) + "_");
            return boxes[0] == null ? null : boxes;
        }

        private List<ushort> eventRowIds()
        {
            List<ushort> ids = new List<ushort>();
            foreach (Control control in authControls())
                if (control.Tag is ushort && (ushort)control.Tag > (ushort)EnumOffset.EEP2_SYSTEM_EVENT_DEFAULT && !ids.Contains((ushort)control.Tag))
                    ids.Add((ushort)control.Tag);
            return ids;
        }
        #endregion

        /// <summary>
        /// Writes the Authorize tab: the fences that have a row, then each event row's
        /// configuration by its EEP2 ID, or, for fixed-address trackers, the SMS headers, the SMS,
        /// call, photo, buzzer and GPRS tables and the phone numbers.
        /// </summary>
        private void btnWriteAuth_Click(object sender, EventArgs e)
        {
            // The fence rows' SMS boxes are the fence records' SMS flags.
            if (_readingdata || !queueGeoFences(true))
                return;
            if (Program.g_deviceEEPtype == EnumEEPType.EEP2ID)
            {
                ArrayList list = new ArrayList();
                foreach (ushort id in eventRowIds())
                {
                    EVENTCFG cfg = getEventCFGFromControls(rowControl<TextBox>(id, "txtSMSHeader"), rowBoxes(id, "chkSMS"), rowControl<CheckBox>(id, "chkGPRS"),
                        rowControl<CheckBox>(id, "chkPhoto"), rowControl<CheckBox>(id, "chkBuzzer"), rowBoxes(id, "chkCall"));
                    EVENTCFG read;
                    if (m_eventCFG.TryGetValue(id, out read))
                        cfg.ROM_OPTION_EVENT = read.ROM_OPTION_EVENT;
                    int len = IdDictionary.ContainsKey(id) ? Convert.ToInt32(IdDictionary[id]) : 24;
                    list.Add(new ClsEEP2WriteStruct(id, (ushort)len, Program.EventCFGToBytes(cfg, len)));
                }
                Program.g_ClsGPSLogCOM.addCommandListToBuffer(list, EnumReadWrite.Write, maxBufferSize);
                Program.g_ClsGPSLogCOM.sendCommandInBuffer();
                return;
            }
            foreach (KeyValuePair<uint, TextBox> slot in smsHeaderSlots())
                checkAndSendCommand(slot.Key, System.Text.Encoding.ASCII.GetBytes(slot.Value.Text), 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            sendWriteSMSAuth(false);
            sendWritePhotoAuth(false);
            // Queues the buzzer and GPRS tables and sends everything queued.
            btnWriteGPRSAuth_Click(sender, e);
        }

        /// <summary>
        /// Packs the three phones' SMS and call tables (and, for OBD models, their OBD halves) and
        /// the phone numbers, and queues them.
        /// </summary>
        private void sendWriteSMSAuth(bool sendnow)
        {
            doSMSAuth();
            doCallAuth();
            for (int i = 0; i < 3; i++)
            {
                byte[] sms = Program.AuthToOBD32Bytes(Program.g_SMSAuth[i]);
                byte[] call = Program.AuthToOBD32Bytes(Program.g_CallAuth[i]);
                checkAndSendCommand((uint)EnumOffset.OFFSET_AUTH + 16 * (uint)i, part(sms, 0, 16), 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                checkAndSendCommand((uint)EnumOffset.OFFSET_AUTH + 48 + 16 * (uint)i, part(call, 0, 16), 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                if (isOBDModel())
                {
                    checkAndSendCommand((uint)EnumOffset.OFFSET_OBD_SMS_AUTH + 16 * (uint)i, part(sms, 16, 16), 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    checkAndSendCommand((uint)EnumOffset.OFFSET_OBD_SMS_AUTH + 48 + 16 * (uint)i, part(call, 16, 16), 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                }
                checkAndSendCommand((uint)EnumOffset.OFFSET_AUTH_PHONES + 16 * (uint)i, System.Text.Encoding.ASCII.GetBytes(Program.g_SMSAuth[i].Phone_Number), 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }
            if (sendnow)
                Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }

        #region column check boxes
        /// <summary>
        /// Checks or clears one column of the event rows (the boxes the model lets be changed).
        /// </summary>
        private void checkColumn(string prefix, bool check)
        {
            foreach (Control control in authControls())
                if (control is CheckBox && control.Name.StartsWith(prefix) && control.Enabled)
                    ((CheckBox)control).Checked = check;
        }

        private void chkAllCheckSMS1_CheckedChanged(object sender, EventArgs e) { checkColumn("chkSMS1_", chkAllCheckSMS1.Checked); }
        private void chkAllCheckSMS2_CheckedChanged(object sender, EventArgs e) { checkColumn("chkSMS2_", chkAllCheckSMS2.Checked); }
        private void chkAllCheckSMS3_CheckedChanged(object sender, EventArgs e) { checkColumn("chkSMS3_", chkAllCheckSMS3.Checked); }
        private void chkAllCheckCall1_CheckedChanged(object sender, EventArgs e) { checkColumn("chkCall1_", chkAllCheckCall1.Checked); }
        private void chkAllCheckCall2_CheckedChanged(object sender, EventArgs e) { checkColumn("chkCall2_", chkAllCheckCall2.Checked); }
        private void chkAllCheckCall3_CheckedChanged(object sender, EventArgs e) { checkColumn("chkCall3_", chkAllCheckCall3.Checked); }
        private void chkAllCheckGPRS_CheckedChanged(object sender, EventArgs e) { checkColumn("chkGPRS", chkAllCheckGPRS.Checked); }
        private void chkAllCheckPhoto_CheckedChanged(object sender, EventArgs e) { checkColumn("chkPhoto", chkAllCheckPhoto.Checked); }
        private void chkAllCheckBuzzer_CheckedChanged(object sender, EventArgs e) { checkColumn("chkBuzzer", chkAllCheckBuzzer.Checked); }

        /// <summary>
        /// The rows scroll with the mouse wheel once the panel has the focus.
        /// </summary>
        private void tabpanAuth_MouseClick(object sender, MouseEventArgs e)
        {
            tabpanAuth.Focus();
        }

        private void tabpanAuth_MouseHover(object sender, EventArgs e)
        {
            tabpanAuth.Focus();
        }
        #endregion

        #region GeoFence tab
        /// <summary>
        /// One editor a fence slot in tabPnlGeoFence: fences 1-4 in the left column, 5-8 in the
        /// right.
        /// </summary>
        private void buildGeoFenceEditors()
        {
            tabPnlGeoFence.RowStyles.Clear();
            tabPnlGeoFence.RowCount = 4;
            for (int i = 0; i < 8; i++)
            {
                if (i < 4)
                    tabPnlGeoFence.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
                GroupBox box = new GroupBox();
                box.Text = string.Format(WinFormResource.GeoFenceNumber, i + 1);
                box.Dock = DockStyle.Fill;
                FlowLayoutPanel flow = new FlowLayoutPanel();
                flow.Dock = DockStyle.Fill;
                m_txtFenceLat[i] = new TextBox();
                m_txtFenceLat[i].Width = 75;
                m_txtFenceLon[i] = new TextBox();
                m_txtFenceLon[i].Width = 75;
                m_numFenceRadius[i] = new NumericUpDown();
                m_numFenceRadius[i].Width = 70;
                m_numFenceRadius[i].Maximum = uint.MaxValue;
                m_numFenceRadius[i].Leave += new EventHandler(RecoverNum);
                m_chkFenceIn[i] = new CheckBox();
                m_chkFenceOut[i] = new CheckBox();
                m_chkFenceSMS[i] = new CheckBox();
                m_chkFenceIn[i].Text = WinFormResource.InAlarm;
                m_chkFenceOut[i].Text = WinFormResource.OutAlarm;
                m_chkFenceSMS[i].Text = WinFormResource.SMS;
                m_chkFenceIn[i].AutoSize = m_chkFenceOut[i].AutoSize = m_chkFenceSMS[i].AutoSize = true;
                // Names are the keys of a settings file.
                m_txtFenceLat[i].Name = "txtFenceLat" + (i + 1);
                m_txtFenceLon[i].Name = "txtFenceLon" + (i + 1);
                m_numFenceRadius[i].Name = "numFenceRadius" + (i + 1);
                m_chkFenceIn[i].Name = "chkFenceIn" + (i + 1);
                m_chkFenceOut[i].Name = "chkFenceOut" + (i + 1);
                m_chkFenceSMS[i].Name = "chkFenceSMS" + (i + 1);
                foreach (Control control in new Control[] { fenceLabel(WinFormResource.Latitude), m_txtFenceLat[i], fenceLabel(WinFormResource.Longitude),
                    m_txtFenceLon[i], fenceLabel(WinFormResource.RadiusMeters), m_numFenceRadius[i], m_chkFenceIn[i], m_chkFenceOut[i], m_chkFenceSMS[i] })
                    flow.Controls.Add(control);
                box.Controls.Add(flow);
                tabPnlGeoFence.Controls.Add(box, i / 4, i % 4);
            }
        }

        private static Label fenceLabel(string text)
        {
            Label label = new Label();
            label.Text = text;
            label.AutoSize = true;
            label.Margin = new Padding(3, 6, 0, 0);
            return label;
        }

        /// <summary>
        /// One fence record (the layout addGeoFence reads) into Program.g_GeoFence, the Authorize
        /// rows and the fence's editor; an empty slot (0, 0) shows blank.
        /// </summary>
        private void readGeoFence(byte[] data, int geoindex)
        {
            addGeoFence(data, geoindex);
            DataStructure.ClsGeoFence fence = Program.g_GeoFence[geoindex];
            bool empty = fence.Latitude == 0 && fence.Longitude == 0;
            m_txtFenceLat[geoindex].Text = empty ? "" : fence.Latitude.ToString("0.000000", CultureInfo.InvariantCulture);
            m_txtFenceLon[geoindex].Text = empty ? "" : fence.Longitude.ToString("0.000000", CultureInfo.InvariantCulture);
            m_numFenceRadius[geoindex].Value = Math.Min(fence.Radius, m_numFenceRadius[geoindex].Maximum);
            m_chkFenceIn[geoindex].Checked = fence.InAlarm;
            m_chkFenceOut[geoindex].Checked = fence.OutAlarm;
            m_chkFenceSMS[geoindex].Checked = data[13] != 0;
        }

        /// <summary>
        /// The record of one fence editor: longitude and latitude (millionths of a degree), radius,
        /// alarm bits (0 in, 1 out), SMS; null when a coordinate is out of range. Blank
        /// coordinates give the empty slot.
        /// </summary>
        private byte[] geoFenceRecord(int i)
        {
            byte[] record = new byte[16];
            if (m_txtFenceLat[i].Text.Trim() == "" && m_txtFenceLon[i].Text.Trim() == "")
                return record;
            double lat, lon;
            if (!double.TryParse(m_txtFenceLat[i].Text, NumberStyles.Float, CultureInfo.InvariantCulture, out lat) || lat < -90 || lat > 90 ||
                !double.TryParse(m_txtFenceLon[i].Text, NumberStyles.Float, CultureInfo.InvariantCulture, out lon) || lon < -180 || lon > 180)
                return null;
            BitConverter.GetBytes((int)Math.Round(lon * 1000000)).CopyTo(record, 0);
            BitConverter.GetBytes((int)Math.Round(lat * 1000000)).CopyTo(record, 4);
            BitConverter.GetBytes((uint)m_numFenceRadius[i].Value).CopyTo(record, 8);
            record[12] = (byte)((m_chkFenceIn[i].Checked ? 0x01 : 0) | (m_chkFenceOut[i].Checked ? 0x02 : 0));
            record[13] = (byte)(m_chkFenceSMS[i].Checked ? 1 : 0);
            return record;
        }

        /// <summary>
        /// Writes the eight fences, at OFFSET_GEOFENCE or by the fence IDs the read path knows
        /// (EnumCommandType's, 0x3200 on).
        /// </summary>
        private void btnWriteGeoFence_Click(object sender, EventArgs e)
        {
            if (!_readingdata && queueGeoFences(false))
                Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }

        /// <summary>
        /// Queues the eight fence records, or only those of the fences with an Authorize row;
        /// false, after a message, when one is out of range.
        /// </summary>
        private bool queueGeoFences(bool rowsOnly)
        {
            byte[][] records = new byte[8][];
            for (int i = 0; i < 8; i++)
            {
                if (rowsOnly && tabpanAuth.Controls.Find("chkGeoFenceSMS" + i, false).Length == 0)
                    continue;
                records[i] = geoFenceRecord(i);
                if (records[i] == null)
                {
                    Program.MessageBoxShow(string.Format(GPSLog.Resources.Message.GeoFenceWrong, i + 1), Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            for (int i = 0; i < 8; i++)
                if (records[i] != null)
                    checkAndSendCommand((uint)EnumOffset.OFFSET_GEOFENCE + 16 * (uint)i, (uint)EnumCommandType.EEP2_GEO_FENCE_01 + (uint)i, records[i], 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            return true;
        }
        #endregion
    }
}
