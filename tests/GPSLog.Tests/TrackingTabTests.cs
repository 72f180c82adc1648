using System;
using System.Linq;
using System.Windows.Forms;
using GPSLog.SerialPort;
using Xunit;

namespace GPSLog.Tests
{
    public class TrackingTabTests
    {
        /// <summary>
        /// True when the stand-in printed a write to where ("offset N" or "ID XXXX") whose bytes
        /// begin with value (hex, as the stand-in prints them).
        /// </summary>
        static bool wrote(StandIn standIn, string where, string value)
        {
            // The log is matched line by line, and value only has to be a prefix of the bytes
            // printed after "=", so a longer field can be checked by its first bytes.
            return standIn.Log.Split('\n').Any(line => line.Contains("write " + where + " = " + value));
        }

        /// <summary>
        /// Each row gives the port, the model and where the track number and the time zone land for
        /// that model.
        /// </summary>
        [Theory]
        [InlineData("/dev/ttyUSB30", "T1", "offset 784", "offset 776")]
        [InlineData("/dev/ttyUSB31", "T333", "ID 3018", "ID 7000")]
        public void SMSTrackingIsWrittenAndSyncedBack(string port, string model, string trackNo, string timeZone)
        {
            using (StandIn standIn = new StandIn(port, "--model " + model + " --imei 358899050000030"))
            {
                FrmCommon form = standIn.Form;
                Assert.True(standIn.Connected("358899050000030"));
                Ui.Click(Ui.Find<PictureBox>(form, "pctTracking"));
                // The monitor numbers have no EEP2 ID.
                Assert.Equal(model == "T1", Ui.Find<TextBox>(form, "txtMonitorNO1").Visible);
                Assert.True(Ui.Find<TextBox>(form, "txtSMSTrackNO").Visible);
                Ui.Click(Ui.Find<Button>(form, "btnSyncParam"));
                Assert.True(standIn.Idle());
                Assert.Equal("13700137000", Ui.Find<TextBox>(form, "txtSMSTrackNO").Text);
                Ui.Find<TextBox>(form, "txtSMSTrackNO").Text = "13612345678";
                // -300 as a little-endian 16-bit value is d4 fe, the bytes checked below.
                Ui.Find<NumericUpDown>(form, "numSMSTimeZone").Value = -300;
                Ui.Find<TextBox>(form, "txtMonitorNO1").Text = "13598765432";
                // Index 5 is written as the single byte 05 at offset 778 on T1.
                Ui.Find<ComboBox>(form, "cmbSMSReportTimes").SelectedIndex = 5;
                Ui.Click(Ui.Find<Button>(form, "btnWriteMonitor"));
                Assert.True(standIn.Idle());
                // The track number is written as its digits followed by a zero byte.
                Assert.True(wrote(standIn, trackNo, "31 33 36 31 32 33 34 35 36 37 38 00"));
                Assert.True(wrote(standIn, timeZone, "d4 fe"));
                // The monitor number and report times go to T1 only, so for T333 these writes must
                // be absent.
                Assert.Equal(model == "T1", wrote(standIn, "offset 512", "31 33 35 39 38"));
                Assert.Equal(model == "T1", wrote(standIn, "offset 778", "05"));

                Ui.Find<TextBox>(form, "txtSMSTrackNO").Text = "";
                Ui.Find<NumericUpDown>(form, "numSMSTimeZone").Value = 0;
                Ui.Find<TextBox>(form, "txtMonitorNO1").Text = "";
                Ui.Click(Ui.Find<Button>(form, "btnSyncParam"));
                Assert.True(standIn.Idle());
                Assert.Equal("13612345678", Ui.Find<TextBox>(form, "txtSMSTrackNO").Text);
                Assert.Equal(-300, Ui.Find<NumericUpDown>(form, "numSMSTimeZone").Value);
                Assert.Equal("0000", Ui.Find<TextBox>(form, "txtSMSPassword").Text);
                if (model == "T1")
                    Assert.Equal("13598765432", Ui.Find<TextBox>(form, "txtMonitorNO1").Text);
            }
        }

