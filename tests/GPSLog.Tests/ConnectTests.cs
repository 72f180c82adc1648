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
            typeof(FrmCommon).GetMethod("deviceInfoResponsed", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { data });
        }

        [Fact]
        public void DeviceInfoOfAFixedAddressModelBuildsItsAuthorizeRows()
        {
            CapturingCOM com = new CapturingCOM();
            Program.g_ClsGPSLogCOM = com;
            try
            {
                using (FrmCommon form = new FrmCommon())
                {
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
                    deviceInfoResponsed(form, deviceInfo(39, 1, "358899050000002"));
                    Assert.Equal(EnumDeviceTypeForMM.T333, Program.g_devicetype);
                    Assert.Equal(EnumEEPType.EEP2ID, Program.g_deviceEEPtype);
                    // The rows wait for the ID list: first the EEP version read (offset 698, 1 byte).
                    Assert.Empty(Ui.Find<TableLayoutPanel>(form, "tabpanAuth").Controls);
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

                standIn.Tracker.Kill();
                Assert.True(Ui.WaitFor(() => Ui.Find<GroupBox>(standIn.Form, "gboxDeviceInfo").Text == "Device Info", 15));
            }
        }

        [Fact]
        public void AnotherModelOnTheSamePortFindsWhatTheLastModelHid()
        {
            using (StandIn standIn = new StandIn("/dev/ttyUSB25", "--model T333 --imei 358899050000025"))
            {
                Assert.True(standIn.Connected("358899050000025"));
                standIn.Start("--model TC68CN --imei 358899050000026");
                Assert.True(standIn.Connected("358899050000026"));
                FrmCommon form = standIn.Form;
                Assert.Equal(85, Ui.Find<TableLayoutPanel>(form, "tabpanAuth").ColumnStyles[6].Width);
                Ui.Click(Ui.Find<Button>(form, "btnSyncParam"));
                Assert.True(standIn.Idle());
                Assert.Contains("read offset 4272 length 32", standIn.Log);
            }
        }
    }
}
