using System;
using System.Configuration.MyConfig;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using Xunit;

namespace GPSLog.Tests
{
    public class UpgradeTests
    {
        [Theory]
        [InlineData("1.0.1", "1.0.0.0", true)]
        [InlineData("1.10", "1.9.5", true)]
        [InlineData("2", "1.99.99.99", true)]
        [InlineData("1.0", "1.0.0.0", false)]
        [InlineData("0.9.9", "1.0.0.0", false)]
        [InlineData("", "1.0.0.0", false)]
        [InlineData("1.x", "1.0.0.0", false)]
        public void ComparesDottedVersionsByNumber(string latest, string current, bool newer)
        {
            Assert.Equal(newer, FrmCommon.isNewerVersion(latest, current));
        }

        [Fact]
        public void UpgradeDownloadsTheNewestFileTheStandInServiceHoldsOrSaysWhyNot()
        {
            string files = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            string program = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            // Both 9.5 and 10.0 are present, so choosing by text order instead of by number would
            // pick the wrong file.
            foreach (string version in new[] { "0.9", "9.5", "10.0" })
                File.WriteAllText(Path.Combine(files, "GPSLog-" + version + ".zip"), "version " + version);
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test output folder until one holding stubs is found; TrimEnd drops
            // the trailing separator, without which GetDirectoryName would return the same folder.
            while (!Directory.Exists(Path.Combine(root, "stubs")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            Process service = Process.Start(new ProcessStartInfo("python3", Path.Combine(root, "stubs/upgrade/upgrade_service.py") + " " + files + " --port 8791")
                { UseShellExecute = false });
            Program.g_Config = new ClsConfig("<Settings><Upgrade><Url>http://localhost:8791/UpgradeService.asmx</Url></Upgrade></Settings>", true);
            try
            {
                // The service counts as ready only once a TCP connection to its port succeeds.
                Assert.True(Ui.WaitFor(() => { try { new TcpClient("localhost", 8791).Close(); return true; } catch (SocketException) { return false; } }, 10));
                Assert.Contains("Version 10.0 has been downloaded", FrmCommon.upgradeInto(program));
                Assert.Equal("version 10.0", File.ReadAllText(Path.Combine(program, "GPSLog-10.0.zip")));

                File.Delete(Path.Combine(files, "GPSLog-9.5.zip"));
                File.Delete(Path.Combine(files, "GPSLog-10.0.zip"));
                // Only 0.9 is left, which is not newer than the running version.
                Assert.Contains("is up to date", FrmCommon.upgradeInto(program));

                service.Kill();
                service.WaitForExit();
                Assert.Contains("cannot be reached", FrmCommon.upgradeInto(program));
                // The two later calls added nothing, so the folder holds only the 10.0 download.
                Assert.Single(Directory.GetFiles(program));
            }
            finally
            {
                if (!service.HasExited)
                    service.Kill();
                // g_Config is static and shared, so it is reset for the next test.
                Program.g_Config = null;
                Directory.Delete(files, true);
                Directory.Delete(program, true);
            }
        }
    }
}
