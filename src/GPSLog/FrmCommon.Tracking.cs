using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GPSLog.Resources;
using GPSLog.SerialPort;

namespace GPSLog
{
    /// <summary>
    /// The Tracking tab's SMS tracking and maintenance notice settings.
    /// </summary>
    /// <remarks>
    /// The maintenance notice block (OFFSET_MAINTENANCE, 96 bytes, little-endian):
    ///   0  UInt32 last maintenance odometer, km
    ///   4  UInt32 first interval, km (point 1 = last + first interval)
    ///   8  UInt32 maintenance cycle, km (each next point = previous + cycle)
    ///   12 8 x UInt32 maintenance points, km
    ///   44 UInt32 last maintenance date, seconds since 2000-01-01 00:00
    ///   48 UInt32 maintenance cycle, months (date n = last date + n x cycle)
    ///   52 8 x UInt32 maintenance dates, seconds since 2000-01-01 00:00
    ///   84 reserved (12 bytes)
    /// EEP2ID trackers keep bytes 0-43 in EEP2_CAR_MAINTIAN_LEN and bytes 44-83 in
    /// EEP2_CAR_MAINTIAN_TIME.
    /// </remarks>
    public partial class FrmCommon : Form
    {
        private const int MAINTENANCE_MILEAGE_LEN = 44;
        private const int MAINTENANCE_TIME_LEN = 40;
        private const int MAINTENANCE_POINTS = 8;
        private static readonly DateTime MaintenanceEpoch = new DateTime(2000, 1, 1);
        /// <summary>
        /// Set while readTrackingTab fills the maintenance fields, so the points and dates the
        /// tracker holds are shown, not worked out again.
        /// </summary>
        private bool m_readingMaintenance = false;

        /// <summary>
        /// The report-times choices: the index is the number of reports, 0 for no limit. Also
        /// lets the maintenance dates follow the last date and the month cycle.
        /// </summary>
        private void loadTrackingChoices()
        {
            cmbSMSReportTimes.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSMSReportTimes.Items.Add(WinFormResource.ReportTimesUnlimited);
            cmbSMSReportTimes.Items.Add(WinFormResource.ReportTimesOnce);
            for (int i = 2; i <= 10; i++)
                cmbSMSReportTimes.Items.Add(string.Format(WinFormResource.ReportTimesCount, i));
            cmbSMSReportTimes.SelectedIndex = 0;
            // Dates go to the tracker as UInt32 seconds since 2000.
            dateLastMaintiam.MinDate = MaintenanceEpoch;
            dateLastMaintiam.MaxDate = new DateTime(2099, 12, 31);
            dateLastMaintiam.ValueChanged += (sender, e) => { if (!m_readingMaintenance) showMaintenanceSchedule(); };
            numTimeMonthInterval.ValueChanged += (sender, e) => { if (!m_readingMaintenance) showMaintenanceSchedule(); };
        }

        /// <summary>
        /// Shows the fields the tracker keeps. Fixed-address trackers keep them all (the T355 no
        /// monitor numbers, as loadPartialControl has it); EEP2ID trackers those whose ID they
        /// listed, and neither the monitor numbers nor the report times, which have no ID.
        /// </summary>
        private void loadTrackingControls()
        {
            bool fixedAddress = Program.g_deviceEEPtype == EnumEEPType.EEP;
            showField(hasMonitorNumbers(), lblMonitorNumber, txtMonitorNO1, txtMonitorNO2);
            showField(fixedAddress, lblSMSReportTimes, cmbSMSReportTimes);
            showField(keeps(EnumOffset.EEP2_TRACKER_USER_PASSWORD), lblSMSPassword, txtSMSPassword);
            showField(keeps(EnumOffset.EEP2_SMS_TRACK_NO), lblSMSTrackNO, txtSMSTrackNO);
            showField(keeps(EnumOffset.EEP2_SMS_TIMEZONE), lblSMSTimeZone, numSMSTimeZone, lblMinutes);
            showField(keeps(EnumOffset.EEP2_SMS_TRACK_INTERVAL_TIME), lblSMSTrackInterval, numSMSInterval, lblminutes2);
            showField(keeps(EnumOffset.EEP2_CAR_MAINTIAN_LEN) || keeps(EnumOffset.EEP2_CAR_MAINTIAN_TIME), gbxMainTian);
        }

