/*
 * Checks how FrmCommon handles the device-info reply and the serial link coming and going. Two
 * tests install a CapturingCOM in Program.g_ClsGPSLogCOM, feed a built reply straight into the
 * form's private handler and inspect the detected model, EEP type, authorize rows and sent frames;
 * each clears the global again in finally. The others run a tracker through StandIn on a named
 * port. They cover connecting, noticing a killed tracker and waiting for a port that appears late.
 * They also switch models on one port to show that one model's GPRS, engine-off and phone settings
 * do not carry over to the next.
 */
using System;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using GPSLog.SerialPort;
using Xunit;

namespace GPSLog.Tests
{
    public class ConnectTests
    {
        /// <summary>
        /// A device-info reply in the layout the tracker stand-in states.
        /// </summary>
        static byte[] deviceInfo(int model, byte eeptype, string imei)
        {
            // The model goes high byte first in bytes 0 and 1, the EEP type in byte 2, the IMEI as
            // ASCII from byte 3 and the firmware text from byte 19, all in a 42-byte reply.
            byte[] data = new byte[42];
            data[0] = (byte)(model >> 8);
            data[1] = (byte)model;
            data[2] = eeptype;
            Encoding.ASCII.GetBytes(imei).CopyTo(data, 3);
            Encoding.ASCII.GetBytes("V9.9").CopyTo(data, 19);
            data[35] = 75;
            return data;
        }

        static void deviceInfoResponsed(FrmCommon form, byte[] data)
        {
            // Reflection calls the private handler as if the reply had just arrived.
            typeof(FrmCommon).GetMethod("deviceInfoResponsed", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { data });
        }

        [Fact]
        public void DeviceInfoOfAFixedAddressModelBuildsItsAuthorizeRows()
        {
            CapturingCOM com = new CapturingCOM();
            // The capture is installed before the form exists and removed in finally, so a later
            // test does not find it.
            Program.g_ClsGPSLogCOM = com;
            try
            {
                using (FrmCommon form = new FrmCommon())
                {
                    // Model 3 with EEP type 0 is taken as a T1 on plain EEP; its authorize rows
                    // are built at once and no frame is sent.
                    deviceInfoResponsed(form, deviceInfo(3, 0, "358899050000001"));
                    Assert.Equal(EnumDeviceTypeForMM.T1, Program.g_devicetype);
                    Assert.Equal(EnumEEPType.EEP, Program.g_deviceEEPtype);
                    Assert.Equal("358899050000001", Ui.Find<TextBox>(form, "txtIMEI").Text);
                    Assert.Equal("V9.9", Ui.Find<Label>(form, "lblFirmwareVer").Text);
                    Assert.True(Ui.Find<TableLayoutPanel>(form, "tabpanAuth").RowCount > 10);
                    Assert.Empty(com.Sent);
                }
            }
            finally
            {
                com.CloseCOMPort();
                Program.g_ClsGPSLogCOM = null;
            }
        }

        [Fact]
        public void DeviceInfoOfAnEEP2IDModelAsksForTheIDList()
        {
            CapturingCOM com = new CapturingCOM();
            Program.g_ClsGPSLogCOM = com;
            try
            {
                using (FrmCommon form = new FrmCommon())
                {
                    // Model 39 with EEP type 1 is taken as a T333 using EEP2 IDs.
                    deviceInfoResponsed(form, deviceInfo(39, 1, "358899050000002"));
                    Assert.Equal(EnumDeviceTypeForMM.T333, Program.g_devicetype);
                    Assert.Equal(EnumEEPType.EEP2ID, Program.g_deviceEEPtype);
                    // The rows wait for the ID list: first the EEP version read (offset 698, 1 byte).
                    Assert.Empty(Ui.Find<TableLayoutPanel>(form, "tabpanAuth").Controls);
                    // The five bytes from 0x95 through 0x01 follow the 0x00 0x05 pair; within
                    // them, 0x02 0xBA is 698 high byte first and 0x00 0x01 is the length 1.
                    Assert.Equal(new byte[] { 0xAB, 0xAB, 0x00, 0x05, 0x95, 0x02, 0xBA, 0x00, 0x01, 0xD6, 0x6A }, com.Sent[0]);
                }
            }
            finally
            {
                com.CloseCOMPort();
                Program.g_ClsGPSLogCOM = null;
            }
        }

        [Fact]
        public void ConnectsToTheTrackerStandInOnAPtyAndNoticesWhenItIsGone()
        {
            using (StandIn standIn = new StandIn("/dev/ttyUSB9", "--model T1 --imei 358899050000003"))
            {
                Assert.True(standIn.Connected("358899050000003"));
                Assert.Equal("Device Info - T1", Ui.Find<GroupBox>(standIn.Form, "gboxDeviceInfo").Text);

                // Killing the tracker process must bring the group title back to plain Device
                // Info.
                standIn.Tracker.Kill();
                Assert.True(Ui.WaitFor(() => Ui.Find<GroupBox>(standIn.Form, "gboxDeviceInfo").Text == "Device Info", 15));
            }
        }

