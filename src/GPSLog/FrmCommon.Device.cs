using System;
using System.Windows.Forms;
using GPSLog.SerialPort;

namespace GPSLog
{
    /// <summary>
    /// The Device tab's settings: tracker name and vehicle type, quick settings, other settings.
    /// </summary>
    public partial class FrmCommon : Form
    {
        private void loadDeviceChoices()
        {
        }

        private void readDeviceTab(ushort offset, byte[] data)
        {
        }

        private void btnWriteName_Click(object sender, EventArgs e)
        {
        }

        private void btnWriteQuick_Click(object sender, EventArgs e)
        {
        }

        private void btnWriteLog_Click(object sender, EventArgs e)
        {
        }

        private void chkAGPSOff_CheckedChanged(object sender, EventArgs e)
        {
        }
    }
}
