using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DataStructure;
using GPSLog.SerialPort;

namespace GPSLog
{
    /// <summary>
    /// The form's shared state and helpers: the Authorize tab's event rows, the command queueing
    /// and the address check.
    /// </summary>
    public partial class FrmCommon : Form
    {
        /// <summary>
        /// The largest frame the tracker takes, in bytes; EEP2 ID lists are split to fit it.
        /// </summary>
        public static int maxBufferSize = 128;

        /// <summary>
        /// The tracker's EEP2 ID map (ID to value length), filled by ClsGPSLogCOM from the ID list.
        /// </summary>
        private Hashtable IdDictionary = ClsGPSLogCOM.IdDictionary;

        /// <summary>
        /// Mono's collector (6.8) checks the 512-byte cards of an object over 8000 bytes, such as
        /// this form, in steps of 512 from the object's start and so can miss its last card: a
        /// reference written there alone may be left pointing at a moved or freed object. Mono
        /// lays a class's reference fields out before its other fields, so these 504 bytes
        /// without references keep every reference out of that card.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 504)]
        private struct NoReferences { }
        private NoReferences m_noReferencesAtTheEnd;

        /// <summary>
        /// Set while a read from the tracker fills the controls; the Write buttons wait for it.
        /// </summary>
        private bool _readingdata = false;
        private bool isSyncByUser = false;
        private bool isFirstSync = false;
        /// <summary>
        /// Rows of tabpanAuth taken by the event rows; the geo-fence rows follow them.
        /// </summary>
        private int currentTalRowCount = 0;

        // Values read from the tracker for the rows that carry a number.
        private float m_fltLowExtPower = 0;
        private ushort m_shtMaxSpeed = 0;
        private ushort m_shtHeartbeatInterval = 0;
        private ushort m_shtHeadingChange = 0;
        private int m_intDistanceInterval = 0;
        private byte m_bytTowSeconds = 0;

        private void disableSMSHeader(TextBox txt)
        {
            if (txt != null)
                txt.Enabled = false;
        }

        /// <summary>
        /// Queues one write: by EEP2 ID for an EEP2ID tracker that reported the ID, else at the
        /// fixed address.
        /// </summary>
        private void checkAndSendCommand(uint add, uint id, byte[] value, ushort len, EnumReadWrite readwrite, EnumCommandType cmdtype)
        {
            if (Program.g_deviceEEPtype == EnumEEPType.EEP2ID)
            {
                if (IdDictionary.ContainsKey((ushort)id))
                {
                    ArrayList list = new ArrayList();
                    list.Add(new ClsEEP2WriteStruct((ushort)id, len, value));
                    Program.g_ClsGPSLogCOM.addCommandListToBuffer(list, readwrite, maxBufferSize);
                }
            }
            else
                Program.g_ClsGPSLogCOM.addCommandToBuffer(add, value, len, readwrite, cmdtype);
        }

        private void checkAndSendCommand(uint add, byte[] value, ushort len, EnumReadWrite readwrite, EnumCommandType cmdtype)
        {
            Program.g_ClsGPSLogCOM.addCommandToBuffer(add, value, len, readwrite, cmdtype);
        }

        /// <summary>
        /// The server host must be an IPv4 address or a host name; a "scheme:" prefix is dropped
        /// first, as the write does.
        /// </summary>
        private bool ValidateIPDomain()
        {
            string host = cmbIPDomain.Text.Trim();
            host = host.Substring(host.IndexOf(":") + 1);
            Match ip = Regex.Match(host, @"^(\d{1,3})\.(\d{1,3})\.(\d{1,3})\.(\d{1,3})$");
            if (ip.Success)
            {
                for (int i = 1; i <= 4; i++)
                    if (int.Parse(ip.Groups[i].Value) > 255)
                        return false;
                return true;
            }
            // A host name: dot-separated labels of letters, digits and inner hyphens, the last one
            // with a letter (so a short or broken IP address is not taken for a name).
            return Regex.IsMatch(host, @"^([A-Za-z0-9]([A-Za-z0-9-]*[A-Za-z0-9])?\.)*[A-Za-z0-9-]*[A-Za-z][A-Za-z0-9-]*$")
                && !host.StartsWith("-") && !host.EndsWith("-");
        }