        /// <summary>
        /// Each row gives where the five mileage values and the time values land for that model.
        /// </summary>
        [Theory]
        [InlineData("/dev/ttyUSB30", "T1", "offset 4400", "offset 4444")]
        [InlineData("/dev/ttyUSB31", "T333", "ID 5009", "ID 500A")]
        public void MaintenanceNoticeIsWrittenAndSyncedBack(string port, string model, string mileage, string time)
        {
            using (StandIn standIn = new StandIn(port, "--model " + model + " --imei 358899050000031"))
            {
                FrmCommon form = standIn.Form;
                Assert.True(standIn.Connected("358899050000031"));
                Ui.Click(Ui.Find<PictureBox>(form, "pctTracking"));
                Assert.True(Ui.Find<GroupBox>(form, "gbxMainTian").Visible);
                Ui.Click(Ui.Find<Button>(form, "btnSyncParam"));
                Assert.True(standIn.Idle());
                // The stand-in's factory schedule: 12000 km + 5000, then every 10000 km.
                Assert.Equal("17000", Ui.Find<TextBox>(form, "txtStone1").Text);
                Ui.Find<TextBox>(form, "txtLastMaintiamStone").Text = "20000";
                Ui.Find<TextBox>(form, "txtFirtInterval").Text = "3000";
                Ui.Find<TextBox>(form, "txtSecondInterval").Text = "5000";
                Ui.Find<DateTimePicker>(form, "dateLastMaintiam").Value = new DateTime(2027, 1, 1);
                Ui.Find<NumericUpDown>(form, "numTimeMonthInterval").Value = 6;
                Ui.Click(Ui.Find<Button>(form, "btnWriteStoneAndTimePoint"));
                Assert.True(standIn.Idle());
                // 20000, 3000, 5000, then point 1 = 23000 and point 2 = 28000 (UInt32 km).
                Assert.True(wrote(standIn, mileage, "20 4e 00 00 b8 0b 00 00 88 13 00 00 d8 59 00 00 60 6d 00 00"));
                // 2027-01-01 is 852076800 s after 2000, then the 6 month cycle.
                Assert.True(wrote(standIn, time, "00 a9 c9 32 06 00 00 00"));

                // Blanking point 1 before sync shows the points shown afterwards are rebuilt from
                // what the tracker returns.
                Ui.Find<TextBox>(form, "txtStone1").Text = "";
                Ui.Click(Ui.Find<Button>(form, "btnSyncParam"));
                Assert.True(standIn.Idle());
                Assert.Equal("20000", Ui.Find<TextBox>(form, "txtLastMaintiamStone").Text);
                // After sync point 1 is 20000 + 3000 and each later point adds the second interval
                // of 5000, so point 8 is 23000 + 7 × 5000 = 58000.
                Assert.Equal("23000", Ui.Find<TextBox>(form, "txtStone1").Text);
                Assert.Equal("58000", Ui.Find<TextBox>(form, "txtStone8").Text);
                // The eighth time point is eight six-month cycles, 48 months, after the last
                // maintenance.
                Assert.Equal(new DateTime(2031, 1, 1), Ui.Find<DateTimePicker>(form, "dateMainTime8").Value);
            }
        }