        [Fact]
        public void AStoredPortThatIsAbsentAtStartIsTriedUntilTheTrackerIsPluggedIn()
        {
            // With null arguments no tracker runs yet, but the stored port already shows in the
            // combo box, and starting the tracker later is enough to connect.
            using (StandIn standIn = new StandIn("/dev/ttyUSB44", null))
            {
                Assert.Equal("/dev/ttyUSB44", Ui.Find<ComboBox>(standIn.Form, "cmbManaulCOM").Text);
                standIn.Start("--model T1 --imei 358899050000044");
                Assert.True(standIn.Connected("358899050000044"));
            }
        }

        /// <summary>
        /// The GPRS mode list and selection, no roaming interval shown, the engine-off Disable box
        /// and interval, and phone 1 on the Authorize tab, as a fresh start with the model has them.
        /// </summary>
        static void asFreshStart(FrmCommon form, int modes, int mode, bool disable, bool engineOff, string phone)
        {
            Assert.Equal(modes, Ui.Find<ComboBox>(form, "cmbGprsMode").Items.Count);
            // A selected index of -1 means no GPRS mode is picked.
            Assert.Equal(mode, Ui.Find<ComboBox>(form, "cmbGprsMode").SelectedIndex);
            foreach (string name in new[] { "numGPRSIntervalForRoam", "lblGprsIntervalRoam", "lblRoam10Seconds",
                "numEngineOffIntervalForRoam", "lblGprsIntevalRoam", "lblRoamOff10Seconds" })
                Assert.False(Ui.Find<Control>(form, name).Visible, name);
            Assert.Equal(disable, Ui.Find<CheckBox>(form, "chkEngineOffIntervalDisable").Checked);
            Assert.Equal(engineOff, Ui.Find<NumericUpDown>(form, "numEngineOffInterval").Enabled);
            Assert.Equal(phone, Ui.Find<TextBox>(form, "txtAuthPhone1").Text);
        }

        static void connect(StandIn standIn, string model, string imei)
        {
            standIn.Start("--model " + model + " --imei " + imei);
            Assert.True(standIn.Connected(imei));
        }

        static void sync(StandIn standIn)
        {
            Ui.Click(Ui.Find<Button>(standIn.Form, "btnSyncParam"));
            Assert.True(standIn.Idle());
        }

        [Fact]
        public void AnotherModelOnTheSamePortFindsWhatTheLastModelHid()
        {
            using (StandIn standIn = new StandIn("/dev/ttyUSB25", "--model T1 --imei 358899050000025"))
            {
                FrmCommon form = standIn.Form;
                Assert.True(standIn.Connected("358899050000025"));
                // On T1, clicking pctTracking and picking mode 3 shows the roaming interval, a
                // state that no later model may inherit.
                Ui.Click(Ui.Find<PictureBox>(form, "pctTracking"));
                Ui.Find<ComboBox>(form, "cmbGprsMode").SelectedIndex = 3;
                Assert.True(Ui.Find<NumericUpDown>(form, "numEngineOffIntervalForRoam").Visible);
                // The stand-in's mode byte (696) is 0: the MT90's mode 0, the TC68CN's engine-off
                // switch off (Disable ticked).
                connect(standIn, "MT90EN", "358899050000026");
                asFreshStart(form, 2, -1, false, true, "");
                // Before its sync the MT90EN shows two modes with none picked; the sync selects
                // mode 0, disables the engine-off interval and fills phone 1.
                sync(standIn);
                asFreshStart(form, 2, 0, false, false, "13800000001");
                connect(standIn, "T1", "358899050000027");
                asFreshStart(form, 5, -1, false, true, "");
                Ui.Find<ComboBox>(form, "cmbGprsMode").SelectedIndex = 3;
                connect(standIn, "TC68CN", "358899050000028");
                asFreshStart(form, 0, -1, false, true, "");
                // The TC68CN has no GPRS modes, and its sync ticks Disable and turns the
                // engine-off interval off.
                sync(standIn);
                asFreshStart(form, 0, -1, true, false, "13800000001");
                // A T333 has only modes 0 and 1 (ID 10245), hidden, and no phone numbers.
                connect(standIn, "T333", "358899050000029");
                asFreshStart(form, 2, -1, false, true, "");
                sync(standIn);
                // A T333 sync leaves every checked value as it was on connect.
                asFreshStart(form, 2, -1, false, true, "");
                connect(standIn, "TC68CN", "358899050000030");
                // Column 6 is back at width 85 when a TC68CN follows a T333.
                Assert.Equal(85, Ui.Find<TableLayoutPanel>(form, "tabpanAuth").ColumnStyles[6].Width);
                asFreshStart(form, 0, -1, false, true, "");
                // Only the log written after this point is searched, so the 32-byte read at 4272
                // must come from this TC68CN sync.
                int logged = standIn.Log.Length;
                sync(standIn);
                Assert.Contains("read offset 4272 length 32", standIn.Log.Substring(logged));
                asFreshStart(form, 0, -1, true, false, "13800000001");
            }
        }
    }
}