        #region Authorize tab rows
        // Columns of tabpanAuth: 0 the event (name, SMS header, value), 1-3 the SMS and call boxes
        // of phone 1-3, 4 GPRS, 5 photo, 6 buzzer.

        private AuthEventStatus fixedStatus(bool smsVisible, bool headerVisible, bool gprsVisible, bool photoVisible, bool buzzerVisible)
        {
            AuthEventStatus status = new AuthEventStatus();
            status.isShowSMS = smsVisible;
            status.isShowSMSHeader = headerVisible;
            status.isShowGPRS = gprsVisible;
            status.isShowPhoto = photoVisible;
            status.isShowBuzzer = buzzerVisible;
            status.isShowCall = true;
            return status;
        }

        public void addEventToPanel(string name, bool smsVisible, ref CheckBox[] sms, bool headerVisible, ref TextBox txt,
            bool gprsVisible, ref CheckBox gprs, bool photoVisible, ref CheckBox photo, bool buzzerVisible, ref CheckBox buzzer)
        {
            CheckBox[] call = null;
            NumericUpDown num = null;
            addEventRow(0, fixedStatus(smsVisible, headerVisible, gprsVisible, photoVisible, buzzerVisible), name,
                ref sms, ref txt, ref gprs, ref photo, ref buzzer, ref call, false, ref num, 0, null);
        }

        public void addEventToPanel(string name, bool smsVisible, ref CheckBox[] sms, bool headerVisible, ref TextBox txt,
            bool gprsVisible, ref CheckBox gprs, bool photoVisible, ref CheckBox photo, bool buzzerVisible, ref CheckBox buzzer,
            bool numericEnable, ref NumericUpDown num, decimal max, string unit)
        {
            CheckBox[] call = null;
            addEventRow(0, fixedStatus(smsVisible, headerVisible, gprsVisible, photoVisible, buzzerVisible), name,
                ref sms, ref txt, ref gprs, ref photo, ref buzzer, ref call, numericEnable, ref num, max, unit);
        }

        public void addEventToPanel(string name, bool smsVisible, ref CheckBox[] sms, bool headerVisible, ref TextBox txt,
            bool gprsVisible, ref CheckBox gprs)
        {
            CheckBox photo = null, buzzer = null;
            addEventToPanel(name, smsVisible, ref sms, headerVisible, ref txt, gprsVisible, ref gprs, false, ref photo, false, ref buzzer);
        }

        public void addEventToPanel(string name, bool smsVisible, ref CheckBox[] sms)
        {
            TextBox txt = null;
            CheckBox gprs = null;
            addEventToPanel(name, smsVisible, ref sms, false, ref txt, false, ref gprs);
        }

        public void addEventToTC68Panel(string name, bool smsVisible, ref CheckBox[] sms, bool headerVisible, ref TextBox txt,
            bool gprsVisible, ref CheckBox gprs, bool buzzerVisible, ref CheckBox buzzer)
        {
            CheckBox photo = null;
            addEventToPanel(name, smsVisible, ref sms, headerVisible, ref txt, gprsVisible, ref gprs, false, ref photo, buzzerVisible, ref buzzer);
            // The OBD rows' headers have their own slots (smsHeaderSlots).
            if (headerVisible)
                txt.Name = txt.Name.Replace("txtSMSHeader", "txtSMSHeaderOBD");
        }

        public void addEventToPanel(ushort eep2id, AuthEventStatus status, string name, ref CheckBox[] sms, ref TextBox txt,
            ref CheckBox gprs, ref CheckBox photo, ref CheckBox buzzer, ref CheckBox[] call)
        {
            NumericUpDown num = null;
            addEventRow(eep2id, status, name, ref sms, ref txt, ref gprs, ref photo, ref buzzer, ref call, false, ref num, 0, null);
        }

        public void addEventToPanel(ushort eep2id, AuthEventStatus status, string name, ref CheckBox[] sms, ref TextBox txt,
            ref CheckBox gprs, ref CheckBox photo, ref CheckBox buzzer, bool numericEnable, ref NumericUpDown num,
            ref CheckBox[] call, decimal max, string unit)
        {
            addEventRow(eep2id, status, name, ref sms, ref txt, ref gprs, ref photo, ref buzzer, ref call, numericEnable, ref num, max, unit);
        }