        [Fact]
        public void RoamingIntervalsShowForTheRoamingModesAndAreWrittenAndSyncedBack()
        {
            using (StandIn standIn = new StandIn("/dev/ttyUSB32", "--model T1 --imei 358899050000032"))
            {
                FrmCommon form = standIn.Form;
                Assert.True(standIn.Connected("358899050000032"));
                Ui.Click(Ui.Find<PictureBox>(form, "pctTracking"));
                Ui.Click(Ui.Find<Button>(form, "btnSyncParam"));
                Assert.True(standIn.Idle());
                ComboBox mode = Ui.Find<ComboBox>(form, "cmbGprsMode");
                NumericUpDown roam = Ui.Find<NumericUpDown>(form, "numGPRSIntervalForRoam");
                NumericUpDown roamOff = Ui.Find<NumericUpDown>(form, "numEngineOffIntervalForRoam");
                // Index 1 must hide both roaming intervals and their label; index 2 must show
                // them.
                mode.SelectedIndex = 1;
                Assert.False(roam.Visible || roamOff.Visible || Ui.Find<Label>(form, "lblGprsIntervalRoam").Visible);
                mode.SelectedIndex = 2;
                Assert.True(roam.Visible && roamOff.Visible && Ui.Find<Label>(form, "lblGprsIntevalRoam").Visible);
                roam.Value = 12;
                roamOff.Value = 34;
                Ui.Click(Ui.Find<Button>(form, "btnWriteGPRSBasic"));
                Assert.True(standIn.Idle());
                // 12 and 34 are written as little-endian 16-bit values, 0c 00 at offset 704 and 22
                // 00 at 706.
                Assert.True(wrote(standIn, "offset 704", "0c 00"));
                Assert.True(wrote(standIn, "offset 706", "22 00"));

                // Both are set to 1 so the sync has to bring back 12 and 34 from the tracker.
                roam.Value = roamOff.Value = 1;
                Ui.Click(Ui.Find<Button>(form, "btnSyncParam"));
                Assert.True(standIn.Idle());
                Assert.Equal(12, roam.Value);
                Assert.Equal(34, roamOff.Value);
            }
        }

        [Fact]
        public void RoamingModeOfAnMT90ShowsOnlyTheIntervalItsWriteSends()
        {
            using (StandIn standIn = new StandIn("/dev/ttyUSB33", "--model MT90EN --imei 358899050000033"))
            {
                FrmCommon form = standIn.Form;
                Assert.True(standIn.Connected("358899050000033"));
                Ui.Click(Ui.Find<PictureBox>(form, "pctTracking"));
                // For this model index 1 already shows the roaming GPRS interval, while the
                // engine-off roaming interval stays hidden.
                Ui.Find<ComboBox>(form, "cmbGprsMode").SelectedIndex = 1;
                Assert.True(Ui.Find<NumericUpDown>(form, "numGPRSIntervalForRoam").Visible);
                Assert.False(Ui.Find<NumericUpDown>(form, "numEngineOffIntervalForRoam").Visible);
            }
        }

        [Fact]
        public void MaintenancePointsFollowTheLastMaintenanceAndTheCycles()
        {
            CapturingCOM com = new CapturingCOM();
            Program.g_ClsGPSLogCOM = com;
            try
            {
                using (FrmCommon form = new FrmCommon())
                {
                    TextBox last = Ui.Find<TextBox>(form, "txtLastMaintiamStone");
                    // A letter must come back marked handled so it never reaches the mileage box.
                    KeyPressEventArgs letter = new KeyPressEventArgs('a');
                    Ui.Call(form, "txtLastMaintiamStone_KeyPress", last, letter);
                    Assert.True(letter.Handled);

                    last.Text = "12000";
                    Ui.Find<TextBox>(form, "txtFirtInterval").Text = "5000";
                    Ui.Find<TextBox>(form, "txtSecondInterval").Text = "10000";
                    Ui.Find<DateTimePicker>(form, "dateLastMaintiam").Value = new DateTime(2026, 1, 31);
                    Ui.Find<NumericUpDown>(form, "numTimeMonthInterval").Value = 1;
                    // KeyUp rebuilds the schedule: point 1 is 12000 + 5000 = 17000, point 2 adds
                    // the second interval to give 27000, and point 8 is 17000 + 7 × 10000 = 87000.
                    Ui.Call(form, "txtSecondInterval_KeyUp", last, new KeyEventArgs(Keys.D0));
                    Assert.Equal("17000", Ui.Find<TextBox>(form, "txtStone1").Text);
                    Assert.Equal("27000", Ui.Find<TextBox>(form, "txtStone2").Text);
                    Assert.Equal("87000", Ui.Find<TextBox>(form, "txtStone8").Text);
                    // Each date counts from the last one: Jan 31 + 1 month is Feb 28, + 2 is Mar 31.
                    Assert.Equal(new DateTime(2026, 2, 28), Ui.Find<DateTimePicker>(form, "dateMainTime1").Value);
                    Assert.Equal(new DateTime(2026, 3, 31), Ui.Find<DateTimePicker>(form, "dateMainTime2").Value);

                    Ui.Find<TextBox>(form, "txtFirtInterval").Text = "";
                    // With the first interval blank, Leave clears point 1 and maintenanceError
                    // reports the mileage error instead of computing from an empty value.
                    Ui.Call(form, "txtFirtInterval_Leave", last, EventArgs.Empty);
                    Assert.Equal("", Ui.Find<TextBox>(form, "txtStone1").Text);
                    Assert.Equal(GPSLog.Resources.Message.MaintenanceMileageError, Ui.Call(form, "maintenanceError"));
                }
            }
            finally
            {
                com.CloseCOMPort();
                // The link field is static and shared, so it is cleared for the next test.
                Program.g_ClsGPSLogCOM = null;
            }
        }

