using System;
using System.Configuration.MyConfig;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Galvovo.SerialPort;
using GPSLog.SerialPort;
using Xunit;

namespace GPSLog.Tests
{
    public class ConnectTests
    {
        static T find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        static bool waitFor(Func<bool> condition, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                if (condition())
                    return true;
                Thread.Sleep(50);
            }
            return false;
        }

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
                    Assert.Equal("358899050000001", find<TextBox>(form, "txtIMEI").Text);
                    Assert.Equal("V9.9", find<Label>(form, "lblFirmwareVer").Text);
                    Assert.True(find<TableLayoutPanel>(form, "tabpanAuth").RowCount > 10);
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
                    Assert.Empty(find<TableLayoutPanel>(form, "tabpanAuth").Controls);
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
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            string port = "/dev/ttyUSB9";
            Process tracker = Process.Start(new ProcessStartInfo("bash", Path.Combine(root, "stubs/tracker/start.sh") + " " + port + " --model T1 --imei 358899050000003")
                { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            tracker.ErrorDataReceived += (sender, e) => { };
            tracker.BeginErrorReadLine();
            string settings = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            Program.g_Config = new ClsConfig(settings);
            Program.g_Config.Write("COM/Mode", "Manual");
            Program.g_Config.Write("COM/Port", port);
            ClsComSettings comSettings = new ClsComSettings();
            comSettings.PortName = port;
            Program.g_ClsGPSLogCOM = new ClsGPSLogCOM(comSettings);
            try
            {
                Assert.True(waitFor(() => File.Exists(port), 10));
                using (FrmCommon form = new FrmCommon())
                {
                    form.Show();
                    Assert.True(waitFor(() => find<TextBox>(form, "txtIMEI").Text == "358899050000003", 15));
                    Assert.Equal("Device Info - T1", find<GroupBox>(form, "gboxDeviceInfo").Text);

                    tracker.Kill();
                    Assert.True(waitFor(() => find<GroupBox>(form, "gboxDeviceInfo").Text == "Device Info", 15));
                    form.Close();
                }
            }
            finally
            {
                if (!tracker.HasExited)
                    tracker.Kill();
                Program.g_ClsGPSLogCOM.CloseCOMPort();
                Program.g_ClsGPSLogCOM = null;
                Program.g_Config = null;
                File.Delete(settings);
            }
        }
    }
}