        public void addEventToPanel(ushort eep2id, AuthEventStatus status, string name, ref CheckBox[] sms, ref CheckBox[] call)
        {
            TextBox txt = null;
            CheckBox gprs = null, photo = null, buzzer = null;
            status.isShowSMSHeader = false;
            status.isShowGPRS = status.isShowPhoto = status.isShowBuzzer = false;
            addEventToPanel(eep2id, status, name, ref sms, ref txt, ref gprs, ref photo, ref buzzer, ref call);
        }

        public void addEventToTC68Panel(ushort eep2id, AuthEventStatus status, string name, ref CheckBox[] sms, ref TextBox txt,
            ref CheckBox gprs, ref CheckBox buzzer, ref CheckBox[] call)
        {
            CheckBox photo = null;
            status.isShowPhoto = false;
            addEventToPanel(eep2id, status, name, ref sms, ref txt, ref gprs, ref photo, ref buzzer, ref call);
        }

        /// <summary>
        /// Adds one event row below the event rows already in tabpanAuth and hands its controls back
        /// through the refs. A part the status neither shows nor shows disabled is not built and
        /// its ref stays null; the call boxes are built only when the caller keeps them (call not
        /// null). Every control's Tag is the event's EEP2 ID (0 for fixed-address trackers).
        /// </summary>
        private void addEventRow(ushort eep2id, AuthEventStatus status, string name, ref CheckBox[] sms, ref TextBox txt,
            ref CheckBox gprs, ref CheckBox photo, ref CheckBox buzzer, ref CheckBox[] call,
            bool numericEnable, ref NumericUpDown num, decimal max, string unit)
        {
            newAuthRow();
            int row = currentTalRowCount++;
            // Fence rows read before the events (an EEP2 ID list) move down below it.
            foreach (Control control in tabpanAuth.Controls)
                if (("" + control.Tag).StartsWith("GeoFence"))
                    tabpanAuth.SetRow(control, tabpanAuth.GetRow(control) + 1);
            FlowLayoutPanel first = new FlowLayoutPanel();
            first.Dock = DockStyle.Fill;
            first.Margin = Padding.Empty;
            first.WrapContents = false;
            Label label = new Label();
            label.Text = name;
            label.AutoSize = false;
            label.Size = new Size(220, 24);
            label.TextAlign = ContentAlignment.MiddleLeft;
            first.Controls.Add(label);
            if (status.isShowSMSHeader || status.isDisableSMS)
            {
                txt = new TextBox();
                txt.Name = "txtSMSHeader" + row;
                txt.Width = 120;
                txt.Tag = eep2id;
                txt.MaxLength = 16;
                txt.Enabled = status.isShowSMSHeader;
                first.Controls.Add(txt);
            }
            if (unit != null)
            {
                num = new NumericUpDown();
                num.Name = "numValue" + row;
                num.Width = 70;
                num.Maximum = max;
                num.Tag = eep2id;
                num.Enabled = numericEnable;
                num.Leave += new EventHandler(RecoverNum);
                first.Controls.Add(num);
                Label lblUnit = new Label();
                lblUnit.Text = unit;
                lblUnit.AutoSize = true;
                lblUnit.Margin = new Padding(0, 6, 0, 0);
                first.Controls.Add(lblUnit);
            }
            tabpanAuth.Controls.Add(first, 0, row);

            bool showSMS = status.isShowSMS || status.isDisableSMS;
            bool showCall = call != null && (status.isShowCall || status.isDisableCall);
            if (showSMS && sms == null)
                sms = new CheckBox[3];
            for (int i = 0; i < 3; i++)
            {
                FlowLayoutPanel phone = new FlowLayoutPanel();
                phone.Dock = DockStyle.Fill;
                phone.Margin = Padding.Empty;
                if (showSMS)
                {
                    sms[i] = newAuthCheckBox("chkSMS" + (i + 1) + "_" + row, eep2id, status.isShowSMS);
                    phone.Controls.Add(sms[i]);
                }
                if (showCall)
                {
                    call[i] = newAuthCheckBox("chkCall" + (i + 1) + "_" + row, eep2id, status.isShowCall);
                    phone.Controls.Add(call[i]);
                }
                tabpanAuth.Controls.Add(phone, i + 1, row);
            }
            if (status.isShowGPRS || status.isDisableGPRS)
            {
                gprs = newAuthCheckBox("chkGPRS" + row, eep2id, status.isShowGPRS);
                tabpanAuth.Controls.Add(gprs, 4, row);
            }
            if (status.isShowPhoto || status.isDisablePhoto)
            {
                photo = newAuthCheckBox("chkPhoto" + row, eep2id, status.isShowPhoto);
                tabpanAuth.Controls.Add(photo, 5, row);
            }
            if (status.isShowBuzzer || status.isDisableBuzzer)
            {
                buzzer = newAuthCheckBox("chkBuzzer" + row, eep2id, status.isShowBuzzer);
                tabpanAuth.Controls.Add(buzzer, 6, row);
            }
        }