        private bool hasMonitorNumbers()
        {
            return Program.g_deviceEEPtype == EnumEEPType.EEP && Program.g_devicetype != EnumDeviceTypeForMM.T355;
        }

        /// <summary>
        /// True when the tracker keeps the field of this EEP2 ID: always for a fixed-address
        /// tracker, for an EEP2ID tracker when its ID list has the ID.
        /// </summary>
        private bool keeps(EnumOffset id)
        {
            return Program.g_deviceEEPtype == EnumEEPType.EEP || IdDictionary.ContainsKey((ushort)id);
        }

        private static void showField(bool visible, params Control[] controls)
        {
            foreach (Control control in controls)
                control.Visible = visible;
        }

        private void readTrackingTab(ushort offset, byte[] data)
        {
            byte[] v;
            if (hasMonitorNumbers())
            {
                // Fixed-address only: the id is not looked at.
                if ((v = fieldOf(offset, data, (uint)EnumOffset.OFFSET_LISTENING_PHONE_PART, 0, 16)) != null)
                    txtMonitorNO1.Text = Program.bytesToStringEndWith0(v, 0, v.Length);
                if ((v = fieldOf(offset, data, (uint)EnumOffset.OFFSET_LISTENING_PHONE_PART + 16, 0, 16)) != null)
                    txtMonitorNO2.Text = Program.bytesToStringEndWith0(v, 0, v.Length);
            }
            if (Program.g_deviceEEPtype == EnumEEPType.EEP &&
                (v = fieldOf(offset, data, (uint)EnumOffset.OFFSET_SMS_REPORT_TIMES, 0, 1)) != null && v[0] < cmbSMSReportTimes.Items.Count)
                cmbSMSReportTimes.SelectedIndex = v[0];
            if ((v = fieldOf(offset, data, (uint)EnumOffset.OFFSET_SMS, (uint)EnumOffset.EEP2_TRACKER_USER_PASSWORD, 8)) != null)
                txtSMSPassword.Text = Program.bytesToStringEndWith0(v, 0, v.Length);
            if ((v = fieldOf(offset, data, (uint)EnumOffset.OFFSET_SMS_TIME_NO, (uint)EnumOffset.EEP2_SMS_TRACK_NO, 16)) != null)
                txtSMSTrackNO.Text = Program.bytesToStringEndWith0(v, 0, v.Length);
            if ((v = fieldOf(offset, data, (uint)EnumOffset.OFFSET_SMS_TIMEZONE, (uint)EnumOffset.EEP2_SMS_TIMEZONE, 2)) != null && v.Length >= 2)
                setNum(numSMSTimeZone, BitConverter.ToInt16(v, 0));
            if ((v = fieldOf(offset, data, (uint)EnumOffset.OFFSET_SMS_INTERVAL, (uint)EnumOffset.EEP2_SMS_TRACK_INTERVAL_TIME, 2)) != null && v.Length >= 2)
                setNum(numSMSInterval, BitConverter.ToUInt16(v, 0));

            m_readingMaintenance = true;
            if ((v = fieldOf(offset, data, (uint)EnumOffset.OFFSET_MAINTENANCE, (uint)EnumOffset.EEP2_CAR_MAINTIAN_LEN, MAINTENANCE_MILEAGE_LEN)) != null &&
                v.Length >= MAINTENANCE_MILEAGE_LEN)
            {
                txtLastMaintiamStone.Text = BitConverter.ToUInt32(v, 0).ToString();
                txtFirtInterval.Text = BitConverter.ToUInt32(v, 4).ToString();
                txtSecondInterval.Text = BitConverter.ToUInt32(v, 8).ToString();
                // The points the tracker holds, rather than the ones worked out here.
                for (int i = 0; i < MAINTENANCE_POINTS; i++)
                    maintenanceStone(i).Text = BitConverter.ToUInt32(v, 12 + i * 4).ToString();
            }
            if ((v = fieldOf(offset, data, (uint)EnumOffset.OFFSET_MAINTENANCE + MAINTENANCE_MILEAGE_LEN, (uint)EnumOffset.EEP2_CAR_MAINTIAN_TIME, MAINTENANCE_TIME_LEN)) != null &&
                v.Length >= MAINTENANCE_TIME_LEN)
            {
                setDate(dateLastMaintiam, BitConverter.ToUInt32(v, 0));
                setNum(numTimeMonthInterval, BitConverter.ToUInt32(v, 4));
                for (int i = 0; i < MAINTENANCE_POINTS; i++)
                    setDate(maintenanceDate(i), BitConverter.ToUInt32(v, 8 + i * 4));
            }
            m_readingMaintenance = false;
        }

