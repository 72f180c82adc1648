using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using GPSLog.MMUpgradeService;

namespace GPSLog
{
    /// <summary>
    /// Auto upgrade. The choice is kept in the settings file as Upgrade/Auto ("True" or "False",
    /// off when missing) and the service's address as Upgrade/Url. The service names the newest
    /// version and the address of its file; a newer version's file is downloaded next to the
    /// program for the user to install.
    /// </summary>
    public partial class FrmCommon : Form
    {
        /// <summary>
        /// Shows the stored choice and, with auto upgrade on, asks the service in the background,
        /// so the window opens meanwhile.
        /// </summary>
        private void startUpgradeCheck()
        {
            bool auto = autoUpgradeStored();
            radAutoUpdate.Checked = auto;
            radNoNeedAutoUpdate.Checked = !auto;
            if (!auto)
                return;
            UpgradeService service = new UpgradeService();
            service.GetLastSoftwareVersionCompleted += upgradeCheckCompleted;
            service.GetLastSoftwareVersionAsync();
        }

        /// <summary>
        /// At start an unreachable service is passed over in silence; a newer version is offered.
        /// </summary>
        private void upgradeCheckCompleted(object sender, GetLastSoftwareVersionCompletedEventArgs e)
        {
            ((UpgradeService)sender).Dispose();
            if (e.Error != null || e.Cancelled || !isNewerVersion(e.Result, ownVersion()))
                return;
            if (Program.MessageBoxShow(string.Format(GPSLog.Resources.Message.UpgradeAvailable, e.Result), Program.g_strTitleName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                showMessage(upgradeInto(Application.StartupPath));
        }

        private static bool autoUpgradeStored()
        {
            return Program.g_Config != null && Program.g_Config.Read("Upgrade/Auto", "False") == "True";
        }

        /// <summary>
        /// Saves the file only when the choice changed (startUpgradeCheck sets the buttons too).
        /// </summary>
        private static void storeAutoUpgrade(bool auto)
        {
            if (Program.g_Config == null || autoUpgradeStored() == auto)
                return;
            Program.g_Config.Write("Upgrade/Auto", auto ? "True" : "False");
            Program.g_Config.Save();
        }

        private void radAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            if (radAutoUpdate.Checked)
                storeAutoUpgrade(true);
        }

        private void radNoNeedAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            if (radNoNeedAutoUpdate.Checked)
                storeAutoUpgrade(false);
        }

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                showMessage(upgradeInto(Application.StartupPath));
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Asks the service for the newest version and, when it is newer than this program,
        /// downloads its file into folder. Returns what to tell the user.
        /// </summary>
        internal static string upgradeInto(string folder)
        {
            UpgradeService service = new UpgradeService();
            try
            {
                string latest = service.GetLastSoftwareVersion();
                if (!isNewerVersion(latest, ownVersion()))
                    return string.Format(GPSLog.Resources.Message.UpgradeUpToDate, ownVersion());
                Uri address = new Uri(new Uri(service.Url), service.GetDownloadFileInfo());
                string file = Path.Combine(folder, Path.GetFileName(address.LocalPath));
                using (WebClient client = new WebClient())
                    client.DownloadFile(address, file);
                return string.Format(GPSLog.Resources.Message.UpgradeDownloaded, latest, file);
            }
            catch (WebException ex)
            {
                return string.Format(GPSLog.Resources.Message.UpgradeServiceUnreachable, service.Url, ex.Message);
            }
            catch (Exception ex)
            {
                // A fault or an answer that is not the service's.
                return string.Format(GPSLog.Resources.Message.UpgradeFailed, ex.Message);
            }
            finally
            {
                service.Dispose();
            }
        }

        /// <summary>
        /// The version of this program's assembly (Application.ProductVersion is the entry
        /// assembly's, which is not the program's under a test runner).
        /// </summary>
        private static string ownVersion()
        {
            return typeof(FrmCommon).Assembly.GetName().Version.ToString();
        }

        /// <summary>
        /// True when latest is a higher dotted version than current. Missing parts count as 0,
        /// so 1.2 equals 1.2.0.0; a version with a part that is not a number is never newer.
        /// </summary>
        internal static bool isNewerVersion(string latest, string current)
        {
            string[] a = (latest ?? "").Trim().Split('.');
            string[] b = current.Trim().Split('.');
            for (int i = 0; i < Math.Max(a.Length, b.Length); i++)
            {
                int x = 0;
                int y = 0;
                if ((i < a.Length && !int.TryParse(a[i], out x)) || (i < b.Length && !int.TryParse(b[i], out y)))
                    return false;
                if (x != y)
                    return x > y;
            }
            return false;
        }
    }
}