        private CheckBox newAuthCheckBox(string name, ushort eep2id, bool enabled)
        {
            CheckBox chk = new CheckBox();
            chk.Name = name;
            chk.Tag = eep2id;
            chk.AutoSize = true;
            chk.Enabled = enabled;
            return chk;
        }

        /// <summary>
        /// Makes room for one more row of tabpanAuth and returns its index. The designer's single
        /// placeholder row is dropped when the first row comes in.
        /// </summary>
        private int newAuthRow()
        {
            if (tabpanAuth.Controls.Count == 0)
            {
                tabpanAuth.RowStyles.Clear();
                tabpanAuth.RowCount = 0;
                currentTalRowCount = 0;
            }
            tabpanAuth.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tabpanAuth.RowCount++;
            return tabpanAuth.RowCount - 1;
        }

        /// <summary>
        /// Shows one geo-fence (addGeoFence calls it for fences that are set) in a row below the
        /// event rows: its number, centre and radius, with the SMS flag of its record, which is
        /// the fence editor's SMS box and follows it both ways. A fence read again updates its row.
        /// </summary>
        private void autoAddGeoFence(TableLayoutPanel panel, ClsGeoFence fence, int geoindex)
        {
            string tag = "GeoFence" + geoindex;
            Label label = null;
            foreach (Control control in panel.Controls)
                if (tag.Equals(control.Tag) && control is Label)
                    label = (Label)control;
            if (label == null)
            {
                int row = newAuthRow();
                label = new Label();
                label.Tag = tag;
                label.AutoSize = false;
                // Column 0 less its margins; a docked label would be left out of the scroll range.
                label.Size = new Size(469, 24);
                label.TextAlign = ContentAlignment.MiddleLeft;
                panel.Controls.Add(label, 0, row);
                CheckBox sms = newAuthCheckBox("chkGeoFenceSMS" + geoindex, 0, true), editor = m_chkFenceSMS[geoindex];
                sms.Tag = tag;
                sms.Checked = editor.Checked;
                sms.CheckedChanged += delegate { editor.Checked = sms.Checked; };
                EventHandler follow = delegate { sms.Checked = editor.Checked; };
                editor.CheckedChanged += follow;
                sms.Disposed += delegate { editor.CheckedChanged -= follow; };
                panel.Controls.Add(sms, 1, row);
            }
            label.Text = "GeoFence " + (geoindex + 1) + " (" + fence.Latitude.ToString("0.000000") + ", " +
                fence.Longitude.ToString("0.000000") + ", " + fence.Radius + "m)";
        }

        /// <summary>
        /// Takes the geo-fence rows (the controls autoAddGeoFence made) and their row styles out of
        /// tabpanAuth, leaving the event rows.
        /// </summary>
        private void removeGeoFenceRows()
        {
            foreach (Control control in tabpanAuth.Controls.Cast<Control>().Where(c => ("" + c.Tag).StartsWith("GeoFence")).ToArray())
            {
                tabpanAuth.Controls.Remove(control);
                control.Dispose();
            }
            while (tabpanAuth.RowStyles.Count > currentTalRowCount)
                tabpanAuth.RowStyles.RemoveAt(currentTalRowCount);
        }
        #endregion
    }
}