        /// <summary>
        /// A date read from the tracker (seconds since 2000), kept within the picker's range.
        /// </summary>
        private static void setDate(DateTimePicker date, uint seconds)
        {
            DateTime value = MaintenanceEpoch.AddSeconds(seconds);
            date.Value = value < date.MinDate ? date.MinDate : value > date.MaxDate ? date.MaxDate : value;
        }

        private void btnWriteMonitor_Click(object sender, EventArgs e)
        {
            if (_readingdata)
                return;
            string error = smsTrackingError();
            if (error != null)
            {
                Program.MessageBoxShow(error, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (hasMonitorNumbers())
            {
                checkAndSendCommand((uint)EnumOffset.OFFSET_LISTENING_PHONE_PART, Encoding.ASCII.GetBytes(txtMonitorNO1.Text), 16,
                    EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                checkAndSendCommand((uint)EnumOffset.OFFSET_LISTENING_PHONE_PART + 16, Encoding.ASCII.GetBytes(txtMonitorNO2.Text), 16,
                    EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            }
            checkAndSendCommand((uint)EnumOffset.OFFSET_SMS, (uint)EnumOffset.EEP2_TRACKER_USER_PASSWORD, Encoding.ASCII.GetBytes(txtSMSPassword.Text), 8,
                EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            checkAndSendCommand((uint)EnumOffset.OFFSET_SMS_TIME_NO, (uint)EnumOffset.EEP2_SMS_TRACK_NO, Encoding.ASCII.GetBytes(txtSMSTrackNO.Text), 16,
                EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            checkAndSendCommand((uint)EnumOffset.OFFSET_SMS_TIMEZONE, (uint)EnumOffset.EEP2_SMS_TIMEZONE, BitConverter.GetBytes((short)numSMSTimeZone.Value), 2,
                EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            checkAndSendCommand((uint)EnumOffset.OFFSET_SMS_INTERVAL, (uint)EnumOffset.EEP2_SMS_TRACK_INTERVAL_TIME, BitConverter.GetBytes((ushort)numSMSInterval.Value), 2,
                EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            if (Program.g_deviceEEPtype == EnumEEPType.EEP && cmbSMSReportTimes.SelectedIndex >= 0)
                checkAndSendCommand((uint)EnumOffset.OFFSET_SMS_REPORT_TIMES, new byte[] { (byte)cmbSMSReportTimes.SelectedIndex }, 1,
                    EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }

        /// <summary>
        /// Why the SMS tracking settings the tracker keeps cannot be written, or null: phone
        /// numbers are digits only (empty leaves the number unset), the password 1 to 8 letters
        /// or digits.
        /// </summary>
        private string smsTrackingError()
        {
            bool phones = (!keeps(EnumOffset.EEP2_SMS_TRACK_NO) || isPhoneNumber(txtSMSTrackNO.Text)) &&
                (!hasMonitorNumbers() || isPhoneNumber(txtMonitorNO1.Text) && isPhoneNumber(txtMonitorNO2.Text));
            if (!phones)
                return GPSLog.Resources.Message.PhoneNumberError;
            if (keeps(EnumOffset.EEP2_TRACKER_USER_PASSWORD) && !Regex.IsMatch(txtSMSPassword.Text, "^[A-Za-z0-9]{1,8}$"))
                return GPSLog.Resources.Message.SMSPasswordError;
            return null;
        }

        private static bool isPhoneNumber(string text)
        {
            return Regex.IsMatch(text, "^[0-9]{0,16}$");
        }

        private void btnWriteStoneAndTimePoint_Click(object sender, EventArgs e)
        {
            if (_readingdata)
                return;
            string error = maintenanceError();
            if (error != null)
            {
                Program.MessageBoxShow(error, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            showMaintenanceSchedule();
            byte[] mileage = new byte[MAINTENANCE_MILEAGE_LEN];
            BitConverter.GetBytes(uint.Parse(txtLastMaintiamStone.Text)).CopyTo(mileage, 0);
            BitConverter.GetBytes(uint.Parse(txtFirtInterval.Text)).CopyTo(mileage, 4);
            BitConverter.GetBytes(uint.Parse(txtSecondInterval.Text)).CopyTo(mileage, 8);
            byte[] time = new byte[MAINTENANCE_TIME_LEN];
            BitConverter.GetBytes(secondsSince2000(dateLastMaintiam.Value)).CopyTo(time, 0);
            BitConverter.GetBytes((uint)numTimeMonthInterval.Value).CopyTo(time, 4);
            for (int i = 0; i < MAINTENANCE_POINTS; i++)
            {
                BitConverter.GetBytes(uint.Parse(maintenanceStone(i).Text)).CopyTo(mileage, 12 + i * 4);
                BitConverter.GetBytes(secondsSince2000(maintenanceDate(i).Value)).CopyTo(time, 8 + i * 4);
            }
            checkAndSendCommand((uint)EnumOffset.OFFSET_MAINTENANCE, (uint)EnumOffset.EEP2_CAR_MAINTIAN_LEN, mileage, MAINTENANCE_MILEAGE_LEN,
                EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            checkAndSendCommand((uint)EnumOffset.OFFSET_MAINTENANCE + MAINTENANCE_MILEAGE_LEN, (uint)EnumOffset.EEP2_CAR_MAINTIAN_TIME, time, MAINTENANCE_TIME_LEN,
                EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            Program.g_ClsGPSLogCOM.sendCommandInBuffer();
        }

        /// <summary>
        /// Why the maintenance notice cannot be written, or null: the last odometer and both
        /// intervals are whole kilometres of up to 7 digits, as their fields take.
        /// </summary>
        private string maintenanceError()
        {
            foreach (TextBox km in new TextBox[] { txtLastMaintiamStone, txtFirtInterval, txtSecondInterval })
                if (!Regex.IsMatch(km.Text, "^[0-9]{1,7}$"))
                    return GPSLog.Resources.Message.MaintenanceMileageError;
            return null;
        }

        private static uint secondsSince2000(DateTime date)
        {
            return (uint)(date.Date - MaintenanceEpoch).TotalSeconds;
        }

        private TextBox maintenanceStone(int i)
        {
            return new TextBox[] { txtStone1, txtStone2, txtStone3, txtStone4, txtStone5, txtStone6, txtStone7, txtStone8 }[i];
        }

        private DateTimePicker maintenanceDate(int i)
        {
            return new DateTimePicker[] { dateMainTime1, dateMainTime2, dateMainTime3, dateMainTime4,
                dateMainTime5, dateMainTime6, dateMainTime7, dateMainTime8 }[i];
        }

        /// <summary>
        /// The schedule from the last maintenance: point 1 is the last odometer plus the first
        /// interval, each next point adds the cycle; date n is the last date plus n times the
        /// month cycle (counted from the last date, so a month end stays one where it can). The
        /// points stay empty while a kilometre field is not a number.
        /// </summary>
        private void showMaintenanceSchedule()
        {
            uint last = 0, first = 0, cycle = 0;
            bool numbers = uint.TryParse(txtLastMaintiamStone.Text, out last) & uint.TryParse(txtFirtInterval.Text, out first) &
                uint.TryParse(txtSecondInterval.Text, out cycle);
            long point = (long)last + first;
            for (int i = 0; i < MAINTENANCE_POINTS; i++)
            {
                maintenanceStone(i).Text = numbers ? point.ToString() : "";
                point += cycle;
                maintenanceDate(i).Value = dateLastMaintiam.Value.Date.AddMonths((i + 1) * (int)numTimeMonthInterval.Value);
            }
        }

        private void txtFirtInterval_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumberOnlyTextBox_KeyPress(sender, e);
        }

        private void txtFirtInterval_KeyUp(object sender, KeyEventArgs e)
        {
            showMaintenanceSchedule();
        }

        private void txtFirtInterval_Leave(object sender, EventArgs e)
        {
            showMaintenanceSchedule();
        }

        private void txtSecondInterval_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumberOnlyTextBox_KeyPress(sender, e);
        }

        private void txtSecondInterval_KeyUp(object sender, KeyEventArgs e)
        {
            showMaintenanceSchedule();
        }

        private void txtSecondInterval_Leave(object sender, EventArgs e)
        {
            showMaintenanceSchedule();
        }

        private void txtLastMaintiamStone_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumberOnlyTextBox_KeyPress(sender, e);
        }

        private void txtLastMaintiamStone_KeyUp(object sender, KeyEventArgs e)
        {
            showMaintenanceSchedule();
        }
    }
}