        [Fact]
        public void ABadPhoneNumberShowsAMessageAndSendsNothing()
        {
            CapturingCOM com = new CapturingCOM();
            Program.g_ClsGPSLogCOM = com;
            // T1 with the EEP layout makes the form check the monitor numbers as well as the
            // tracking fields.
            Program.g_devicetype = EnumDeviceTypeForMM.T1;
            Program.g_deviceEEPtype = EnumEEPType.EEP;
            try
            {
                using (FrmCommon form = new FrmCommon())
                {
                    Ui.Find<TextBox>(form, "txtSMSPassword").Text = "0000";
                    Ui.Find<TextBox>(form, "txtSMSTrackNO").Text = "136123";
                    // smsTrackingError returns null when all fields are valid; a leading + makes
                    // the number invalid, and an empty password gets its own message even when the
                    // number is valid.
                    Assert.Null(Ui.Call(form, "smsTrackingError"));
                    Ui.Find<TextBox>(form, "txtSMSTrackNO").Text = "+86136123";
                    Assert.Equal(GPSLog.Resources.Message.PhoneNumberError, Ui.Call(form, "smsTrackingError"));
                    Ui.Find<TextBox>(form, "txtSMSTrackNO").Text = "136123";
                    Ui.Find<TextBox>(form, "txtSMSPassword").Text = "";
                    Assert.Equal(GPSLog.Resources.Message.SMSPasswordError, Ui.Call(form, "smsTrackingError"));

                    Ui.Find<TextBox>(form, "txtSMSPassword").Text = "0000";
                    // A monitor number containing a space must be rejected when Write is pressed.
                    Ui.Find<TextBox>(form, "txtMonitorNO2").Text = "139 0013";
                    // The message box is closed as soon as it shows.
                    string shown = null;
                    // The message box runs modally inside Click, so a timer on the UI thread
                    // closes every form other than the main one and records the last title it saw.
                    using (Timer closer = new Timer { Interval = 200 })
                    {
                        closer.Tick += (sender, e) =>
                        {
                            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                            {
                                shown = box.Text;
                                box.Close();
                            }
                        };
                        closer.Start();
                        Ui.Click(Ui.Find<Button>(form, "btnWriteMonitor"));
                    }
                    // The box carries the program title, and validation stops before anything is
                    // sent or queued.
                    Assert.Equal(Program.g_strTitleName, shown);
                    Assert.Empty(com.Sent);
                    Assert.Equal(0, com.getCommandListCount());
                }
            }
            finally
            {
                com.CloseCOMPort();
                Program.g_ClsGPSLogCOM = null;
            }
        }
    }
}
